using System.Collections.Generic;
using TELREVIK.iOS.Native.AVFoundation;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.Utils;
using Xunit;

public class AssetExportTests
{
    [Fact]
    public void AnAssetExportsAndItsCompletionHandlerRunsWhenIosCallsIt()
    {
        var source = new NSURL("file:///movie.mov");
        var asset = new AVURLAsset(source, null);
        // The null options argument travels as a typed null value with an empty string.
        Assert.Equal(new List<object> { "AVURLAsset", source.Uuid, "{\"type\":\"null\",\"value\":\"\"}" },
            StandIn.LastCall("UP_AVURLAsset_alloc_initWithURL_options_"));
        StandIn.Set(asset.Uuid, "URL", source.Uuid);
        StandIn.Set(asset.Uuid, "exportable", "true");
        // A size travels as typed JSON and reads back as a Size equal by value to (640, 480).
        StandIn.Set(asset.Uuid, "naturalSize", "{\"type\":\"Size\",\"value\":{\"width\":640,\"height\":480}}");
        Assert.Same(source, asset.URL);
        Assert.True(asset.exportable);
        Assert.Equal(new Size(640, 480), asset.naturalSize);

        var session = new AVAssetExportSession(asset, AVAssetExportSession.AVAssetExportPresetMediumQuality);
        Assert.Equal(new List<object> { "AVAssetExportSession", asset.Uuid, "AVAssetExportPresetMediumQuality" },
            StandIn.LastCall("UP_AVAssetExportSession_alloc_initWithAsset_presetName_"));
        var output = new NSURL("file:///out.m4v");
        session.outputURL = output;
        session.outputFileType = "com.apple.m4v-video";
        Assert.Same(output, session.outputURL);
        Assert.Equal("com.apple.m4v-video", session.outputFileType);

        var done = 0;
        // The completion block is registered, not run, and its callback id is the call's second
        // argument.
        session.ExportAsynchronously(() => done++);
        var call = StandIn.LastCall("UP_AVAssetExportSession_exportAsynchronouslyWithCompletionHandler_");
        Assert.Equal(session.Uuid, call[0]);
        Assert.Equal(0, done);
        var error = new NSError();
        // A status of "4" reads back as Failed.
        StandIn.Set(session.Uuid, "status", "4");
        StandIn.Set(session.Uuid, "error", error.Uuid);
        // The completion handler returns nothing, so the invoke yields null.
        Assert.Null(StandIn.Invoke((string) call[1], new Dictionary<string, object>()));
        Assert.Equal(1, done);
        Assert.Equal(AVAssetExportSessionStatus.Failed, session.status);
        Assert.Same(error, session.error);
    }

    [Fact]
    public void PresetAndFileTypeChecksCarryIosAnswers()
    {
        AVURLAsset asset;
        // These canned replies are cleared in the finally block so that they stay within this
        // test.
        StandIn.Answer("UP_AVURLAsset_assetWithURL_", "AVURLAsset#clip");
        StandIn.Answer("UP_AVAssetExportSession_exportPresetsCompatibleWithAsset_",
            "{\"type\":\"Array\",\"value\":[{\"type\":\"string\",\"value\":\"AVAssetExportPresetLowQuality\"}]}");
        try {
            // The reply id "AVURLAsset#clip" becomes a new AVURLAsset wrapper.
            asset = AVURLAsset.Asset(new NSURL("file:///clip.mov"));
            Assert.IsType<AVURLAsset>(asset);
            Assert.Equal(new object[] { "AVAssetExportPresetLowQuality" }, AVAssetExportSession.ExportPresetsCompatible(asset));
            // Only the asset's id is sent for the preset check.
            Assert.Equal(new List<object> { "AVURLAsset#clip" },
                StandIn.LastCall("UP_AVAssetExportSession_exportPresetsCompatibleWithAsset_"));
        } finally {
            StandIn.Answer("UP_AVURLAsset_assetWithURL_", null);
            StandIn.Answer("UP_AVAssetExportSession_exportPresetsCompatibleWithAsset_", null);
        }

        // Starting at null lets the assertion below prove that the block really set the value.
        bool? compatible = null;
        AVAssetExportSession.DetermineCompatibilityOfExportPreset(AVAssetExportSession.AVAssetExportPresetPassthrough,
            asset, "com.apple.quicktime-movie", ok => compatible = ok);
        var call = StandIn.LastCall(
            "UP_AVAssetExportSession_determineCompatibilityOfExportPreset_withAsset_outputFileType_completionHandler_");
        // The first three arguments are the preset name, the asset id and the file type; the
        // fourth is the callback id.
        Assert.Equal(new object[] { "AVAssetExportPresetPassthrough", asset.Uuid, "com.apple.quicktime-movie" },
            call.GetRange(0, 3));
        StandIn.Invoke((string) call[3], new Dictionary<string, object> { { "compatible", true } });
        Assert.True(compatible);

        var session = new AVAssetExportSession(asset, AVAssetExportSession.AVAssetExportPresetPassthrough);
        object[] types = null;
        session.DetermineCompatibleFileTypes(t => types = t);
        call = StandIn.LastCall("UP_AVAssetExportSession_determineCompatibleFileTypesWithCompletionHandler_");
        // The file types arrive as a typed JSON array string and reach the block as an object[] of
        // strings.
        StandIn.Invoke((string) call[1], new Dictionary<string, object> { { "compatibleFileTypes",
            "{\"type\":\"Array\",\"value\":[{\"type\":\"string\",\"value\":\"public.mpeg-4\"}]}" } });
        Assert.Equal(new object[] { "public.mpeg-4" }, types);
    }
}
