/*
 * Exercises the media library, music player, picker, now-playing info and volume wrappers. It
 * checks the entry point each call reaches and the objects each property builds from stored ids.
 * Three helpers share the work. Answering primes one native answer for the length of an action.
 * Observe subscribes an event while an observer handle is primed and returns the block id from the
 * recorded addObserver call. Post runs that block with the sender primed as the notification
 * object. Ids read back are expected to resolve to wrappers made earlier, so Assert.Same is used
 * where one returns.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.MediaPlayer;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Utils;
using UnityEngine;
using Xunit;

public class MusicTests
{
    private const string AddObserver = "UP_NSNotificationCenter_addObserverForName_object_queue_usingBlock_";

    /// <summary>
    /// Builds the typed JSON array envelope from alternating type and id strings, so it expects an
    /// even count. Example: Array("A", "A#1") gives
    /// {"type":"Array","value":[{"type":"A","value":"A#1"}]}.
    /// </summary>
    private static string Array(params string[] typesAndIds)
    {
        var items = new List<string>();
        for (int i = 0; i < typesAndIds.Length; i += 2)
            items.Add("{\"type\":\"" + typesAndIds[i] + "\",\"value\":\"" + typesAndIds[i + 1] + "\"}");
        return "{\"type\":\"Array\",\"value\":[" + string.Join(",", items) + "]}";
    }

    // Answers what iOS would for one call made inside the action.
    private static void Answering(string entry, string value, Action action)
    {
        StandIn.Answer(entry, value);
        // The answer is cleared in the finally so a failing action cannot leave it for later
        // calls.
        try { action(); } finally { StandIn.Answer(entry, null); }
    }

    // Subscribes as a game script would and returns the block id the library registered for the notification.
    private static string Observe(Action subscribe, string name, NSObject sender)
    {
        Answering(AddObserver, "{\"type\":\"NSObject\",\"value\":\"NSObject#observer\"}", subscribe);
        var call = StandIn.LastCall(AddObserver);
        // Checks the name and the sender scope before handing back call[4], the block id Post will
        // invoke.
        Assert.Equal(name, call[1]);
        Assert.Equal(_Serializer._Serialize(sender), call[2]);
        return (string) call[4];
    }

    // Posts a notification from the sender as iOS would.
    private static void Post(string block, NSObject sender)
    {
        // Only the notification's object is primed, since these tests check the sender each event
        // reports.
        Answering("UP_NSNotification_object", _Serializer._Serialize(sender),
            () => StandIn.Invoke(block, new Dictionary<string, object> { { "note", new NSNotification().Uuid } }));
    }

    [Fact]
    public void AFilteredSongsQueryQueuesAndPlaysItsSongs()
    {
        var query = MPMediaQuery.SongsQuery();
        MPMediaPropertyPredicate byArtist = null;
        // The predicate factory answers with a bare id string, which becomes byArtist's Uuid.
        Answering("UP_MPMediaPropertyPredicate_predicateWithValue_forProperty_comparisonType_", "MPMediaPropertyPredicate#grieg",
            () => byArtist = MPMediaPropertyPredicate.Predicate("Grieg", MPMediaItem.PropertyArtist, MPMediaPredicateComparison.Contains));
        // The value is sent as a typed string, the property by its name "artist", and the
        // comparison as a numeric string.
        Assert.Equal(new List<object> { "{\"type\":\"string\",\"value\":\"Grieg\"}", "artist", "1" },
            StandIn.LastCall("UP_MPMediaPropertyPredicate_predicateWithValue_forProperty_comparisonType_"));
        query.AddFilterPredicate(byArtist);
        Assert.Equal(new List<object> { query.Uuid, byArtist.Uuid }, StandIn.LastCall("UP_MPMediaQuery_addFilterPredicate_"));
        // filterPredicates is a stored property, separate from the addFilterPredicate call above.
        // Reading it must give back the same predicate object.
        query.filterPredicates = new object[] { byArtist };
        Assert.Equal(new object[] { byArtist }, query.filterPredicates);

        // Two items, one collection and one section are stored, so the lengths checked below
        // follow from these strings.
        StandIn.Set(query.Uuid, "items", Array("MPMediaItem", "MPMediaItem#mood", "MPMediaItem", "MPMediaItem#hall"));
        StandIn.Set(query.Uuid, "collections", Array("MPMediaItemCollection", "MPMediaItemCollection#peer"));
        StandIn.Set(query.Uuid, "itemSections", Array("MPMediaQuerySection", "MPMediaQuerySection#M"));
        var items = query.items;
        Assert.Equal(2, items.Length);
        var song = Assert.IsType<MPMediaItem>(items[0]);
        var collection = (MPMediaItemCollection) Assert.Single(query.collections);
        // count is stored as a string and must read back as the unsigned 2u. representativeItem's
        // id is the song's, so the same wrapper comes back.
        StandIn.Set(collection.Uuid, "count", "2");
        StandIn.Set(collection.Uuid, "representativeItem", song.Uuid);
        Assert.Equal(2u, collection.count);
        Assert.Same(song, collection.representativeItem);
        var section = (MPMediaQuerySection) Assert.Single(query.itemSections);
        StandIn.Set(section.Uuid, "title", "M");
        // The range uses its own envelope holding location and length, and is compared to
        // NSRange(0, 2) by value.
        StandIn.Set(section.Uuid, "range", "{\"type\":\"NSRange\",\"value\":{\"location\":0,\"length\":2}}");
        Assert.Equal("M", section.title);
        Assert.Equal(new NSRange(0, 2), section.range);

        // valueForProperty is called with the property name "title" and returns whatever typed
        // value is primed, here a string.
        Answering("UP_MPMediaEntity_valueForProperty_", "{\"type\":\"string\",\"value\":\"Morning Mood\"}",
            () => Assert.Equal("Morning Mood", song.Value(MPMediaItem.PropertyTitle)));
        Assert.Equal(new List<object> { song.Uuid, "title" }, StandIn.LastCall("UP_MPMediaEntity_valueForProperty_"));
        MPMediaItemArtwork artwork = null;
        // The same entry point yields an artwork when primed with that type, so the cast rests on
        // the answer's type field.
        Answering("UP_MPMediaEntity_valueForProperty_", "{\"type\":\"MPMediaItemArtwork\",\"value\":\"MPMediaItemArtwork#1\"}",
            () => artwork = (MPMediaItemArtwork) song.Value(MPMediaItem.PropertyArtwork));
        Answering("UP_MPMediaItemArtwork_imageWithSize_", "UIImage#cover",
            () => Assert.Equal("UIImage#cover", artwork.Image(new Size(64, 32)).Uuid));
        // The Size goes as a typed envelope with width 64 and height 32.
        Assert.Equal(new List<object> { artwork.Uuid, "{\"type\":\"Size\",\"value\":{\"width\":64,\"height\":32}}" },
            StandIn.LastCall("UP_MPMediaItemArtwork_imageWithSize_"));

        var music = MPMusicPlayerController.ApplicationMusicPlayer();
        // The SetQueue overloads reach different entry points for a query and for a collection.
        music.SetQueue(query);
        Assert.Equal(new List<object> { music.Uuid, query.Uuid }, StandIn.LastCall("UP_MPMusicPlayerController_setQueueWithQuery_"));
        music.SetQueue(collection);
        Assert.Equal(new List<object> { music.Uuid, collection.Uuid },
            StandIn.LastCall("UP_MPMusicPlayerController_setQueueWithItemCollection_"));
        music.Play();
        Assert.Equal(new List<object> { music.Uuid }, StandIn.LastCall("UP_MPMusicPlayerController_play"));

        object changedBy = null;
        // The handler only records its sender. The subscription is scoped to this music player.
        var block = Observe(() => music.NowPlayingItemDidChange += (sender, e) => changedBy = sender,
            MPMusicPlayerController.MPMusicPlayerControllerNowPlayingItemDidChangeNotification, music);
        // State is stored before posting, so reads after the event see the new item and
        // playbackState "1" parsed as Playing.
        StandIn.Set(music.Uuid, "nowPlayingItem", song.Uuid);
        StandIn.Set(music.Uuid, "playbackState", "1");
        Post(block, music);
        Assert.Same(music, changedBy);
        Assert.Same(song, music.nowPlayingItem);
        Assert.Equal(MPMusicPlaybackState.Playing, music.playbackState);

        var info = MPNowPlayingInfoCenter.DefaultCenter();
        // The property constants are plain strings, so the dictionary read back has "title" and
        // the rate property name as keys, with the rate still 1.0.
        info.nowPlayingInfo = new Dictionary<object, object> {
            { MPMediaItem.PropertyTitle, "Morning Mood" }, { MPNowPlayingInfoCenter.MPNowPlayingInfoPropertyPlaybackRate, 1.0 } };
        Assert.Equal(new Dictionary<object, object> {
            { "title", "Morning Mood" }, { "MPNowPlayingInfoPropertyPlaybackRate", 1.0 } }, info.nowPlayingInfo);
    }

    [Fact]
    public void ThePickerAndTheLibraryTellWhatTheUserAndIosDid()
    {
        var picker = new MPMediaPickerController(MPMediaType.AnyAudio);
        // The media type is sent as its numeric value in string form.
        Assert.Equal(new List<object> { "MPMediaPickerController", "255" },
            StandIn.LastCall("UP_MPMediaPickerController_alloc_initWithMediaTypes_"));
        MPMediaItemCollection picked = null;
        object pickedBy = null, cancelledBy = null;
        picker.DidPickMediaItems += (sender, e) => { pickedBy = sender; picked = e.mediaItemCollection; };
        picker.DidCancel += (sender, e) => cancelledBy = sender;
        // Subscribing to picker events installs a delegate. Its id is stored under "delegate" on
        // the picker and must match picker.Delegate.
        var delegateUuid = StandIn.Get(picker.Uuid, "delegate");
        Assert.Equal(delegateUuid, picker.Delegate.Uuid);

        // MPMediaPlaylist is made through the collection's initWithItems entry, with its own class
        // name as the first argument.
        var playlist = new MPMediaPlaylist(new object[] { new MPMediaItem() });
        Assert.Equal("MPMediaPlaylist", StandIn.LastCall("UP_MPMediaItemCollection_alloc_initWithItems_")[0]);
        // Picker callbacks arrive on the delegate's handlers, not the picker's, yet must report
        // the picker as sender.
        StandIn.InvokeHandler(delegateUuid, "_mediaPicker_didPickMediaItems__handler",
            new Dictionary<string, object> { { "mediaPicker", picker.Uuid }, { "mediaItemCollection", playlist.Uuid } });
        Assert.Same(playlist, picked);
        Assert.Same(picker, pickedBy);
        StandIn.InvokeHandler(delegateUuid, "_mediaPickerDidCancel__handler",
            new Dictionary<string, object> { { "mediaPicker", picker.Uuid } });
        Assert.Same(picker, cancelledBy);

        var library = MPMediaLibrary.DefaultMediaLibrary();
        object changed = null;
        var block = Observe(() => library.DidChange += (sender, e) => changed = sender,
            MPMediaLibrary.MPMediaLibraryDidChangeNotification, library);
        // Starting native library change notifications is a call separate from subscribing to the
        // event.
        library.BeginGeneratingLibraryChangeNotifications();
        Assert.Equal(new List<object> { library.Uuid },
            StandIn.LastCall("UP_MPMediaLibrary_beginGeneratingLibraryChangeNotifications"));
        Post(block, library);
        Assert.Same(library, changed);

        var playlists = MPMediaQuery.PlaylistsQuery();
        // Each query factory makes its own object, so the playlists and songs queries have
        // different Uuids.
        Assert.NotEqual(MPMediaQuery.SongsQuery().Uuid, playlists.Uuid);
        StandIn.Set(playlists.Uuid, "collections", Array("MPMediaPlaylist", "MPMediaPlaylist#mix"));
        // The type field in the collection's envelope decides the wrapper, so an MPMediaPlaylist
        // comes back.
        Assert.IsType<MPMediaPlaylist>(Assert.Single(playlists.collections));
    }

    [Fact]
    public void TheVolumeViewAndSettingsReachIos()
    {
        var volume = new MPVolumeView(new Rect(10, 20, 200, 40));
        // The volume view is made through UIView's initWithFrame entry with its own class name
        // first, and the Rect is sent as a Rectangle envelope.
        Assert.Equal(new List<object> { "MPVolumeView", "{\"type\":\"Rectangle\",\"value\":{\"x\":10,\"y\":20,\"width\":200,\"height\":40}}" },
            StandIn.LastCall("UP_UIView_alloc_initWithFrame_"));
        // The new view's Uuid starts with its class name.
        Assert.StartsWith("MPVolumeView#", volume.Uuid);
        volume.showsRouteButton = false;
        volume.showsVolumeSlider = true;
        Assert.False(volume.showsRouteButton);
        Assert.True(volume.showsVolumeSlider);
        var thumb = new UIImage();
        volume.SetVolumeThumbImage(thumb, UIControlState.Highlighted);
        // The control state goes as its unsigned numeric value in string form.
        Assert.Equal(new List<object> { volume.Uuid, thumb.Uuid, ((uint) UIControlState.Highlighted).ToString() },
            StandIn.LastCall("UP_MPVolumeView_setVolumeThumbImage_forState_"));

        MPVolumeSettings.AlertShow();
        Assert.NotNull(StandIn.LastCall("UP_MPVolumeSettings_MPVolumeSettingsAlertShow"));
        // The answer "true" must read back as a bool.
        Answering("UP_MPVolumeSettings_MPVolumeSettingsAlertIsVisible", "true", () => Assert.True(MPVolumeSettings.AlertIsVisible()));
    }
}
