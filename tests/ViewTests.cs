/*
 * Tests the UIKit wrappers against StandIn: views, labels, image views, pickers, text fields,
 * Bezier paths and the image context. Property writes are read back through the wrapper, and calls
 * are checked against the arguments StandIn last recorded for each entry point. Picker and text
 * field behaviour, set through handler properties or events, is reached through the data source or
 * delegate object the control registered, by invoking its handler ids with argument dictionaries.
 * Values that handlers return come back as JSON text, and the tests decode them with
 * _Serializer._Deserialize.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Utils;
using UnityEngine;
using Xunit;

public class ViewTests
{
    /// <summary>
    /// Rect(1, 2, 3, 4) in its typed JSON form, shared by the constructor check and the Bezier path
    /// check.
    /// </summary>
    private const string Frame = "{\"type\":\"Rectangle\",\"value\":{\"x\":1,\"y\":2,\"width\":3,\"height\":4}}";

    [Fact]
    public void ViewsAndControlsCarryTheirValuesToNativeAndBack()
    {
        var view = new UIView(new Rect(1, 2, 3, 4));
        // Frame constructors are recorded as alloc plus init, with the class name and the
        // rectangle as typed JSON.
        Assert.Equal(new List<object> { "UIView", Frame }, StandIn.LastCall("UP_UIView_alloc_initWithFrame_"));
        view.frame = new Rect(10, 20, 300, 40);
        view.bounds = new Rect(0, 0, 300, 40);
        view.center = new Vector2(160, 40.5f);
        var frame = view.frame;
        // frame keeps the values written to it, even though bounds and center were written after
        // it.
        Assert.Equal(new[] { 10f, 20f, 300f, 40f }, new[] { frame.x, frame.y, frame.width, frame.height });
        Assert.Equal(300f, view.bounds.width);
        Assert.Equal(40.5f, view.center.y);
        var red = new UIColor(1, 0, 0, 1);
        view.backgroundColor = red;
        view.alpha = 0.25f;
        view.hidden = true;
        // Object properties resolve back to the same C# instance, and writing null makes the
        // property read back as null.
        Assert.Same(red, view.backgroundColor);
        Assert.Equal(0.25f, view.alpha);
        Assert.True(view.hidden);
        view.backgroundColor = null;
        Assert.Null(view.backgroundColor);

        var label = new UILabel(new Rect(1, 2, 3, 4));
        view.AddSubview(label);
        Assert.Equal(new List<object> { view.Uuid, label.Uuid }, StandIn.LastCall("UP_UIView_addSubview_"));
        label.RemoveFromSuperview();
        Assert.Equal(new List<object> { label.Uuid }, StandIn.LastCall("UP_UIView_removeFromSuperview"));
        label.text = "Score: 7";
        // The answer is primed only around the font call, yet LastCall still reports its argument
        // below, because recorded calls stay after the primed answer is cleared.
        StandIn.Answer("UP_UIFont_boldSystemFontOfSize_", "UIFont#bold");
        try {
            label.font = UIFont.BoldSystemFontOfSize(17);
        } finally {
            StandIn.Answer("UP_UIFont_boldSystemFontOfSize_", null);
        }
        label.textColor = UIColor.WhiteColor();
        Assert.Equal("Score: 7", label.text);
        Assert.Equal("UIFont#bold", label.font.Uuid);
        Assert.Equal(new List<object> { "17" }, StandIn.LastCall("UP_UIFont_boldSystemFontOfSize_"));
        // WhiteColor gives the same object on each call, so Assert.Same holds across the two
        // calls.
        Assert.Same(UIColor.WhiteColor(), label.textColor);

        var frames = new UIImage[] { new UIImage(), new UIImage() };
        var imageView = new UIImageView();
        imageView.image = frames[0];
        imageView.animationImages = frames;
        imageView.StartAnimating();
        Assert.Same(frames[0], imageView.image);
        // animationImages reads back equal, element by element, to the array assigned.
        Assert.Equal(frames, imageView.animationImages);
        Assert.Equal(new List<object> { imageView.Uuid }, StandIn.LastCall("UP_UIImageView_startAnimating"));
        var spinner = new UIActivityIndicatorView(UIActivityIndicatorViewStyle.Gray);
        spinner.StartAnimating();
        // The style enum is sent as its numeric value in text form, so Gray goes out as "2".
        Assert.Equal(new List<object> { "UIActivityIndicatorView", "2" }, StandIn.LastCall("UP_UIActivityIndicatorView_alloc_initWithActivityIndicatorStyle_"));
        Assert.Equal(new List<object> { spinner.Uuid }, StandIn.LastCall("UP_UIActivityIndicatorView_startAnimating"));

        var datePicker = new UIDatePicker();
        var when = new DateTime(2026, 3, 4, 5, 6, 7, DateTimeKind.Utc);
        // The date goes out and comes back as an equal UTC DateTime.
        datePicker.date = when;
        datePicker.datePickerMode = UIDatePickerMode.CountDownTimer;
        Assert.Equal(when, datePicker.date);
        Assert.Equal(UIDatePickerMode.CountDownTimer, datePicker.datePickerMode);
        // Seeding the native state "5" reads back as the combined flags Highlighted and Selected.
        StandIn.Set(datePicker.Uuid, "state", "5");
        Assert.Equal(UIControlState.Highlighted | UIControlState.Selected, datePicker.state);
    }

    [Fact]
    public void APickersDataSourceAndDelegateAnswerNativeAndItsSelectionArrives()
    {
        var picker = new UIPickerView();
        // Data source answers and delegate answers are plain handler properties, while the
        // selection arrives as an event.
        picker.numberOfComponentsInHandler = p => 2;
        picker.numberOfRowsInComponentHandler = (p, component) => component == 0 ? 3 : 12;
        picker.titleForRowHandler = (p, row, component) => "row " + row + " of " + component;
        object sender = null;
        UIPickerView.DidSelectRowEventArgs selected = null;
        picker.DidSelectRow += (s, e) => { sender = s; selected = e; };

        // Setting handlers made the picker register a data source and a delegate, whose uuids are
        // read from the picker's properties.
        var source = StandIn.Get(picker.Uuid, "dataSource");
        var handler = StandIn.Get(picker.Uuid, "delegate");
        // The component count decodes to 2; rows for component 1 decode to 12 from the lambda's
        // non-zero branch.
        Assert.Equal(2, _Serializer._Deserialize(StandIn.InvokeHandler(source, "_numberOfComponentsInPickerView__handler",
            new Dictionary<string, object> { { "pickerView", picker.Uuid } })));
        Assert.Equal(12, _Serializer._Deserialize(StandIn.InvokeHandler(source, "_pickerView_numberOfRowsInComponent__handler",
            new Dictionary<string, object> { { "pickerView", picker.Uuid }, { "component", 1 } })));
        var cell = new Dictionary<string, object> { { "pickerView", picker.Uuid }, { "row", 2 }, { "component", 1 } };
        // The title lambda builds "row 2 of 1" from row 2 and component 1.
        Assert.Equal("row 2 of 1", _Serializer._Deserialize(StandIn.InvokeHandler(handler, "_pickerView_titleForRow_forComponent__handler", cell)));
        StandIn.InvokeHandler(handler, "_pickerView_didSelectRow_inComponent__handler", cell);
        Assert.Same(picker, sender);
        // DidSelectRow carries the picker as sender, and the row and component taken from the
        // callback arguments.
        Assert.Equal(new[] { 2, 1 }, new[] { selected.row, selected.component });
        // a handler the script never set answers nothing
        Assert.Equal(0f, _Serializer._Deserialize(StandIn.InvokeHandler(handler, "_pickerView_rowHeightForComponent__handler",
            new Dictionary<string, object> { { "pickerView", picker.Uuid }, { "component", 0 } })));
    }

    [Fact]
    public void ATextFieldsDelegateAnswersGoBackAsJsonAndItsEditingEventsArrive()
    {
        var field = new UITextField(new Rect(1, 2, 3, 4));
        field.text = "abc";
        field.placeholder = "Your name";
        Assert.Equal("abc", field.text);
        Assert.Equal("Your name", field.placeholder);

        var range = new NSRange();
        string replacement = null;
        // Records the range and text it receives and refuses only the text "!".
        field.shouldChangeCharactersInHandler = (f, r, text) => { range = r; replacement = text; return text != "!"; };
        field.shouldReturnHandler = f => f == field;
        var events = new List<object>();
        field.DidBeginEditing += (s, e) => events.Add(s);
        field.DidEndEditing += (s, e) => events.Add("end");

        var handler = StandIn.Get(field.Uuid, "delegate");
        // The range is passed in the serializer's own JSON form, so it decodes into NSRange(3, 1)
        // for the handler.
        var change = new Dictionary<string, object> { { "textField", field.Uuid },
            { "range", Json.Deserialize(_Serializer._Serialize(new NSRange(3, 1))) }, { "aString", "d" } };
        // The answer is true because "d" is not "!"; the range and replacement the handler saw are
        // asserted next.
        Assert.Equal(true, _Serializer._Deserialize(StandIn.InvokeHandler(handler, "_textField_shouldChangeCharactersInRange_replacementString__handler", change)));
        Assert.Equal(new NSRange(3, 1), range);
        Assert.Equal("d", replacement);
        change["aString"] = "!";
        Assert.Equal(false, _Serializer._Deserialize(StandIn.InvokeHandler(handler, "_textField_shouldChangeCharactersInRange_replacementString__handler", change)));
        var me = new Dictionary<string, object> { { "textField", field.Uuid } };
        // shouldReturn answers true because the field passed to the handler resolves to this same
        // field object.
        Assert.Equal(true, _Serializer._Deserialize(StandIn.InvokeHandler(handler, "_textFieldShouldReturn__handler", me)));
        // Clear and BeginEditing have no handler set here and still answer true.
        Assert.Equal(true, _Serializer._Deserialize(StandIn.InvokeHandler(handler, "_textFieldShouldClear__handler", me)));
        Assert.Equal(true, _Serializer._Deserialize(StandIn.InvokeHandler(handler, "_textFieldShouldBeginEditing__handler", me)));
        StandIn.InvokeHandler(handler, "_textFieldDidBeginEditing__handler", me);
        StandIn.InvokeHandler(handler, "_textFieldDidEndEditing__handler", me);
        // Only the two editing events were subscribed, and the begin event's sender is the field
        // itself.
        Assert.Equal(new object[] { field, "end" }, events);
    }

    [Fact]
    public void BezierPathsAndTheImageContextReachNative()
    {
        StandIn.Answer("UP_UIBezierPath_bezierPathWithRoundedRect_cornerRadius_", "UIBezierPath#rounded");
        try {
            // Given a Rect and a float, BezierPath uses the rounded-rectangle factory, sending
            // Frame and the radius as "0.5".
            var path = UIBezierPath.BezierPath(new Rect(1, 2, 3, 4), 0.5f);
            Assert.Equal("UIBezierPath#rounded", path.Uuid);
            Assert.Equal(new List<object> { Frame, "0.5" }, StandIn.LastCall("UP_UIBezierPath_bezierPathWithRoundedRect_cornerRadius_"));
            // The three points are sent as typed Point JSON after the path's uuid, in the order
            // end point, control point 1, control point 2.
            path.AddCurveToPoint(new Vector2(1, 2), new Vector2(3, 4), new Vector2(5, 6));
            Assert.Equal(new List<object> { path.Uuid, "{\"type\":\"Point\",\"value\":{\"x\":1,\"y\":2}}",
                "{\"type\":\"Point\",\"value\":{\"x\":3,\"y\":4}}", "{\"type\":\"Point\",\"value\":{\"x\":5,\"y\":6}}" },
                StandIn.LastCall("UP_UIBezierPath_addCurveToPoint_controlPoint1_controlPoint2_"));
        } finally {
            StandIn.Answer("UP_UIBezierPath_bezierPathWithRoundedRect_cornerRadius_", null);
        }

        // BeginImageContext records the size as typed JSON.
        UIGraphics.BeginImageContext(new Size(64, 32));
        Assert.Equal(new List<object> { "{\"type\":\"Size\",\"value\":{\"width\":64,\"height\":32}}" },
            StandIn.LastCall("UP_UIGraphics_UIGraphicsBeginImageContext"));
        // The context getter and the image getter return wrapper objects of the expected types.
        Assert.IsType<CGContext>(UIGraphics.GetCurrentContext());
        Assert.IsType<UIImage>(UIGraphics.GetImageFromCurrentImageContext());
        UIGraphics.EndImageContext();
        // Only checks that EndImageContext was recorded; its arguments are not compared.
        Assert.NotNull(StandIn.LastCall("UP_UIGraphics_UIGraphicsEndImageContext"));
    }
}
