/*
 * Covers predicates, expressions and notification observers in Foundation, all through StandIn.
 * With primes several native answers for one step and clears all of them afterward, even on
 * failure. Note builds the answers a notification needs, including an observer handle whose value
 * embeds the notification id, so removal calls can be told apart. Block predicates and expressions
 * are tested by invoking the recorded block id with JSON arguments and decoding the serialized
 * answer. Observers are tested by posting through the block id at index 4 of the addObserver call.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.Utils;
using Xunit;

public class PredicateNotificationTests
{
    private const string AddObserver = "UP_NSNotificationCenter_addObserverForName_object_queue_usingBlock_";
    private const string RemoveObserver = "UP_NSNotificationCenter_removeObserver_";

    // Runs a step with answers primed for entry points, and takes them back after.
    private static void With(Dictionary<string, string> answers, Action step)
    {
        foreach (var answer in answers) StandIn.Answer(answer.Key, answer.Value);
        // Every key in the dictionary is reset to null, including the AddObserver answer that a
        // step may overwrite partway through.
        try { step(); } finally { foreach (var answer in answers) StandIn.Answer(answer.Key, null); }
    }

    // What iOS answers for a notification (its name, object and userInfo) and for each observer it adds.
    private static Dictionary<string, string> Note(string id, string name, object obj, Dictionary<object, object> userInfo)
    {
        // notificationWithName_object_ answers with this id, so NSNotification.Notification yields
        // a wrapper whose Uuid is the id.
        return new Dictionary<string, string> {
            { "UP_NSNotification_notificationWithName_object_", id },
            { "UP_NSNotification_name", name },
            { "UP_NSNotification_object", _Serializer._Serialize(obj) },
            { "UP_NSNotification_userInfo", _Serializer._Serialize(userInfo) },
            { AddObserver, "{\"type\":\"NSObject\",\"value\":\"observer-of-" + id + "\"}" },
        };
    }

    private static void Post(string blockId, NSNotification note)
    {
        StandIn.Invoke(blockId, new Dictionary<string, object> { { "note", note.Uuid } });
    }

    [Fact]
    public void PredicatesAndExpressionsAreMadeAndEvaluated()
    {
        With(new Dictionary<string, string> {
            { "UP_NSExpression_expressionForKeyPath_", "NSExpression#score" },
            { "UP_NSExpression_expressionForConstantValue_", "NSExpression#ten" },
            { "UP_NSPredicate_predicateWithFormat_argumentArray_", "NSPredicate#name" },
            { "UP_NSPredicate_evaluateWithObject_", "true" },
            { "UP_NSExpression_expressionValueWithObject_context_", _Serializer._Serialize(12) },
        }, () => {
            var score = NSExpression.ExpressionForKeyPath("score");
            // The cast to object selects the constant-value overload, and the constant is sent
            // serialized.
            var ten = NSExpression.Expression((object) 10);
            Assert.Equal(new List<object> { _Serializer._Serialize(10) }, StandIn.LastCall("UP_NSExpression_expressionForConstantValue_"));
            var above = new NSComparisonPredicate(score, ten, NSComparisonPredicateModifier.Direct,
                NSPredicateOperatorType.GreaterThan, NSComparisonPredicateOptions.CaseInsensitivePredicateOption);
            // Left and right expressions go by Uuid, followed by the modifier, operator type and
            // options as numeric strings in that order.
            Assert.Equal(new List<object> { "NSComparisonPredicate", score.Uuid, ten.Uuid, "0", "2", "1" },
                StandIn.LastCall("UP_NSComparisonPredicate_alloc_initWithLeftExpression_rightExpression_modifier_type_options_"));
            var named = NSPredicate.Predicate("name BEGINSWITH %@", new object[] { "A" });
            var both = new NSCompoundPredicate(NSCompoundPredicateType.And, new object[] { above, named });
            // The subpredicates are sent as one serialized array of the two predicate objects.
            Assert.Equal(new List<object> { "NSCompoundPredicate", "1", _Serializer._Serialize(new object[] { above, named }) },
                StandIn.LastCall("UP_NSCompoundPredicate_alloc_initWithType_subpredicates_"));

            var player = new NSObject();
            // Evaluate returns the primed "true", and the object goes in serialized form rather
            // than as a bare Uuid.
            Assert.True(both.Evaluate(player));
            Assert.Equal(new List<object> { both.Uuid, _Serializer._Serialize(player) }, StandIn.LastCall("UP_NSPredicate_evaluateWithObject_"));
            // The serialized 12 decodes back to an int. A null context is still sent, as
            // serialized null.
            Assert.Equal(12, score.ExpressionValue(player, null));
            Assert.Equal(new List<object> { score.Uuid, _Serializer._Serialize(player), _Serializer._Serialize(null) },
                StandIn.LastCall("UP_NSExpression_expressionValueWithObject_context_"));
        });
    }

    [Fact]
    public void AnObservedNotificationReachesTheEventWithItsNameAndUserInfoUntilRemoved()
    {
        var heard = new List<NSNotificationEventArgs>();
        // Starts as a non-null string so the later Assert.Null proves the handler ran and set
        // sender to null.
        object sender = "none";
        EventHandler<NSNotificationEventArgs> handler = (s, e) => { sender = s; heard.Add(e); };
        var name = NSLocale.NSCurrentLocaleDidChangeNotification;
        With(Note("NSNotification#locale", name, null, new Dictionary<object, object> { { "why", "user" } }), () => {
            var center = NSNotificationCenter.DefaultCenter();
            // This class-wide event adds its observer with a null object on the main queue, as the
            // next assert checks.
            NSLocale.AllInstances.CurrentLocaleDidChange += handler;
            var added = StandIn.LastCall(AddObserver);
            Assert.Equal(new List<object> { center.Uuid, name, _Serializer._Serialize(null), NSOperationQueue.MainQueue().Uuid },
                added.GetRange(0, 4));

            var note = NSNotification.Notification(name, null);
            // Posting only records the call. Delivery happens when the test invokes the block.
            center.PostNotification(note);
            Assert.Equal(new List<object> { center.Uuid, note.Uuid }, StandIn.LastCall("UP_NSNotificationCenter_postNotification_"));
            Post((string) added[4], note);
            // The notification's object is null, so the class-wide event reports a null sender.
            Assert.Null(sender);
            Assert.Same(note, Assert.Single(heard).notification);
            Assert.Equal(name, heard[0].name);
            Assert.Equal("user", heard[0].userInfo["why"]);

            NSLocale.AllInstances.CurrentLocaleDidChange -= handler;
            // Removal passes the handle from Note, whose value names this notification's id.
            Assert.Equal(new List<object> { center.Uuid, "{\"type\":\"NSObject\",\"value\":\"observer-of-NSNotification#locale\"}" },
                StandIn.LastCall(RemoveObserver));
            // The block is invoked again after removal, and heard must still hold just one entry.
            Post((string) added[4], note);
            Assert.Single(heard);
        });
    }

    [Fact]
    public void BlockPredicatesAndBlockExpressionsAnswerBackAsJson()
    {
        var player = new NSObject();
        object seen = null;
        // The block returns true only when bindings is null, which the invocation below supplies.
        NSPredicate.Predicate((obj, bindings) => { seen = obj; return bindings == null; });
        // Index 0 of the recorded call is the block id.
        var test = (string) StandIn.LastCall("UP_NSPredicate_predicateWithBlock_")[0];
        // Arguments are passed as parsed JSON, built by deserializing each value's serialized
        // form.
        var answer = StandIn.Invoke(test, new Dictionary<string, object> {
            { "evaluatedObject", Json.Deserialize(_Serializer._Serialize(player)) },
            { "bindings", Json.Deserialize(_Serializer._Serialize(null)) } });
        Assert.Same(player, seen);
        Assert.Equal(true, _Serializer._Deserialize(answer));

        // The block adds the first expression value to the context's bonus. Invoked with
        // expressions [5] and bonus 2, it gives 5 + 2 = 7; the invocation supplies its own
        // expressions rather than the [1] given here.
        NSExpression.Expression((obj, expressions, context) => (int) expressions[0] + (int) context["bonus"], new object[] { 1 });
        var block = (string) StandIn.LastCall("UP_NSExpression_expressionForBlock_arguments_")[0];
        answer = StandIn.Invoke(block, new Dictionary<string, object> {
            { "evaluatedObject", Json.Deserialize(_Serializer._Serialize(player)) },
            { "expressions", Json.Deserialize(_Serializer._Serialize(new object[] { 5 })) },
            { "context", Json.Deserialize(_Serializer._Serialize(new Dictionary<object, object> { { "bonus", 2 } })) } });
        Assert.Equal(7, _Serializer._Deserialize(answer));
    }

    [Fact]
    public void RemovingOneObserverLeavesTheOtherAndAnInstanceEventGetsItsObject()
    {
        // The zone's event is instance-scoped, so its observer is added with the serialized zone
        // as object.
        var zone = new NSTimeZone("Europe/Oslo");
        var name = NSTimeZone.NSSystemTimeZoneDidChangeNotification;
        object sender = null;
        var notes = new List<NSNotification>();
        EventHandler<NSNotificationEventArgs> handler = (s, e) => sender = s;
        Action<NSNotification> observer = note => notes.Add(note);
        With(Note("NSNotification#zone", name, zone, null), () => {
            var center = NSNotificationCenter.DefaultCenter();
            zone.SystemTimeZoneDidChange += handler;
            var onZone = StandIn.LastCall(AddObserver);
            Assert.Equal(_Serializer._Serialize(zone), onZone[2]);
            // A second handle is primed so the center-wide observer's removal can be told apart
            // from the zone's.
            StandIn.Answer(AddObserver, "{\"type\":\"NSObject\",\"value\":\"observer-of-all\"}");
            center.AddObserver(name, null, observer);
            var onAll = StandIn.LastCall(AddObserver);
            var note = NSNotification.Notification(name, zone);
            Post((string) onZone[4], note);
            Post((string) onAll[4], note);
            Assert.Same(zone, sender);
            Assert.Single(notes);

            // Removing with the zone as object does not match the observer added with a null
            // object, so that observer still receives the next post.
            center.RemoveObserver(name, zone, observer);
            Post((string) onAll[4], note);
            Assert.Equal(2, notes.Count);
            // With a matching name, object and action, the observer is removed and its handle
            // passed to removeObserver.
            center.RemoveObserver(name, null, observer);
            Assert.Equal(new List<object> { center.Uuid, "{\"type\":\"NSObject\",\"value\":\"observer-of-all\"}" },
                StandIn.LastCall(RemoveObserver));
            Post((string) onAll[4], note);
            Assert.Equal(2, notes.Count);
            sender = null;
            // The zone's event observer is unaffected by the other removal and still reports the
            // zone as sender.
            Post((string) onZone[4], note);
            Assert.Same(zone, sender);
            zone.SystemTimeZoneDidChange -= handler;
        });
    }
}
