/*
 * Tests CoreLocation wrappers: manager settings, manager events raised from delegate handlers,
 * regions, distances and geocoding. Native callbacks are simulated by reading the delegate id the
 * manager stored on StandIn and invoking its handlers by name, with arguments shaped as native
 * code sends them: ids as strings, numbers as they are, and arrays as a JSON object of type Array.
 * Each test then checks that the C# event or completion got the same wrapper instances the test
 * created.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using Xunit;

public class LocationTests
{
    private static Dictionary<string, object> Args(params object[] pairs)
    {
        var args = new Dictionary<string, object>();
        // Pairs alternate key and value; an odd count throws at pairs[i + 1], and a repeated key
        // keeps its last value.
        for (int i = 0; i < pairs.Length; i += 2) args[(string) pairs[i]] = pairs[i + 1];
        return args;
    }

    private static object ArrayOf(params _IosBaseClass[] objects)
    {
        var items = new List<object>();
        // Each wrapper is serialized and parsed back to a JSON value, then wrapped under type
        // Array, the shape the handlers read for array arguments.
        foreach (var obj in objects) items.Add(ParseJson(_Serializer._Serialize(obj)));
        return new Dictionary<string, object> { { "type", "Array" }, { "value", items } };
    }

    private static object ParseJson(string json) { return TELREVIK.Utils.Json.Deserialize(json); }

    [Fact]
    public void ALocationManagerTakesItsSettingsAndTellsOfNewLocationsAndFailures()
    {
        var manager = new CLLocationManager();
        // Each setting reads back as set with no primed answer; hundred-meter accuracy reads as
        // 100.0.
        manager.desiredAccuracy = CLLocation.kCLLocationAccuracyHundredMeters;
        manager.distanceFilter = 25.5;
        manager.activityType = CLActivityType.Fitness;
        manager.pausesLocationUpdatesAutomatically = true;
        Assert.Equal(100.0, manager.desiredAccuracy);
        Assert.Equal(25.5, manager.distanceFilter);
        Assert.Equal(CLActivityType.Fitness, manager.activityType);
        Assert.True(manager.pausesLocationUpdatesAutomatically);

        object sender = null;
        object[] locations = null;
        NSError failure = null;
        manager.DidUpdateLocations += (s, e) => { sender = s; locations = e.locations; };
        manager.DidFail += (s, e) => failure = e.error;
        manager.StartUpdatingLocation();
        Assert.Equal(new List<object> { manager.Uuid }, StandIn.LastCall("UP_CLLocationManager_startUpdatingLocation"));

        var where = new CLLocation(59.91, 10.75);
        // The coordinate is stored in serialized form so the location wrapper can read it back by
        // its id.
        StandIn.Set(where.Uuid, "coordinate", _Serializer._Serialize(new CLLocationCoordinate2D(59.91, 10.75)));
        // The manager registered its own delegate; its id is read back to call the handlers as
        // native code would.
        var managerDelegate = StandIn.Get(manager.Uuid, "delegate");
        StandIn.InvokeHandler(managerDelegate, "_locationManager_didUpdateLocations__handler",
            Args("manager", manager.Uuid, "locations", ArrayOf(where)));
        Assert.Same(manager, sender);
        Assert.Same(where, Assert.Single(locations));
        Assert.Equal(new CLLocationCoordinate2D(59.91, 10.75), ((CLLocation) locations[0]).coordinate);

        var error = new NSError();
        StandIn.InvokeHandler(managerDelegate, "_locationManager_didFailWithError__handler",
            Args("manager", manager.Uuid, "error", error.Uuid));
        Assert.Same(error, failure);

        manager.StopUpdatingLocation();
        Assert.Equal(new List<object> { manager.Uuid }, StandIn.LastCall("UP_CLLocationManager_stopUpdatingLocation"));
    }

    [Fact]
    public void RegionAndHeadingEventsArriveAsTheirObjects()
    {
        var manager = new CLLocationManager();
        // The center goes as a CLLocationCoordinate2D JSON object, the radius and identifier as
        // text.
        var region = new CLRegion(new CLLocationCoordinate2D(59.9, 10.7), 300, "office");
        Assert.Equal(new List<object> { "CLRegion", "{\"type\":\"CLLocationCoordinate2D\",\"value\":{\"latitude\":59.9,\"longitude\":10.7}}", "300", "office" },
            StandIn.LastCall("UP_CLRegion_alloc_initCircularRegionWithCenter_radius_identifier_"));
        manager.StartMonitoring(region, 50);
        Assert.Equal(new List<object> { manager.Uuid, region.Uuid, "50" },
            StandIn.LastCall("UP_CLLocationManager_startMonitoringForRegion_desiredAccuracy_"));

        var seen = new List<string>();
        // The handlers compare sender and region by reference, so they record only when the cache
        // hands back the original wrappers.
        manager.DidEnter += (s, e) => { if (s == manager && e.region == region) seen.Add("enter"); };
        manager.DidExit += (s, e) => { if (s == manager && e.region == region) seen.Add("exit"); };
        manager.MonitoringDidFail += (s, e) => { if (e.region == region && e.error != null) seen.Add("fail"); };
        manager.DidChange += (s, e) => seen.Add(e.status.ToString());
        CLHeading heading = null;
        manager.DidUpdate += (s, e) => heading = e.newHeading;
        var managerDelegate = StandIn.Get(manager.Uuid, "delegate");
        // Status 3 arrives as a number and reaches the event as the enum named Authorized; it is
        // sent first, so the expected order matches the order of the handler calls.
        StandIn.InvokeHandler(managerDelegate, "_locationManager_didChangeAuthorizationStatus__handler", Args("manager", manager.Uuid, "status", 3));
        StandIn.InvokeHandler(managerDelegate, "_locationManager_didEnterRegion__handler", Args("manager", manager.Uuid, "region", region.Uuid));
        StandIn.InvokeHandler(managerDelegate, "_locationManager_didExitRegion__handler", Args("manager", manager.Uuid, "region", region.Uuid));
        StandIn.InvokeHandler(managerDelegate, "_locationManager_monitoringDidFailForRegion_withError__handler",
            Args("manager", manager.Uuid, "region", region.Uuid, "error", new NSError().Uuid));
        Assert.Equal(new[] { "Authorized", "enter", "exit", "fail" }, seen);
        manager.StopMonitoring(region);
        Assert.Equal(new List<object> { manager.Uuid, region.Uuid }, StandIn.LastCall("UP_CLLocationManager_stopMonitoringForRegion_"));

        // A heading id never made in C# still yields a CLHeading wrapper with that id, whose
        // trueHeading is then read from the property set below.
        StandIn.InvokeHandler(managerDelegate, "_locationManager_didUpdateHeading__handler", Args("manager", manager.Uuid, "newHeading", "CLHeading#north"));
        Assert.Equal("CLHeading#north", heading.Uuid);
        StandIn.Set(heading.Uuid, "trueHeading", "12.5");
        Assert.Equal(12.5, heading.trueHeading);

        // The calibration question is answered by this C# function, and its bool is serialized
        // back; it gives true because the manager passed in is the same instance.
        manager.shouldDisplayHeadingCalibrationHandler = m => m == manager;
        var answer = StandIn.InvokeHandler(managerDelegate, "_locationManagerShouldDisplayHeadingCalibration__handler", Args("manager", manager.Uuid));
        Assert.Equal(true, _Serializer._Deserialize(answer));
    }

    [Fact]
    public void ARegionAsksNativeWhetherItContainsACoordinate()
    {
        var region = new CLRegion(new CLLocationCoordinate2D(59.9, 10.7), 300, "office");
        StandIn.Answer("UP_CLRegion_containsCoordinate_", "true");
        try {
            // The coordinate is sent with its sign intact; the result comes from the primed
            // answer, not from the circle's geometry.
            Assert.True(region.ContainsCoordinate(new CLLocationCoordinate2D(59.901, -10.7)));
            Assert.Equal(new List<object> { region.Uuid, "{\"type\":\"CLLocationCoordinate2D\",\"value\":{\"latitude\":59.901,\"longitude\":-10.7}}" },
                StandIn.LastCall("UP_CLRegion_containsCoordinate_"));
        } finally {
            StandIn.Answer("UP_CLRegion_containsCoordinate_", null);
        }
        // The center property is read back by deserializing the stored JSON.
        StandIn.Set(region.Uuid, "center", _Serializer._Serialize(new CLLocationCoordinate2D(59.9, 10.7)));
        Assert.Equal(new CLLocationCoordinate2D(59.9, 10.7), region.center);
    }

    [Fact]
    public void ALocationMeasuresTheDistanceToAnother()
    {
        var here = new CLLocation(59.5, 10.75);
        // Latitude and longitude go as text after the class name.
        Assert.Equal(new List<object> { "CLLocation", "59.5", "10.75" }, StandIn.LastCall("UP_CLLocation_alloc_initWithLatitude_longitude_"));
        var there = new CLLocation(new CLLocationCoordinate2D(60.39, 5.32), 12, 5, 3, new DateTime(2026, 3, 1, 0, 0, 0, DateTimeKind.Utc));
        StandIn.Answer("UP_CLLocation_distanceFromLocation_", "305000.5");
        try {
            // Distance parses the primed answer as a double and sends both locations' ids.
            Assert.Equal(305000.5, here.Distance(there));
            Assert.Equal(new List<object> { here.Uuid, there.Uuid }, StandIn.LastCall("UP_CLLocation_distanceFromLocation_"));
        } finally {
            StandIn.Answer("UP_CLLocation_distanceFromLocation_", null);
        }
    }

    [Fact]
    public void AGeocoderHandsPlacemarksToItsCompletionBothWays()
    {
        var geocoder = new CLGeocoder();
        var location = new CLLocation(59.91, 10.75);
        object[] found = null;
        // failure starts non-null, so the null check after the first callback proves the
        // completion set it.
        NSError failure = new NSError();
        geocoder.ReverseGeocodeLocation(location, (placemarks, error) => { found = placemarks; failure = error; });
        var call = StandIn.LastCall("UP_CLGeocoder_reverseGeocodeLocation_completionHandler_");
        Assert.Equal(geocoder.Uuid, call[0]);
        Assert.Equal(location.Uuid, call[1]);
        var place = new CLPlacemark();
        StandIn.Set(place.Uuid, "locality", "Oslo");
        // Placemarks arrive under the key placemark as an Array; the completion gets a one-item
        // array holding the same placemark wrapper and a null error.
        StandIn.Invoke((string) call[2], Args("placemark", ArrayOf(place), "error", null));
        Assert.Equal("Oslo", ((CLPlacemark) Assert.Single(found)).locality);
        Assert.Null(failure);

        var notFound = new NSError();
        geocoder.GeocodeAddressString("Karl Johans gate 1, Oslo", (placemarks, error) => { found = placemarks; failure = error; });
        call = StandIn.LastCall("UP_CLGeocoder_geocodeAddressString_completionHandler_");
        Assert.Equal("Karl Johans gate 1, Oslo", call[1]);
        // A JSON null in place of the array gives the completion a null placemark array, while the
        // error id yields the same NSError wrapper.
        StandIn.Invoke((string) call[2], Args("placemark", ParseJson("{\"type\":\"null\",\"value\":\"\"}"), "error", notFound.Uuid));
        Assert.Null(found);
        Assert.Same(notFound, failure);
    }
}
