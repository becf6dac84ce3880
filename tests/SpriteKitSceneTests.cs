/*
 * Tests the SpriteKit scene-graph wrappers against StandIn: presenting scenes, adding and finding
 * nodes, building and running actions, node subtypes, texture atlases, keyframe sequences and
 * blocks that take nodes. Each test primes the factories it calls with StandIn.Answer and clears
 * them in finally, since primed answers stay in the process-wide state shared by every test.
 * Objects go to native code by uuid, arrays as typed JSON arrays and numbers as text. Blocks and
 * completion handlers are registered as callback ids, which the tests invoke with argument
 * dictionaries to play the native side.
 */
using System.Collections.Generic;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.CoreImage;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.SpriteKit;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Utils;
using UnityEngine;
using Xunit;

public class SpriteKitSceneTests
{
    /// <summary>
    /// One shared empty argument dictionary for callbacks that take no arguments; nothing writes to
    /// it.
    /// </summary>
    private static readonly Dictionary<string, object> NoArgs = new Dictionary<string, object>();

    [Fact]
    public void AViewPresentsASceneWhoseNodesRunActionsWithCompletion()
    {
        var view = new SKView(new Rect(0, 0, 320, 480));
        var scene = new SKScene(new Size(320, 480));
        var sprite = new SKSpriteNode("ship");
        var actions = new[] { "moveTo_duration_", "rotateByAngle_duration_", "fadeOutWithDuration_",
            "group_", "sequence_", "repeatAction_count_" };
        // Each primed action answers a uuid built from its selector, so the recorded group and
        // sequence arguments can be checked by name.
        StandIn.Answer("UP_SKTransition_doorwayWithDuration_", "SKTransition#door");
        foreach (var action in actions) StandIn.Answer("UP_SKAction_" + action, "SKAction#" + action);
        try {
            view.PresentScene(scene, SKTransition.Doorway(0.5));
            Assert.Equal(new List<object> { view.Uuid, scene.Uuid, "SKTransition#door" },
                StandIn.LastCall("UP_SKView_presentScene_transition_"));
            // The view's scene property is seeded after presenting, so reading it back checks the
            // lookup from uuid to the same SKScene.
            StandIn.Set(view.Uuid, "scene", scene.Uuid);
            Assert.Same(scene, view.scene);

            sprite.name = "ship";
            sprite.position = new Vector2(10, 20);
            // SetScale is recorded as a call, with the scale sent as the text "2".
            sprite.SetScale(2);
            scene.AddChild(sprite);
            Assert.Equal(new List<object> { scene.Uuid, sprite.Uuid }, StandIn.LastCall("UP_SKNode_addChild_"));
            Assert.Equal(new Vector2(10, 20), sprite.position);
            Assert.Equal(new List<object> { sprite.Uuid, "2" }, StandIn.LastCall("UP_SKNode_setScale_"));
            // childNodeWithName answers the sprite's uuid, which resolves to the existing sprite
            // object.
            StandIn.Answer("UP_SKNode_childNodeWithName_", sprite.Uuid);
            Assert.Same(sprite, scene.ChildNode("ship"));
            Assert.Equal(new List<object> { scene.Uuid, "ship" }, StandIn.LastCall("UP_SKNode_childNodeWithName_"));

            var move = SKAction.MoveTo(new Vector2(100, 0), 1);
            var turn = SKAction.RotateByAngle(3.5f, 1);
            // Group takes an object array, which goes out as a typed JSON array of SKAction
            // entries, each holding a primed uuid.
            var both = SKAction.Group(new object[] { move, turn });
            Assert.Equal(new List<object> { "{\"type\":\"Array\",\"value\":[{\"type\":\"SKAction\",\"value\":\"SKAction#moveTo_duration_\"},"
                + "{\"type\":\"SKAction\",\"value\":\"SKAction#rotateByAngle_duration_\"}]}" }, StandIn.LastCall("UP_SKAction_group_"));
            // Nesting passes uuids along: repeatAction_count_ gets the sequence's primed uuid and
            // the count 2 as text.
            var twice = SKAction.RepeatAction(SKAction.Sequence(new object[] { both, SKAction.FadeOut(0.25) }), 2);
            Assert.Equal(new List<object> { "SKAction#sequence_", "2" }, StandIn.LastCall("UP_SKAction_repeatAction_count_"));
            var finished = 0;
            sprite.RunAction(twice, () => finished++);
            // The completion is recorded as a third argument holding a callback id; invoking it
            // once raises finished to 1 and returns null.
            var call = StandIn.LastCall("UP_SKNode_runAction_completion_");
            Assert.Equal(new object[] { sprite.Uuid, "SKAction#repeatAction_count_" }, call.GetRange(0, 2));
            Assert.Null(StandIn.Invoke((string) call[2], NoArgs));
            Assert.Equal(1, finished);

            sprite.RemoveFromParent();
            Assert.Equal(new List<object> { sprite.Uuid }, StandIn.LastCall("UP_SKNode_removeFromParent"));
        } finally {
            StandIn.Answer("UP_SKTransition_doorwayWithDuration_", null);
            StandIn.Answer("UP_SKNode_childNodeWithName_", null);
            foreach (var action in actions) StandIn.Answer("UP_SKAction_" + action, null);
        }
    }

