/*
 * Exercises the AVAudioPlayer wrapper against StandIn, which records each native call by name and
 * can be told what a call should answer. The first test checks three things: both constructors
 * pass the class name, the source object's Uuid and an empty string for the null error; the
 * properties read back what was written; and the playback commands forward the player's Uuid. The
 * second test calls the player's delegate handlers directly by name. It checks that each event
 * reaches its subscribed handlers, with the sender and arguments turned back into managed objects.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native.AVFoundation;
using TELREVIK.iOS.Native.Foundation;
using Xunit;

public class AudioTests
{
    /// <summary>
    /// Builds handler arguments from alternating keys and values, so Args("player", id, "flag",
    /// true) gives two entries. An odd count throws at pairs[i + 1], a non-string key throws at the
    /// cast, and a repeated key keeps its last value.
    /// </summary>
    private static Dictionary<string, object> Args(params object[] pairs)
    {
        var args = new Dictionary<string, object>();
        for (int i = 0; i < pairs.Length; i += 2) args[(string) pairs[i]] = pairs[i + 1];
        return args;
    }

    [Fact]
    public void APlayerFromAUrlOrDataPlaysAndKeepsItsSettings()
    {
        var url = new NSURL("file:///song.caf");
        var player = new AVAudioPlayer(url, null);
        // The null error argument goes over as an empty string, the third element.
        Assert.Equal(new List<object> { "AVAudioPlayer", url.Uuid, "" },
            StandIn.LastCall("UP_AVAudioPlayer_alloc_initWithContentsOfURL_error_"));
        var data = NSData.FromByteArray(new byte[] { 1, 2, 3 });
        var fromData = new AVAudioPlayer(data, null);
        Assert.Equal(new List<object> { "AVAudioPlayer", data.Uuid, "" },
            StandIn.LastCall("UP_AVAudioPlayer_alloc_initWithData_error_"));
        // A player built from data still gets its own Uuid, prefixed with the class name.
        Assert.StartsWith("AVAudioPlayer#", fromData.Uuid);

        player.volume = 0.25f;
        player.currentTime = 12.5;
        player.numberOfLoops = -1;
        Assert.Equal(0.25f, player.volume);
        Assert.Equal(12.5, player.currentTime);
        Assert.Equal(-1, player.numberOfLoops);

        player.Play();
        Assert.Equal(new List<object> { player.Uuid }, StandIn.LastCall("UP_AVAudioPlayer_play"));
        player.Pause();
        Assert.Equal(new List<object> { player.Uuid }, StandIn.LastCall("UP_AVAudioPlayer_pause"));
        player.Stop();
        Assert.Equal(new List<object> { player.Uuid }, StandIn.LastCall("UP_AVAudioPlayer_stop"));
        // Answer makes the next playAtTime_ call return "true", which PlayAtTime must parse into a
        // bool. The finally block clears it so later tests are not affected.
        StandIn.Answer("UP_AVAudioPlayer_playAtTime_", "true");
        try {
            Assert.True(player.PlayAtTime(3.5));
            // The time travels as text, so 3.5 appears as "3.5".
            Assert.Equal(new List<object> { player.Uuid, "3.5" }, StandIn.LastCall("UP_AVAudioPlayer_playAtTime_"));
        } finally {
            StandIn.Answer("UP_AVAudioPlayer_playAtTime_", null);
        }
    }

    [Fact]
    public void ThePlayersEventsFireWhenIosCallsItsDelegate()
    {
        var player = new AVAudioPlayer(new NSURL("file:///song.caf"), null);
        var finished = new List<bool>();
        NSError decodeError = null;
        object interrupted = null, finishedBy = null;
        uint endFlags = 0;
        player.DidFinishPlaying += (sender, e) => { finishedBy = sender; finished.Add(e.flag); };
        player.DecodeErrorDidOccur += (sender, e) => decodeError = e.error;
        player.BeginInterruption += (sender, e) => interrupted = sender;
        player.EndInterruption += (sender, e) => endFlags = e.flags;

        // Subscribing installs a native delegate object whose Uuid sits in the player's "delegate"
        // property; the handlers are invoked on that Uuid.
        var delegateUuid = StandIn.Get(player.Uuid, "delegate");
        Assert.Equal(delegateUuid, player.Delegate.Uuid);
        StandIn.InvokeHandler(delegateUuid, "_audioPlayerDidFinishPlaying_successfully__handler",
            Args("player", player.Uuid, "flag", false));
        StandIn.InvokeHandler(delegateUuid, "_audioPlayerDidFinishPlaying_successfully__handler",
            Args("player", player.Uuid, "flag", true));
        // Both the false and the true flag arrive, in order, so no flag value is filtered out.
        Assert.Equal(new[] { false, true }, finished);
        Assert.Same(player, finishedBy);

        // A second handler shares the one delegate; a removed one is no longer called.
        var also = 0;
        EventHandler<AVAudioPlayer.DidFinishPlayingEventArgs> second = (sender, e) => also++;
        player.DidFinishPlaying += second;
        // Adding a second handler must reuse the existing delegate rather than install another.
        Assert.Equal(delegateUuid, StandIn.Get(player.Uuid, "delegate"));
        StandIn.InvokeHandler(delegateUuid, "_audioPlayerDidFinishPlaying_successfully__handler",
            Args("player", player.Uuid, "flag", true));
        player.DidFinishPlaying -= second;
        StandIn.InvokeHandler(delegateUuid, "_audioPlayerDidFinishPlaying_successfully__handler",
            Args("player", player.Uuid, "flag", true));
        Assert.Equal(1, also);
        // Four calls reached the first handler: two before second was added and two after, while
        // second saw only the one call before its removal.
        Assert.Equal(4, finished.Count);

        var error = new NSError();
        // The error arrives only as its Uuid and must resolve to the same NSError instance.
        StandIn.InvokeHandler(delegateUuid, "_audioPlayerDecodeErrorDidOccur_error__handler",
            Args("player", player.Uuid, "error", error.Uuid));
        Assert.Same(error, decodeError);
        StandIn.InvokeHandler(delegateUuid, "_audioPlayerBeginInterruption__handler", Args("player", player.Uuid));
        Assert.Same(player, interrupted);
        StandIn.InvokeHandler(delegateUuid, "_audioPlayerEndInterruption_withOptions__handler",
            Args("player", player.Uuid, "flags", 1));
        // The flags given as int 1 come back as uint 1.
        Assert.Equal(1u, endFlags);
    }
}
