/*
 * Checks the EventKitUI controller wrappers. Each one exposes a delegate whose native handlers
 * StandIn invokes by name, and the wrapper turns the raw arguments into events raised with the
 * controller as sender. Integer action codes are expected to arrive as enum members. The editor's
 * default-calendar callback is expected to return its answer in serialized form.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native.EventKit;
using TELREVIK.iOS.Native.EventKitUI;
using TELREVIK.iOS.Native.Internals;
using Xunit;

public class CalendarScreenTests
{
    [Fact]
    public void TheEventEditorTellsHowItEndedAndAsksForTheDefaultCalendar()
    {
        var store = new EKEventStore();
        var meeting = new EKEvent();
        var editor = new EKEventEditViewController();
        editor.eventStore = store;
        editor.Event = meeting;
        Assert.Same(store, editor.eventStore);
        Assert.Same(meeting, editor.Event);

        var actions = new List<EKEventEditViewAction>();
        // The sender check proves that the controller Uuid in the arguments resolves back to this
        // very editor instance.
        editor.DidComplete += (s, e) => { if (s == editor) actions.Add(e.action); };
        var work = new EKCalendar();
        editor.defaultCalendarForNewEventsHandler = c => c == editor ? work : null;
        var editDelegate = StandIn.Get(editor.Uuid, "editViewDelegate");
        // _ObjectCache._Create on the delegate Uuid must give the same object as editViewDelegate,
        // so that Uuid maps to one managed object.
        Assert.Same(editor.editViewDelegate, _ObjectCache._Create(typeof(EKEventEditViewDelegate), editDelegate));

        var args = new Dictionary<string, object> { { "controller", editor.Uuid }, { "action", 1 } };
        StandIn.InvokeHandler(editDelegate, "_eventEditViewController_didCompleteWithAction__handler", args);
        // Reusing the dictionary with only the action changed sends a second completion; the test
        // expects 1 to arrive as Saved and 2 as Deleted.
        args["action"] = 2;
        StandIn.InvokeHandler(editDelegate, "_eventEditViewController_didCompleteWithAction__handler", args);
        Assert.Equal(new[] { EKEventEditViewAction.Saved, EKEventEditViewAction.Deleted }, actions);

        // The handler's reply is serialized. Deserializing it must yield the very EKCalendar that
        // defaultCalendarForNewEventsHandler chose, which it chose only because the controller
        // resolved to editor.
        var answer = StandIn.InvokeHandler(editDelegate, "_eventEditViewControllerDefaultCalendarForNewEvents__handler",
            new Dictionary<string, object> { { "controller", editor.Uuid } });
        Assert.Same(work, _Serializer._Deserialize(answer));
    }

    [Fact]
    public void TheEventViewerTellsHowItEnded()
    {
        var viewer = new EKEventViewController();
        viewer.allowsEditing = true;
        Assert.True(viewer.allowsEditing);
        object sender = null;
        EKEventViewAction? action = null;
        viewer.DidComplete += (s, e) => { sender = s; action = e.action; };
        // Here the delegate Uuid comes from viewer.Delegate rather than from the native property.
        StandIn.InvokeHandler(viewer.Delegate.Uuid, "_eventViewController_didCompleteWithAction__handler",
            new Dictionary<string, object> { { "controller", viewer.Uuid }, { "action", 1 } });
        Assert.Same(viewer, sender);
        Assert.Equal(EKEventViewAction.Responded, action);
    }

    [Fact]
    public void TheCalendarChooserTellsOfSelectionFinishAndCancel()
    {
        var store = new EKEventStore();
        var chooser = new EKCalendarChooser(EKCalendarChooserSelectionStyle.Multiple, EKCalendarChooserDisplayStyle.WritableCalendarsOnly,
            EKEntityType.Reminder, store);
        // Each enum argument goes over as its integer text and the store as its Uuid; the first
        // element is the name of the class being allocated.
        Assert.Equal(new List<object> { "EKCalendarChooser", "1", "1", "1", store.Uuid },
            StandIn.LastCall("UP_EKCalendarChooser_alloc_initWithSelectionStyle_displayStyle_entityType_eventStore_"));
        var work = new EKCalendar();
        chooser.selectedCalendars = new object[] { work };
        // selectedCalendars is written as an object array and must read back as the same instance.
        Assert.Same(work, Assert.Single(chooser.selectedCalendars));

        var seen = new List<string>();
        chooser.SelectionDidChange += (s, e) => { if (s == chooser) seen.Add("changed"); };
        chooser.DidFinish += (s, e) => { if (s == chooser) seen.Add("finished"); };
        chooser.DidCancel += (s, e) => { if (s == chooser) seen.Add("cancelled"); };
        var chooserDelegate = chooser.Delegate.Uuid;
        var args = new Dictionary<string, object> { { "calendarChooser", chooser.Uuid } };
        StandIn.InvokeHandler(chooserDelegate, "_calendarChooserSelectionDidChange__handler", args);
        StandIn.InvokeHandler(chooserDelegate, "_calendarChooserDidFinish__handler", args);
        StandIn.InvokeHandler(chooserDelegate, "_calendarChooserDidCancel__handler", args);
        // The three handlers share one argument dictionary, and each raises only its own event, in
        // call order.
        Assert.Equal(new[] { "changed", "finished", "cancelled" }, seen);
    }
}