    [Fact]
    public void SceneNodeGivesTheSceneThatIosMade()
    {
        // Node returns an SKScene whose uuid starts with "SKScene#", and a second call yields the
        // very same C# object.
        var scene = SKScene.Node();
        Assert.StartsWith("SKScene#", scene.Uuid);
        Assert.Same(scene, SKScene.Node());
    }

    [Fact]
    public void EachKindOfNodeCarriesItsObjectsAndValues()
    {
        // Path and filter come from _Create with fixed uuids; the node properties must hand back
        // those same instances.
        var path = (CGPath) _ObjectCache._Create(typeof(CGPath), "CGPath#outline");
        var shape = new SKShapeNode();
        shape.path = path;
        Assert.Same(path, shape.path);

        var filter = (CIFilter) _ObjectCache._Create(typeof(CIFilter), "CIFilter#blur");
        var effect = new SKEffectNode();
        effect.filter = filter;
        Assert.Same(filter, effect.filter);
        var crop = new SKCropNode();
        // maskNode takes another node, here the effect node, and resolves back to the same object.
        crop.maskNode = effect;
        Assert.Same(effect, crop.maskNode);

        var emitter = new SKEmitterNode();
        emitter.particlePositionRange = new CGVector(4, 8);
        Assert.Equal(new CGVector(4, 8), emitter.particlePositionRange);

        var video = new SKVideoNode("intro.mp4");
        // The video node's constructor is recorded as alloc plus init, with the class name and the
        // file name.
        Assert.Equal(new List<object> { "SKVideoNode", "intro.mp4" }, StandIn.LastCall("UP_SKVideoNode_alloc_initWithVideoFileNamed_"));
        video.size = new Size(64, 48);
        Assert.Equal(48f, video.size.Height);
        video.Play();
        Assert.Equal(new List<object> { video.Uuid }, StandIn.LastCall("UP_SKVideoNode_play"));

        StandIn.Answer("UP_SKTransition_transitionWithCIFilter_duration_", "SKTransition#filtered");
        try {
            // The filtered transition sends the filter's uuid and the duration as the text "1".
            Assert.Equal("SKTransition#filtered", SKTransition.Transition(filter, 1).Uuid);
            Assert.Equal(new List<object> { "CIFilter#blur", "1" }, StandIn.LastCall("UP_SKTransition_transitionWithCIFilter_duration_"));
        } finally {
            StandIn.Answer("UP_SKTransition_transitionWithCIFilter_duration_", null);
        }
    }

    [Fact]
    public void TexturesComeFromAnAtlasAndTellWhenPreloaded()
    {
        StandIn.Answer("UP_SKTextureAtlas_atlasNamed_", "SKTextureAtlas#sprites");
        StandIn.Answer("UP_SKTextureAtlas_textureNamed_", "SKTexture#ship");
        try {
            var atlas = SKTextureAtlas.AtlasNamed("sprites");
            // textureNames is seeded as a typed JSON array holding one string, which the wrapper
            // decodes into an object array containing "ship.png".
            StandIn.Set(atlas.Uuid, "textureNames", "{\"type\":\"Array\",\"value\":[{\"type\":\"string\",\"value\":\"ship.png\"}]}");
            Assert.Equal(new object[] { "ship.png" }, atlas.textureNames);
            var texture = atlas.TextureNamed("ship.png");
            Assert.Equal(new List<object> { "SKTextureAtlas#sprites", "ship.png" }, StandIn.LastCall("UP_SKTextureAtlas_textureNamed_"));
            // Building a sprite from a texture sends the texture's primed uuid; the node itself is
            // not kept.
            new SKSpriteNode(texture);
            Assert.Equal(new List<object> { "SKSpriteNode", "SKTexture#ship" }, StandIn.LastCall("UP_SKSpriteNode_alloc_initWithTexture_"));

            var loaded = 0;
            atlas.Preload(() => loaded++);
            // The atlas completion id is the second recorded argument, after the atlas uuid.
            StandIn.Invoke((string) StandIn.LastCall("UP_SKTextureAtlas_preloadWithCompletionHandler_")[1], NoArgs);
            SKTexture.PreloadTextures(new object[] { texture }, () => loaded++);
            var call = StandIn.LastCall("UP_SKTexture_preloadTextures_withCompletionHandler_");
            // Preloading a list sends it as a typed array of texture uuids, and the completion id
            // is the second argument.
            Assert.Equal("{\"type\":\"Array\",\"value\":[{\"type\":\"SKTexture\",\"value\":\"SKTexture#ship\"}]}", call[0]);
            StandIn.Invoke((string) call[1], NoArgs);
            // Each completion handler ran once, giving 2.
            Assert.Equal(2, loaded);
        } finally {
            StandIn.Answer("UP_SKTextureAtlas_atlasNamed_", null);
            StandIn.Answer("UP_SKTextureAtlas_textureNamed_", null);
        }
    }

