/*
 * Drives the movie player wrappers through StandIn and checks three things. Each C# call must
 * reach the entry point named after its selector, with the object's Uuid first. Properties must
 * read back what StandIn.Set stores. Notification events must subscribe, fire and unsubscribe
 * through the default notification center. Post plays the native side of a notification: it primes
 * the NSNotification object, name and userInfo answers, runs the registered block, then clears
 * those answers in a finally. The observer answer must be primed before an event is subscribed,
 * because += is what records the addObserver call.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.MediaPlayer;
using TELREVIK.iOS.Native.UIKit;
using Xunit;

public class MovieTests
{
    /// <summary>
    /// Entry point for adding a block observer. Its recorded call holds the notification name at
    /// index 1, the serialized sender at index 2 and the block id at index 4.
    /// </summary>
    private const string AddObserver = "UP_NSNotificationCenter_addObserverForName_object_queue_usingBlock_";

    // Posts a notification as iOS would: invokes the block that the library registered for it.
    private static void Post(string block, NSObject sender, string name, Dictionary<object, object> userInfo)
    {
        // The new notification only supplies a Uuid. Its name, object and userInfo are read
        // through the answers primed below, so those must be set before the block runs.
        var note = new NSNotification();
        StandIn.Answer("UP_NSNotification_object", _Serializer._Serialize(sender));
        StandIn.Answer("UP_NSNotification_name", name);
        StandIn.Answer("UP_NSNotification_userInfo", _Serializer._Serialize(userInfo));
        try {
            StandIn.Invoke(block, new Dictionary<string, object> { { "note", note.Uuid } });
        } finally {
            // Cleared even if the handler throws, so a failing assertion inside the block cannot
            // leave these answers for later calls.
            StandIn.Answer("UP_NSNotification_object", null);
            StandIn.Answer("UP_NSNotification_name", null);
            StandIn.Answer("UP_NSNotification_userInfo", null);
        }
    }

    [Fact]
    public void AMoviePlaysAndTellsWhenItFinishes()
    {
        var url = new NSURL("http://example.com/movie.m3u8");
        var player = new MPMoviePlayerController(url);
        // Construction goes through alloc/init: the class name comes first, and the URL is passed
        // by its Uuid rather than its string.
        Assert.Equal(new List<object> { "MPMoviePlayerController", url.Uuid },
            StandIn.LastCall("UP_MPMoviePlayerController_alloc_initWithContentURL_"));
        player.Play();
        Assert.Equal(new List<object> { player.Uuid }, StandIn.LastCall("UP_MPMoviePlayerController_play"));
        player.Pause();
        Assert.Equal(new List<object> { player.Uuid }, StandIn.LastCall("UP_MPMoviePlayerController_pause"));
        player.Stop();
        Assert.Equal(new List<object> { player.Uuid }, StandIn.LastCall("UP_MPMoviePlayerController_stop"));
        // Native enum values are stored as strings. Here "2" must read back as Paused.
        StandIn.Set(player.Uuid, "playbackState", "2");
        Assert.Equal(MPMoviePlaybackState.Paused, player.playbackState);
        // Each value written here goes to a stored property and must read back unchanged,
        // including the double 7.5.
        player.controlStyle = MPMovieControlStyle.Fullscreen;
        player.scalingMode = MPMovieScalingMode.AspectFill;
        player.currentPlaybackTime = 7.5;
        Assert.Equal(MPMovieControlStyle.Fullscreen, player.controlStyle);
        Assert.Equal(MPMovieScalingMode.AspectFill, player.scalingMode);
        Assert.Equal(7.5, player.currentPlaybackTime);

        // These captures stay null until the block runs, so the asserts below prove the event
        // fired through the posted notification.
        string finished = null;
        Dictionary<object, object> userInfo = null;
        object sender = null;
        EventHandler<NSNotificationEventArgs> handler = (s, e) => { sender = s; finished = e.name; userInfo = e.userInfo; };
        // This answer becomes the observer handle the library keeps for later removal. It is
        // primed only around += and cleared in the finally.
        StandIn.Answer(AddObserver, "{\"type\":\"NSObject\",\"value\":\"NSObject#observer\"}");
        try {
            player.PlaybackDidFinish += handler;
        } finally {
            StandIn.Answer(AddObserver, null);
        }
        var call = StandIn.LastCall(AddObserver);
        // Index 1 is the name and index 2 the serialized player, so the subscription is scoped to
        // this player's notifications.
        Assert.Equal(MPMoviePlayerController.MPMoviePlayerPlaybackDidFinishNotification, call[1]);
        Assert.Equal(_Serializer._Serialize(player), call[2]);
        // call[4] is the registered block id. Putting the finish reason in userInfo checks that
        // the int survives serialization into the event args.
        Post((string) call[4], player, MPMoviePlayerController.MPMoviePlayerPlaybackDidFinishNotification,
            new Dictionary<object, object> {
                { MPMoviePlayerController.MPMoviePlayerPlaybackDidFinishReasonUserInfoKey, (int) MPMovieFinishReason.UserExited } });
        // Same rather than Equal: the sender must be the very wrapper instance created above.
        Assert.Same(player, sender);
        Assert.Equal(MPMoviePlayerController.MPMoviePlayerPlaybackDidFinishNotification, finished);
        Assert.Equal((int) MPMovieFinishReason.UserExited,
            userInfo[MPMoviePlayerController.MPMoviePlayerPlaybackDidFinishReasonUserInfoKey]);

        // Removing the handler must pass the stored observer handle to removeObserver on the
        // default center.
        player.PlaybackDidFinish -= handler;
        Assert.Equal(new List<object> { NSNotificationCenter.DefaultCenter().Uuid, "{\"type\":\"NSObject\",\"value\":\"NSObject#observer\"}" },
            StandIn.LastCall("UP_NSNotificationCenter_removeObserver_"));
        finished = null;
        // Invoking the old block after removal must not reach the handler, so finished stays null.
        Post((string) call[4], player, MPMoviePlayerController.MPMoviePlayerPlaybackDidFinishNotification, null);
        Assert.Null(finished);
    }

    [Fact]
    public void AccessAndErrorLogsAndTimedMetadataCarryTheirEvents()
    {
        // Logs are reached by id. Set links the player to log ids, each log to an events array,
        // and each event to its field values.
        var player = new MPMoviePlayerController(new NSURL("http://example.com/live.m3u8"));
        StandIn.Set(player.Uuid, "accessLog", "MPMovieAccessLog#a");
        StandIn.Set(player.Uuid, "errorLog", "MPMovieErrorLog#e");
        // Arrays use the typed JSON envelope, and each item names its wrapper type, so the casts
        // to the event types below succeed.
        StandIn.Set("MPMovieAccessLog#a", "events", "{\"type\":\"Array\",\"value\":[{\"type\":\"MPMovieAccessLogEvent\",\"value\":\"MPMovieAccessLogEvent#1\"}]}");
        StandIn.Set("MPMovieErrorLog#e", "events", "{\"type\":\"Array\",\"value\":[{\"type\":\"MPMovieErrorLogEvent\",\"value\":\"MPMovieErrorLogEvent#1\"}]}");
        StandIn.Set("MPMovieAccessLogEvent#1", "observedBitrate", "1500000.5");
        StandIn.Set("MPMovieAccessLogEvent#1", "numberOfStalls", "3");
        StandIn.Set("MPMovieAccessLogEvent#1", "URI", "http://example.com/live.m3u8");
        StandIn.Set("MPMovieErrorLogEvent#1", "errorStatusCode", "-12938");
        StandIn.Set("MPMovieErrorLogEvent#1", "errorDomain", "CoreMediaErrorDomain");
        var date = new DateTime(2026, 3, 4, 5, 6, 7, DateTimeKind.Utc);
        // The date is stored as whole seconds taken from DateTime ticks (ten million per second).
        // The value has no fractional second, so reading it back must give an equal DateTime.
        StandIn.Set("MPMovieErrorLogEvent#1", "date", (date.Ticks / 10000000).ToString());

        // Assert.Single fails on an empty or longer array, so exactly one event must come back
        // from each log.
        var access = (MPMovieAccessLogEvent) Assert.Single(player.accessLog.events);
        Assert.Equal(1500000.5, access.observedBitrate);
        Assert.Equal(3, access.numberOfStalls);
        Assert.Equal("http://example.com/live.m3u8", access.URI);
        var error = (MPMovieErrorLogEvent) Assert.Single(player.errorLog.events);
        Assert.Equal(-12938, error.errorStatusCode);
        Assert.Equal("CoreMediaErrorDomain", error.errorDomain);
        Assert.Equal(date, error.date);

        // TimedMetadata is a method call, not a stored property, so its array is primed as an
        // answer and cleared in the finally.
        StandIn.Answer("UP_MPMoviePlayerController_timedMetadata",
            "{\"type\":\"Array\",\"value\":[{\"type\":\"MPTimedMetadata\",\"value\":\"MPTimedMetadata#1\"}]}");
        try {
            var metadata = (MPTimedMetadata) Assert.Single(player.TimedMetadata());
            StandIn.Set(metadata.Uuid, "key", "title");
            // The value is stored in a typed envelope and reads back as a plain string, while key
            // and timestamp are raw strings parsed as stored.
            StandIn.Set(metadata.Uuid, "value", "{\"type\":\"string\",\"value\":\"Song\"}");
            StandIn.Set(metadata.Uuid, "timestamp", "12.25");
            Assert.Equal("title", metadata.key);
            Assert.Equal("Song", metadata.value);
            Assert.Equal(12.25, metadata.timestamp);
        } finally {
            StandIn.Answer("UP_MPMoviePlayerController_timedMetadata", null);
        }
    }

    [Fact]
    public void AMovieScreenIsPresentedAndDismissedByAViewController()
    {
        var url = new NSURL("file:///intro.mp4");
        // The movie view controller has its own alloc/init entry, separate from the player's.
        var movieScreen = new MPMoviePlayerViewController(url);
        Assert.Equal(new List<object> { "MPMoviePlayerViewController", url.Uuid },
            StandIn.LastCall("UP_MPMoviePlayerViewController_alloc_initWithContentURL_"));
        // moviePlayer is stored as a bare id string, and reading it must give an
        // MPMoviePlayerController carrying that Uuid.
        StandIn.Set(movieScreen.Uuid, "moviePlayer", "MPMoviePlayerController#intro");
        Assert.Equal("MPMoviePlayerController#intro", movieScreen.moviePlayer.Uuid);

        var game = new UIViewController();
        // The presenter's Uuid goes first and the movie screen's second. No animated flag appears
        // among the recorded arguments.
        game.PresentMoviePlayerViewController(movieScreen);
        Assert.Equal(new List<object> { game.Uuid, movieScreen.Uuid },
            StandIn.LastCall("UP_UIViewController_presentMoviePlayerViewControllerAnimated_"));
        game.DismissMoviePlayerViewControllerAnimated();
        Assert.Equal(new List<object> { game.Uuid },
            StandIn.LastCall("UP_UIViewController_dismissMoviePlayerViewControllerAnimated"));
    }
}
