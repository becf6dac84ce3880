/*
 * Tests the UIKit wrappers: alerts, view controllers, the application and device singletons,
 * popovers, web views and image pickers. Commands are checked through the argument lists StandIn
 * records. Delegate and notification callbacks are fired by invoking handlers on the delegate Uuid
 * read from the object's "delegate" property. Handlers that answer iOS, such as should-dismiss or
 * should-start-load, return serialized values, so the tests deserialize them before comparing.
 * Native replies primed with Answer are cleared in finally blocks so other tests are unaffected.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Utils;
using UnityEngine;
using Xunit;

public class ControllerTests
{
    [Fact]
    public void AnAlertShowsAndItsButtonAndDismissEventsArrive()
    {
        var alert = new UIAlertView("Save", "Keep your progress?", null, "No", "Yes");
        // The null delegate goes over as an empty string, and the button titles follow it in
        // order.
        Assert.Equal(new List<object> { "UIAlertView", "Save", "Keep your progress?", "", "No", "Yes" },
            StandIn.LastCall("UP_UIAlertView_alloc_initWithTitle_message_delegate_cancelButtonTitle_otherButtonTitles_"));
        StandIn.Answer("UP_UIAlertView_addButtonWithTitle_", "2");
        try {
            // The primed "2" is parsed into the returned button index.
            Assert.Equal(2, alert.AddButton("Later"));
            Assert.Equal(new List<object> { alert.Uuid, "Later" }, StandIn.LastCall("UP_UIAlertView_addButtonWithTitle_"));
        } finally {
            StandIn.Answer("UP_UIAlertView_addButtonWithTitle_", null);
        }
        var clicks = new List<int>();
        object sender = null;
        // The value -1 shows that the dismiss event has not arrived yet.
        var dismissed = -1;
        EventHandler<UIAlertView.ClickedButtonAtIndexEventArgs> onClick = (s, e) => { sender = s; clicks.Add(e.buttonIndex); };
        alert.ClickedButtonAtIndex += onClick;
        alert.DidDismissWithButtonIndex += (s, e) => dismissed = e.buttonIndex;
        alert.Show();
        Assert.Equal(new List<object> { alert.Uuid }, StandIn.LastCall("UP_UIAlertView_show"));

        var handler = StandIn.Get(alert.Uuid, "delegate");
        StandIn.InvokeHandler(handler, "_alertView_clickedButtonAtIndex__handler",
            new Dictionary<string, object> { { "alertView", alert.Uuid }, { "buttonIndex", 1 } });
        StandIn.InvokeHandler(handler, "_alertView_didDismissWithButtonIndex__handler",
            new Dictionary<string, object> { { "alertView", alert.Uuid }, { "buttonIndex", 2 } });
        alert.ClickedButtonAtIndex -= onClick;
        // onClick has been removed, so this click at index 0 is not recorded and clicks holds only
        // 1.
        StandIn.InvokeHandler(handler, "_alertView_clickedButtonAtIndex__handler",
            new Dictionary<string, object> { { "alertView", alert.Uuid }, { "buttonIndex", 0 } });
        Assert.Same(alert, sender);
        Assert.Equal(new[] { 1 }, clicks);
        Assert.Equal(2, dismissed);
        alert.Dismiss(0, true);
        Assert.Equal(new List<object> { alert.Uuid, "0", "true" }, StandIn.LastCall("UP_UIAlertView_dismissWithClickedButtonIndex_animated_"));
    }

    [Fact]
    public void ControllersPresentPushAndCompleteAndTheAppOpensURLs()
    {
        var root = new UIViewController();
        var window = new UIWindow();
        window.rootViewController = root;
        Assert.Same(root, window.rootViewController);
        var app = UIApplication.SharedApplication();
        // SharedApplication returns the same instance on each call.
        Assert.Same(app, UIApplication.SharedApplication());
        StandIn.Set(app.Uuid, "keyWindow", window.Uuid);
        // Setting keyWindow on the native side lets deviceRootViewController go from the app to
        // its key window and then to that window's rootViewController.
        Assert.Same(root, UIApplication.deviceRootViewController);

        var shown = new UIViewController();
        var completed = new List<string>();
        root.PresentViewController(shown, true, () => completed.Add("presented"));
        var present = StandIn.LastCall("UP_UIViewController_presentViewController_animated_completion_");
        // The completion is the fourth argument, a callback id fired later.
        Assert.Equal(new List<object> { root.Uuid, shown.Uuid, "true" }, present.GetRange(0, 3));
        root.DismissViewController(false, () => completed.Add("dismissed"));
        var dismiss = StandIn.LastCall("UP_UIViewController_dismissViewControllerAnimated_completion_");
        Assert.Equal(new List<object> { root.Uuid, "false" }, dismiss.GetRange(0, 2));
        // Completions run only when fired, in the order fired here, not when the command is sent.
        StandIn.Invoke((string) present[3], new Dictionary<string, object>());
        StandIn.Invoke((string) dismiss[2], new Dictionary<string, object>());
        Assert.Equal(new[] { "presented", "dismissed" }, completed);
        root.DismissViewController(true, null);
        // A null completion goes out as an empty string where the callback id would be.
        Assert.Equal(new List<object> { root.Uuid, "true", "" }, StandIn.LastCall("UP_UIViewController_dismissViewControllerAnimated_completion_"));

        var nav = new UINavigationController();
        nav.PushViewController(shown, true);
        Assert.Equal(new List<object> { nav.Uuid, shown.Uuid, "true" }, StandIn.LastCall("UP_UINavigationController_pushViewController_animated_"));
        StandIn.Answer("UP_UINavigationController_popViewControllerAnimated_", shown.Uuid);
        try {
            // The primed Uuid must resolve to the existing shown controller.
            Assert.Same(shown, nav.PopViewController(false));
            Assert.Equal(new List<object> { nav.Uuid, "false" }, StandIn.LastCall("UP_UINavigationController_popViewControllerAnimated_"));
        } finally {
            StandIn.Answer("UP_UINavigationController_popViewControllerAnimated_", null);
        }

        var url = new NSURL("https://example.org/");
        StandIn.Answer("UP_UIApplication_canOpenURL_", "true");
        try {
            Assert.True(app.CanOpenURL(url));
            Assert.Equal(new List<object> { app.Uuid, url.Uuid }, StandIn.LastCall("UP_UIApplication_canOpenURL_"));
        } finally {
            StandIn.Answer("UP_UIApplication_canOpenURL_", null);
        }
        // With nothing primed, OpenURL returns false.
        Assert.False(app.OpenURL(url));
        Assert.Equal(new List<object> { app.Uuid, url.Uuid }, StandIn.LastCall("UP_UIApplication_openURL_"));
    }

    [Fact]
    public void APopoverPresentsAndTellsOfItsDismissal()
    {
        var popover = new UIPopoverController(new UIViewController());
        var view = new UIView();
        popover.PresentPopover(new Rect(1, 2, 3, 4), view, UIPopoverArrowDirection.Up | UIPopoverArrowDirection.Down, true);
        // The rect goes out as a serialized Rectangle, and Up | Down as "3", the combined flags.
        Assert.Equal(new List<object> { popover.Uuid, "{\"type\":\"Rectangle\",\"value\":{\"x\":1,\"y\":2,\"width\":3,\"height\":4}}", view.Uuid, "3", "true" },
            StandIn.LastCall("UP_UIPopoverController_presentPopoverFromRect_inView_permittedArrowDirections_animated_"));
        object dismissedBy = null;
        popover.DidDismiss += (s, e) => dismissedBy = s;
        popover.shouldDismissHandler = p => p == popover;
        var handler = StandIn.Get(popover.Uuid, "delegate");
        var args = new Dictionary<string, object> { { "popoverController", popover.Uuid } };
        // shouldDismissHandler compares the resolved popover with the original, so a true reply
        // shows the Uuid mapped back to the same instance.
        Assert.Equal(true, _Serializer._Deserialize(StandIn.InvokeHandler(handler, "_popoverControllerShouldDismissPopover__handler", args)));
        popover.DismissPopover(true);
        Assert.Equal(new List<object> { popover.Uuid, "true" }, StandIn.LastCall("UP_UIPopoverController_dismissPopoverAnimated_"));
        StandIn.InvokeHandler(handler, "_popoverControllerDidDismissPopover__handler", args);
        Assert.Same(popover, dismissedBy);
    }

    [Fact]
    public void TheDeviceGivesItsValuesAndItsNotificationsArrive()
    {
        var device = UIDevice.CurrentDevice();
        // CurrentDevice also returns one shared instance.
        Assert.Same(device, UIDevice.CurrentDevice());
        StandIn.Set(device.Uuid, "systemVersion", "7.1");
        // The raw values "3" and "1" are expected to read as LandscapeLeft and Pad.
        StandIn.Set(device.Uuid, "orientation", "3");
        StandIn.Set(device.Uuid, "batteryLevel", "0.5");
        StandIn.Set(device.Uuid, "userInterfaceIdiom", "1");
        Assert.Equal("7.1", device.systemVersion);
        Assert.Equal(UIDeviceOrientation.LandscapeLeft, device.orientation);
        Assert.Equal(0.5f, device.batteryLevel);
        Assert.Equal(UIUserInterfaceIdiom.Pad, device.userInterfaceIdiom);

        object sender = null;
        string name = null;
        EventHandler<NSNotificationEventArgs> onTurn = (s, e) => { sender = s; name = e.name; };
        const string addObserver = "UP_NSNotificationCenter_addObserverForName_object_queue_usingBlock_";
        // iOS answers the observer object it made
        StandIn.Answer(addObserver, "{\"type\":\"NSObject\",\"value\":\"NSObject#observer\"}");
        try {
            // The observer reply must be primed during subscription, because that is when the
            // native observer is added.
            device.OrientationDidChange += onTurn;
        } finally {
            StandIn.Answer(addObserver, null);
        }
        var observe = StandIn.LastCall(addObserver);
        // Arguments 1 and 2 are the notification name and the serialized device; argument 4 is the
        // callback id fired below.
        Assert.Equal(new List<object> { UIDevice.UIDeviceOrientationDidChangeNotification, _Serializer._Serialize(device) }, observe.GetRange(1, 2));
        StandIn.Answer("UP_NSNotification_object", _Serializer._Serialize(device));
        StandIn.Answer("UP_NSNotification_name", UIDevice.UIDeviceOrientationDidChangeNotification);
        try {
            // The note's object and name are read through the replies primed just above, so those
            // replies must stay in place while the callback runs.
            StandIn.Invoke((string) observe[4], new Dictionary<string, object> { { "note", "NSNotification#turned" } });
        } finally {
            StandIn.Answer("UP_NSNotification_object", null);
            StandIn.Answer("UP_NSNotification_name", null);
        }
        Assert.Same(device, sender);
        Assert.Equal(UIDevice.UIDeviceOrientationDidChangeNotification, name);
        device.OrientationDidChange -= onTurn;
        // Removal repeats the first argument used when adding and passes the observer object that
        // was kept.
        Assert.Equal(new List<object> { observe[0], "{\"type\":\"NSObject\",\"value\":\"NSObject#observer\"}" },
            StandIn.LastCall("UP_NSNotificationCenter_removeObserver_"));
    }

    [Fact]
    public void AWebViewLoadsAndItsDelegateEventsArrive()
    {
        var web = new UIWebView(new Rect(0, 0, 320, 480));
        var request = new NSURLRequest(new NSURL("https://example.org/"));
        web.LoadRequest(request);
        Assert.Equal(new List<object> { web.Uuid, request.Uuid }, StandIn.LastCall("UP_UIWebView_loadRequest_"));
        web.LoadHTMLString("<b>hi</b>", null);
        // A null base URL goes out as an empty string.
        Assert.Equal(new List<object> { web.Uuid, "<b>hi</b>", "" }, StandIn.LastCall("UP_UIWebView_loadHTMLString_baseURL_"));

        var events = new List<object>();
        web.DidStartLoad += (s, e) => events.Add(s);
        web.DidFinishLoad += (s, e) => events.Add("finish");
        web.DidFailLoad += (s, e) => events.Add(e.error);
        var handler = StandIn.Get(web.Uuid, "delegate");
        var me = new Dictionary<string, object> { { "webView", web.Uuid } };
        var load = new Dictionary<string, object> { { "webView", web.Uuid }, { "request", request.Uuid }, { "navigationType", 0 } };
        // with no start-load handler the page loads, as iOS does
        Assert.Equal(true, _Serializer._Deserialize(StandIn.InvokeHandler(handler, "_webView_shouldStartLoadWithRequest_navigationType__handler", load)));
        web.shouldStartLoadHandler = (w, r, type) => r == request && type == UIWebViewNavigationType.LinkClicked;
        // The handler accepts only when the request resolves to the same instance and the type is
        // LinkClicked, which the test expects for 0.
        Assert.Equal(true, _Serializer._Deserialize(StandIn.InvokeHandler(handler, "_webView_shouldStartLoadWithRequest_navigationType__handler", load)));
        load["navigationType"] = 5;
        // Type 5 fails that check, so the reply is false.
        Assert.Equal(false, _Serializer._Deserialize(StandIn.InvokeHandler(handler, "_webView_shouldStartLoadWithRequest_navigationType__handler", load)));
        StandIn.InvokeHandler(handler, "_webViewDidStartLoad__handler", me);
        StandIn.InvokeHandler(handler, "_webViewDidFinishLoad__handler", me);
        StandIn.InvokeHandler(handler, "_webView_didFailLoadWithError__handler",
            new Dictionary<string, object> { { "webView", web.Uuid }, { "error", "NSError#offline" } });
        Assert.Equal(3, events.Count);
        Assert.Same(web, events[0]);
        Assert.Equal("finish", events[1]);
        // The error arrives only as a Uuid and is wrapped as an NSError carrying it.
        Assert.Equal("NSError#offline", Assert.IsType<NSError>(events[2]).Uuid);
    }

    [Fact]
    public void AnImagePickerHandsOnItsInfoOrItsCancel()
    {
        var picker = new UIImagePickerController();
        Dictionary<object, object> info = null;
        var cancelled = new List<object>();
        picker.DidFinishPickingMediaWithInfo += (s, e) => info = e.info;
        picker.DidCancel += (s, e) => cancelled.Add(s);
        var handler = StandIn.Get(picker.Uuid, "delegate");
        var image = new UIImage();
        var picked = new Dictionary<object, object> {
            { UIImagePickerController.OriginalImage, image }, { UIImagePickerController.MediaType, "public.image" },
            { UIImagePickerController.CropRect, new Rect(0, 0, 8, 6) } };
        // The info dictionary is serialized and then parsed with Json.Deserialize to get its raw
        // form; the wrapper must rebuild the same image instance, the string and the Rect from it.
        StandIn.InvokeHandler(handler, "_imagePickerController_didFinishPickingMediaWithInfo__handler", new Dictionary<string, object> {
            { "picker", picker.Uuid }, { "info", Json.Deserialize(_Serializer._Serialize(picked)) } });
        Assert.Same(image, info[UIImagePickerController.OriginalImage]);
        Assert.Equal("public.image", info[UIImagePickerController.MediaType]);
        Assert.Equal(8f, ((Rect) info[UIImagePickerController.CropRect]).width);
        StandIn.InvokeHandler(handler, "_imagePickerControllerDidCancel__handler", new Dictionary<string, object> { { "picker", picker.Uuid } });
        // DidCancel is raised with the picker itself as sender.
        Assert.Equal(new object[] { picker }, cancelled);
    }
}
