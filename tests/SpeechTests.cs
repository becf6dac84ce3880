/*
 * Checks the speech wrapper against StandIn. Constructors, property writes and method calls are
 * matched against the arguments StandIn last recorded for each named native entry point. Delegate
 * callbacks are driven by reading the handler id a delegate stored under a key and invoking it
 * with a dictionary of object uuids. Synthesizer events are routed through one delegate object
 * whose handlers raise the C# events, with the synthesizer as sender.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native.AVFoundation;
using TELREVIK.iOS.Native.Foundation;
using Xunit;

public class SpeechTests
{
    /// <summary>
    /// Overrides only DidStart and keeps the utterance it receives; the second test checks that the
    /// library then registers just that one optional selector.
    /// </summary>
    private class StartOnly : AVSpeechSynthesizerDelegate
    {
        public AVSpeechUtterance Started;
        public override void DidStart(AVSpeechSynthesizer synthesizer, AVSpeechUtterance utterance) { Started = utterance; }
    }

    [Fact]
    public void ASynthesizerSpeaksAnUtteranceAndTellsItsEvents()
    {
        var synthesizer = new AVSpeechSynthesizer();
        var utterance = new AVSpeechUtterance("hello");
        // The constructor is recorded as an alloc-then-init call, with the class name first and
        // the text second.
        Assert.Equal(new List<object> { "AVSpeechUtterance", "hello" }, StandIn.LastCall("UP_AVSpeechUtterance_alloc_initWithString_"));
        utterance.rate = AVSpeechUtterance.DefaultSpeechRate;
        utterance.pitchMultiplier = 1.5f;
        utterance.volume = 0.75f;
        var voice = AVSpeechSynthesisVoice.Voice("nb-NO");
        utterance.voice = voice;
        // rate reads back 0.5 after DefaultSpeechRate was written, alongside the two values set
        // directly.
        Assert.Equal(new[] { 0.5f, 1.5f, 0.75f }, new[] { utterance.rate, utterance.pitchMultiplier, utterance.volume });
        Assert.Same(voice, utterance.voice);
        Assert.Equal(new List<object> { "nb-NO" }, StandIn.LastCall("UP_AVSpeechSynthesisVoice_voiceWithLanguage_"));

        synthesizer.SpeakUtterance(utterance);
        // Native calls take the receiver's uuid first and then each argument's uuid, so the speak
        // call is matched by object identity.
        Assert.Equal(new List<object> { synthesizer.Uuid, utterance.Uuid }, StandIn.LastCall("UP_AVSpeechSynthesizer_speakUtterance_"));
        synthesizer.PauseSpeakingAtBoundary(AVSpeechBoundary.Word);
        // Boundaries travel as their numeric value in text form: Word as "1" here, and Immediate
        // below as "0".
        Assert.Equal(new List<object> { synthesizer.Uuid, "1" }, StandIn.LastCall("UP_AVSpeechSynthesizer_pauseSpeakingAtBoundary_"));
        synthesizer.ContinueSpeaking();
        Assert.Equal(new List<object> { synthesizer.Uuid }, StandIn.LastCall("UP_AVSpeechSynthesizer_continueSpeaking"));
        synthesizer.StopSpeakingAtBoundary(AVSpeechBoundary.Immediate);
        Assert.Equal(new List<object> { synthesizer.Uuid, "0" }, StandIn.LastCall("UP_AVSpeechSynthesizer_stopSpeakingAtBoundary_"));

        var heard = new List<object>();
        object sender = null;
        // sender is captured to show that events are raised with the synthesizer itself as sender,
        // not its delegate object.
        synthesizer.DidStart += (s, e) => { sender = s; heard.AddRange(new object[] { "start", e.utterance }); };
        synthesizer.DidPause += (s, e) => heard.AddRange(new object[] { "pause", e.utterance });
        synthesizer.DidContinue += (s, e) => heard.AddRange(new object[] { "continue", e.utterance });
        synthesizer.DidFinish += (s, e) => heard.AddRange(new object[] { "finish", e.utterance });
        synthesizer.DidCancel += (s, e) => heard.AddRange(new object[] { "cancel", e.utterance });
        synthesizer.WillSpeakRangeOfSpeechString += (s, e) => heard.AddRange(new object[] { e.characterRange, e.utterance });

        // Subscribing made the synthesizer set its native delegate property; that uuid is where
        // each handler id is stored.
        var speechDelegate = StandIn.Get(synthesizer.Uuid, "delegate");
        var args = new Dictionary<string, object> { { "synthesizer", synthesizer.Uuid }, { "utterance", utterance.Uuid } };
        // The five per-utterance handler keys share one pattern, so each is built from its
        // selector name; each answers null because these callbacks return nothing.
        foreach (var selector in new[] { "didStart", "didPause", "didContinue", "didFinish", "didCancel" })
            Assert.Null(StandIn.InvokeHandler(speechDelegate, "_speechSynthesizer_" + selector + "SpeechUtterance__handler", args));
        // The range arrives as a typed NSRange JSON object, which decodes into NSRange(6, 5) as
        // asserted below.
        args["characterRange"] = new Dictionary<string, object> {
            { "type", "NSRange" }, { "value", new Dictionary<string, object> { { "location", 6 }, { "length", 5 } } } };
        StandIn.InvokeHandler(speechDelegate, "_speechSynthesizer_willSpeakRangeOfSpeechString_utterance__handler", args);
        // The order of heard shows that each native callback raised exactly its own event, once,
        // with the utterance resolved back to the same C# object.
        Assert.Equal(new object[] { "start", utterance, "pause", utterance, "continue", utterance, "finish", utterance,
            "cancel", utterance, new NSRange(6, 5), utterance }, heard);
        Assert.Same(synthesizer, sender);
    }

    [Fact]
    public void ADelegateRegistersOnlyTheHandlersItOverrides()
    {
        var only = new StartOnly();
        // Creating the delegate sends its list of overrides as a typed JSON array that holds only
        // the didStart selector.
        Assert.Equal(new List<object> { only.Uuid, "{\"type\":\"Array\",\"value\":[{\"type\":\"string\",\"value\":\"speechSynthesizer:didStartSpeechUtterance:\"}]}" },
            StandIn.LastCall("UP_ProtocolBase_add_optionals"));
        // No handler id was stored for the selectors it does not override, so Get returns null for
        // each of those keys.
        foreach (var selector in new[] { "didPause", "didContinue", "didFinish", "didCancel" })
            Assert.Null(StandIn.Get(only.Uuid, "_speechSynthesizer_" + selector + "SpeechUtterance__handler"));
        Assert.Null(StandIn.Get(only.Uuid, "_speechSynthesizer_willSpeakRangeOfSpeechString_utterance__handler"));

        var utterance = new AVSpeechUtterance("hi");
        // A fresh synthesizer is passed; only the utterance is checked, through the object kept by
        // the override.
        StandIn.InvokeHandler(only.Uuid, "_speechSynthesizer_didStartSpeechUtterance__handler",
            new Dictionary<string, object> { { "synthesizer", new AVSpeechSynthesizer().Uuid }, { "utterance", utterance.Uuid } });
        Assert.Same(utterance, only.Started);
    }

    [Fact]
    public void EventsShareOneDelegateAndARemovedHandlerIsNotCalled()
    {
        var synthesizer = new AVSpeechSynthesizer();
        var finished = 0;
        // Kept in a variable so that the same handler instance can be unsubscribed later.
        EventHandler<AVSpeechSynthesizer.DidFinishEventArgs> onFinish = (s, e) => finished++;
        synthesizer.DidFinish += onFinish;
        var first = synthesizer.Delegate;
        synthesizer.DidCancel += (s, e) => { };
        // A second subscription reuses the delegate made for the first instead of replacing it.
        Assert.Same(first, synthesizer.Delegate);
        var args = new Dictionary<string, object> { { "synthesizer", synthesizer.Uuid }, { "utterance", new AVSpeechUtterance("x").Uuid } };
        StandIn.InvokeHandler(first.Uuid, "_speechSynthesizer_didFinishSpeechUtterance__handler", args);
        synthesizer.DidFinish -= onFinish;
        // The native handler is still reachable and is invoked again, yet finished stays at 1, so
        // removal detaches only the C# handler.
        StandIn.InvokeHandler(first.Uuid, "_speechSynthesizer_didFinishSpeechUtterance__handler", args);
        Assert.Equal(1, finished);
    }
}
