/*
 * Exercises the core bridge through the StandIn recorder: each test builds wrappers, then checks
 * the entry-point calls StandIn logged or primes the raw text answers that wrappers parse back
 * into C# values. The tests cover module start-up, key-value coding round trips, selector checks,
 * the object cache that maps ids to wrappers, delegate registration and the callback cache. Where
 * an answer is primed, a finally block clears it so later tests see the default again.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using TELREVIK.iOS.Native.AVFoundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.MediaPlayer;
using TELREVIK.iOS.Native.MultipeerConnectivity;
using TELREVIK.iOS.Native.SpriteKit;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Utils;
using UnityEngine;
using Xunit;

public class CoreTests
{
    /// <summary>
    /// Overrides four session callbacks with empty bodies; the first test only constructs it, which
    /// is enough to start the Multipeer module.
    /// </summary>
    private class Peers : MCSessionDelegate
    {
        public override void DidFinishReceivingResourceWithName(MCSession s, string n, MCPeerID p, NSURL u, NSError e) {}
        public override void DidReceive(MCSession s, NSData d, MCPeerID p) {}
        public override void DidStartReceivingResourceWithName(MCSession s, string n, MCPeerID p, NSProgress g) {}
        public override void DidChange(MCSession s, MCPeerID p, MCSessionState state) {}
    }

    /// <summary>
    /// Overrides ShouldReturn alone, so the delegate test can check that only that selector is
    /// registered; Field records the text field the handler received.
    /// </summary>
    private class ReturnOnly : UITextFieldDelegate
    {
        public UITextField Field;
        public override bool ShouldReturn(UITextField textField) { Field = textField; return true; }
    }

    [Fact]
    public void FirstUseStartsEachModuleAndTellsOfTheTrialOnce()
    {
        // One constructor from each module; only the presence of each module's init call in the
        // log is checked, not the order.
        new CGPath(_IosBaseClass._newHelper);
        new AVSpeechUtterance("hello");
        new MPMediaQuery();
        new Peers();
        new CLLocation(1, 2);
        new SKNode();
        foreach (var module in new[] { "Core", "Speech", "MediaPlayer", "Multipeer", "Personal", "SpriteKit" })
            Assert.NotNull(StandIn.LastCall("UP_" + module + "XT_init"));
        // Besides the six init calls, core start-up must also hand over a callback entry point.
        Assert.NotNull(StandIn.LastCall("UP_CoreXT_setCallbackEntry"));
        // The trial notice must appear exactly once in the whole log, however many modules start.
        Assert.Single(Regex.Matches(StandIn.Log.ToString(), "trial version"));
    }

    [Fact]
    public void KeyValueCodingRoundTripsEveryKindOfValue()
    {
        var obj = new NSObject();
        var other = new NSObject();
        // Covers primitives, a UTC DateTime, Unity vectors and sizes, an enum, Foundation and
        // CoreGraphics structs, a coordinate and another wrapper, so the serializer's branch for
        // each of these types is hit.
        var values = new Dictionary<string, object> {
            { "string", "text" }, { "int", 7 }, { "long", 1L << 40 }, { "float", 0.25f }, { "double", 1.5 },
            { "bool", true }, { "date", new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc) },
            { "point", new Vector2(1, 2) }, { "size", new Size(3, 4) }, { "enum", NSComparisonResult.Ascending },
            { "range", new NSRange(1, 2) }, { "vector", new CGVector(5, 6) },
            { "coordinate", new CLLocationCoordinate2D(59.9, 10.7) }, { "object", other },
        };
        foreach (var entry in values) obj.SetValueForKey(entry.Value, entry.Key);
        // Assert.Equal compares by value, so structs must come back field for field and the enum
        // as its own type rather than as its number.
        foreach (var entry in values) Assert.Equal(entry.Value, obj.ValueForKey(entry.Key));
        // A wrapper must come back as the same instance, which the object cache supplies for a
        // known id.
        Assert.Same(other, obj.ValueForKey("object"));

        // Rect and Matrix4x4 are checked field by field; setting the single cell at row 2, column
        // 0 shows the matrix is neither zeroed nor transposed, since a transpose would move the 8
        // to row 0, column 2.
        obj.SetValueForKey(new Rect(1, 2, 3, 4), "rect");
        var rect = (Rect) obj.ValueForKey("rect");
        Assert.Equal(new[] { 1f, 2f, 3f, 4f }, new[] { rect.x, rect.y, rect.width, rect.height });
        var transform = new Matrix4x4();
        transform[2, 0] = 8;
        obj.SetValueForKey(transform, "transform");
        Assert.Equal(8f, ((Matrix4x4) obj.ValueForKey("transform"))[2, 0]);
        // The list comes back as an equal sequence with the wrapper still the same instance; the
        // dictionary must come back typed as Dictionary<object, object>, or the cast throws.
        obj.SetValueForKey(new List<object> { "a", other }, "array");
        Assert.Equal(new object[] { "a", other }, obj.ValueForKey("array"));
        obj.SetValueForKey(new Dictionary<string, object> { { "k", 2 } }, "dictionary");
        Assert.Equal(2, ((Dictionary<object, object>) obj.ValueForKey("dictionary"))["k"]);
    }

    [Fact]
    public void RespondsToSelectorCarriesTheAnswer()
    {
        var obj = new NSObject();
        // With no answer primed, the selector check reports false.
        Assert.False(obj.RespondsToSelector("copy"));
        // Answers are primed as the text "true", the form in which native results arrive, and are
        // parsed into bool.
        StandIn.Answer("UP_NSObject_respondsToSelector", "true");
        StandIn.Answer("UP_NSObject_instancesRespondToSelector", "true");
        try {
            Assert.True(obj.RespondsToSelector("copy"));
            // The call carries the receiver's Uuid, then the selector name as given.
            Assert.Equal(new List<object> { obj.Uuid, "copy" }, StandIn.LastCall("UP_NSObject_respondsToSelector"));
            // ClassExists is worked out by asking whether instances of the class NSObject respond
            // to init, as the recorded arguments show.
            Assert.True(NSObject.ClassExists);
            Assert.Equal(new List<object> { "NSObject", "init" }, StandIn.LastCall("UP_NSObject_instancesRespondToSelector"));
        } finally {
            // Priming null removes the answer so later tests see false again.
            StandIn.Answer("UP_NSObject_respondsToSelector", null);
            StandIn.Answer("UP_NSObject_instancesRespondToSelector", null);
        }
    }

    [Fact]
    public void AnIdGivesOneWrapperAndNoIdGivesNone()
    {
        var obj = new NSObject();
        // An existing wrapper's id returns that very wrapper, not a new one.
        Assert.Same(obj, _ObjectCache._Create(typeof(NSObject), obj.Uuid));
        // An unseen id makes a new wrapper of the requested type and caches it, so the second
        // lookup with the same id returns the same instance.
        var url = _ObjectCache._Create(typeof(NSURL), "NSURL#unknown");
        Assert.IsType<NSURL>(url);
        Assert.Same(url, _ObjectCache._Create(typeof(NSURL), "NSURL#unknown"));
        // Empty and null ids yield null rather than a wrapper.
        Assert.Null(_ObjectCache._Create(typeof(NSURL), ""));
        var path = new CGPath(_IosBaseClass._newHelper, "CGPath#known");
        // Serializing a wrapper and reading it back goes through the same cache and yields the
        // same instance.
        Assert.Same(path, _Serializer._Deserialize(_Serializer._Serialize(path)));
        Assert.IsType<TELREVIK.iOS.Native.CoreFoundation.CFType>(_Serializer._Deserialize("{\"type\":\"CFType\",\"value\":\"CGColor#new\"}"));
        Assert.Null(_ObjectCache._Create(typeof(NSURL), null));
        // A delegate type yields null for an id the cache does not hold, unlike NSURL.
        Assert.Null(_ObjectCache._Create(typeof(UITextFieldDelegate), "UP_UITextFieldDelegate#unknown"));
    }

    [Fact]
    public void ADelegateRegistersOnlyWhatItOverridesAndItsAnswerGoesBack()
    {
        var textDelegate = new ReturnOnly();
        // Construction gives the delegate an id with the protocol prefix and sends its overridden
        // optional selectors, as a serialized array, to the protocol base.
        Assert.StartsWith("UP_UITextFieldDelegate#", textDelegate.Uuid);
        Assert.Equal(new List<object> { textDelegate.Uuid, "{\"type\":\"Array\",\"value\":[{\"type\":\"string\",\"value\":\"textFieldShouldReturn:\"}]}" },
            StandIn.LastCall("UP_ProtocolBase_add_optionals"));
        // A method left unoverridden gets no handler stored for the delegate's id.
        Assert.Null(StandIn.Get(textDelegate.Uuid, "_textFieldShouldClear__handler"));

        var field = new UITextField();
        // The handler gets the field's id; the delegate turns it back into the same UITextField
        // wrapper, and its bool result comes back serialized.
        var answer = StandIn.InvokeHandler(textDelegate.Uuid, "_textFieldShouldReturn__handler",
            new Dictionary<string, object> { { "textField", field.Uuid } });
        Assert.Same(field, textDelegate.Field);
        Assert.Equal(true, _Serializer._Deserialize(answer));
    }

    [Fact]
    public void AnUnknownOrRemovedCallbackIsNotRun()
    {
        var ran = 0;
        // _Add returns the id StandIn.Invoke uses to reach the callback; the lambda echoes n as
        // text, so 3 gives "3".
        var id = _CallbackCache._Add((callback, args) => { ran++; return args["n"].ToString(); }, null, null);
        Assert.Equal("3", StandIn.Invoke(id, new Dictionary<string, object> { { "n", 3 } }));
        _CallbackCache._Remove(id);
        // After _Remove the same id gives null without running the lambda, which ran staying at 1
        // confirms.
        Assert.Null(StandIn.Invoke(id, new Dictionary<string, object>()));
        Assert.Equal(1, ran);
    }
}