    [Fact]
    public void AKeyframeValueSetComesBack()
    {
        // Values and times are parallel object arrays: one red keyframe at time 0.
        var colors = new SKKeyframeSequence(new object[] { UIColor.RedColor() }, new object[] { 0f });
        var blue = UIColor.BlueColor();
        colors.SetKeyframeValue(blue, 0);
        // The second argument sent by setKeyframeValue is captured, which is the serialized form
        // of blue. It is reused below as the primed answer for reads.
        var stored = (string) StandIn.LastCall("UP_SKKeyframeSequence_setKeyframeValue_forIndex_")[1];
        colors.AddKeyframeValue(0.5f, 1);
        // Likewise, the float 0.5 is captured in the form the wrapper sent it.
        var added = (string) StandIn.LastCall("UP_SKKeyframeSequence_addKeyframeValue_time_")[1];
        try {
            StandIn.Answer("UP_SKKeyframeSequence_getKeyframeValueForIndex_", stored);
            // Feeding back what the wrapper sent yields the same UIColor object and, below, 0.5f,
            // so values survive a round trip through their serialized form.
            Assert.Same(blue, colors.GetKeyframeValue(0));
            Assert.Equal(new List<object> { colors.Uuid, "0" }, StandIn.LastCall("UP_SKKeyframeSequence_getKeyframeValueForIndex_"));
            StandIn.Answer("UP_SKKeyframeSequence_getKeyframeValueForIndex_", added);
            Assert.Equal(0.5f, colors.GetKeyframeValue(1));
            StandIn.Answer("UP_SKKeyframeSequence_sampleAtTime_", stored);
            // sampleAtTime decodes its answer the same way as the index getter.
            Assert.Same(blue, colors.SampleAtTime(0.25f));
        } finally {
            StandIn.Answer("UP_SKKeyframeSequence_getKeyframeValueForIndex_", null);
            StandIn.Answer("UP_SKKeyframeSequence_sampleAtTime_", null);
        }
    }

    [Fact]
    public void BlocksGetTheNodeIosHandsThem()
    {
        var scene = new SKScene();
        var rock = new SKSpriteNode();
        var seen = new List<object>();
        StandIn.Answer("UP_SKAction_customActionWithDuration_actionBlock_", "SKAction#custom");
        try {
            // The custom block takes a node and an elapsed time; its callback id is the second
            // recorded argument, after the duration.
            var custom = SKAction.CustomAction(2, (node, elapsed) => { seen.Add(node); seen.Add(elapsed); });
            Assert.Equal("SKAction#custom", custom.Uuid);
            var block = (string) StandIn.LastCall("UP_SKAction_customActionWithDuration_actionBlock_")[1];
            // elapsedTime is sent as the double 0.75 and reaches the block as 0.75f, as the final
            // assertion shows.
            StandIn.Invoke(block, new Dictionary<string, object> { { "node", rock.Uuid }, { "elapsedTime", 0.75 } });
        } finally {
            StandIn.Answer("UP_SKAction_customActionWithDuration_actionBlock_", null);
        }
        // The name pattern passes through unchanged; the block's id is the third argument, after
        // the scene uuid and the name.
        scene.EnumerateChildNodes("//rock", (node, stop) => { seen.Add(node); seen.Add(stop); });
        var call = StandIn.LastCall("UP_SKNode_enumerateChildNodesWithName_usingBlock_");
        Assert.Equal("//rock", call[1]);
        StandIn.Invoke((string) call[2], new Dictionary<string, object> { { "node", rock.Uuid }, { "stop", false } });
        // Both blocks got the rock node resolved from its uuid, then the elapsed time or the stop
        // flag.
        Assert.Equal(new object[] { rock, 0.75f, rock, false }, seen);
    }
}
