/*
 * Drives the SpriteKit physics wrapper against StandIn. Factory entry points are primed with
 * StandIn.Answer so they return a chosen uuid, then cleared in finally blocks, because primed
 * answers live in process-wide state that later tests would otherwise see. Points, sizes and
 * vectors cross as typed JSON strings. Results come back as C# objects looked up by uuid, which is
 * why identity is checked with Assert.Same. Contact delegate handlers and enumeration blocks are
 * fired through the callback ids the library registered.
 */
using System;
using System.Collections.Generic;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.SpriteKit;
using TELREVIK.Utils;
using UnityEngine;
using Xunit;

public class SpriteKitPhysicsTests
{
    /// <summary>
    /// Records the order of callbacks and the last contact, so both the dispatch and the decoded
    /// contact can be checked.
    /// </summary>
    private class Contacts : SKPhysicsContactDelegate
    {
        public readonly List<string> Heard = new List<string>();
        public SKPhysicsContact Last;
        public override void DidBegin(SKPhysicsContact contact) { Heard.Add("begin"); Last = contact; }
        public override void DidEnd(SKPhysicsContact contact) { Heard.Add("end"); Last = contact; }
    }

    /// <summary>
    /// Seeds the scene's physicsWorld property with a uuid built from the scene's own, then reads
    /// it through the wrapper, which turns that uuid into an SKPhysicsWorld.
    /// </summary>
    private static SKPhysicsWorld WorldOf(SKScene scene)
    {
        StandIn.Set(scene.Uuid, "physicsWorld", "SKPhysicsWorld#" + scene.Uuid);  // iOS makes it with the scene
        return scene.physicsWorld;
    }

    [Fact]
    public void BodiesFallInTheSceneWorldAndTheContactDelegateHearsThemMeet()
    {
        var world = WorldOf(new SKScene(new Size(320, 480)));
        world.gravity = new CGVector(0, -9.8f);
        Assert.Equal(new CGVector(0, -9.8f), world.gravity);

        // Both body factories are primed so the returned bodies carry known uuids; the finally
        // clause clears them even when an assertion fails.
        StandIn.Answer("UP_SKPhysicsBody_bodyWithCircleOfRadius_", "SKPhysicsBody#ball");
        StandIn.Answer("UP_SKPhysicsBody_bodyWithRectangleOfSize_", "SKPhysicsBody#box");
        try {
            // Body is overloaded: a float radius goes to the circle factory and a Size goes to the
            // rectangle factory.
            var ball = SKPhysicsBody.Body(5f);
            Assert.Equal(new List<object> { "5" }, StandIn.LastCall("UP_SKPhysicsBody_bodyWithCircleOfRadius_"));
            var box = SKPhysicsBody.Body(new Size(10, 20));
            Assert.Equal(new List<object> { "{\"type\":\"Size\",\"value\":{\"width\":10,\"height\":20}}" },
                StandIn.LastCall("UP_SKPhysicsBody_bodyWithRectangleOfSize_"));
            ball.mass = 2.5f;
            ball.velocity = new CGVector(1, -3);
            // 0x80000001 has its top bit set, so reading back 0x80000001u checks that the mask
            // keeps its full unsigned 32-bit value.
            ball.categoryBitMask = 0x80000001;
            ball.contactTestBitMask = 2;
            Assert.Equal(2.5f, ball.mass);
            Assert.Equal(new CGVector(1, -3), ball.velocity);
            Assert.Equal(0x80000001u, ball.categoryBitMask);
            Assert.Equal(2u, ball.contactTestBitMask);
            var node = new SKSpriteNode();
            node.physicsBody = ball;
            Assert.Same(ball, node.physicsBody);

            var contacts = new Contacts();
            world.contactDelegate = contacts;
            Assert.Same(contacts, world.contactDelegate);
            // The contact exists only as seeded properties: two body uuids and a Point JSON
            // string, which the wrapper turns back into the bodies above and a Vector2.
            StandIn.Set("SKPhysicsContact#hit", "bodyA", ball.Uuid);
            StandIn.Set("SKPhysicsContact#hit", "bodyB", box.Uuid);
            StandIn.Set("SKPhysicsContact#hit", "contactPoint", "{\"type\":\"Point\",\"value\":{\"x\":3,\"y\":4}}");
            var args = new Dictionary<string, object> { { "contact", "SKPhysicsContact#hit" } };
            // Handler ids are stored under the delegate's own uuid; the begin handler answers null
            // because the callback returns nothing.
            Assert.Null(StandIn.InvokeHandler(contacts.Uuid, "_didBeginContact__handler", args));
            Assert.Same(ball, contacts.Last.bodyA);
            Assert.Same(box, contacts.Last.bodyB);
            Assert.Equal(new Vector2(3, 4), contacts.Last.contactPoint);
            StandIn.InvokeHandler(contacts.Uuid, "_didEndContact__handler", args);
            Assert.Equal(new[] { "begin", "end" }, contacts.Heard);
            // Both callbacks resolve the same contact uuid, and Last holds the contact from the
            // end callback.
            Assert.Equal("SKPhysicsContact#hit", contacts.Last.Uuid);
        } finally {
            StandIn.Answer("UP_SKPhysicsBody_bodyWithCircleOfRadius_", null);
            StandIn.Answer("UP_SKPhysicsBody_bodyWithRectangleOfSize_", null);
        }
    }

    [Fact]
    public void EachJointIsAddedToAndRemovedFromTheWorld()
    {
        var world = WorldOf(new SKScene());
        // _Create gives wrapper objects for fixed uuids, so the joints below refer to bodies with
        // known ids.
        var a = (SKPhysicsBody) _ObjectCache._Create(typeof(SKPhysicsBody), "SKPhysicsBody#a");
        var b = (SKPhysicsBody) _ObjectCache._Create(typeof(SKPhysicsBody), "SKPhysicsBody#b");
        var p = new Vector2(1, 2);
        // Each joint factory is keyed by its entry point name, so one loop can prime, call and
        // check all five.
        var joints = new Dictionary<string, Func<SKPhysicsJoint>> {
            { "UP_SKPhysicsJointFixed_jointWithBodyA_bodyB_anchor_", () => SKPhysicsJointFixed.Joint(a, b, p) },
            { "UP_SKPhysicsJointLimit_jointWithBodyA_bodyB_anchorA_anchorB_", () => SKPhysicsJointLimit.Joint(a, b, p, p) },
            { "UP_SKPhysicsJointPin_jointWithBodyA_bodyB_anchor_", () => SKPhysicsJointPin.Joint(a, b, p) },
            { "UP_SKPhysicsJointSliding_jointWithBodyA_bodyB_anchor_axis_", () => SKPhysicsJointSliding.Joint(a, b, p, new CGVector(0, 1)) },
            { "UP_SKPhysicsJointSpring_jointWithBodyA_bodyB_anchorA_anchorB_", () => SKPhysicsJointSpring.Joint(a, b, p, p) },
        };
        var point = "{\"type\":\"Point\",\"value\":{\"x\":1,\"y\":2}}";
        foreach (var entry in joints) {
            // The second '_'-separated part is the class name: for example
            // "UP_SKPhysicsJointPin_jointWithBodyA_bodyB_anchor_" gives "SKPhysicsJointPin". That
            // name forms both the primed uuid and the expected wrapper type.
            var kind = entry.Key.Split('_')[1];
            StandIn.Answer(entry.Key, kind + "#made");
            try {
                var joint = entry.Value();
                // The returned wrapper must be the concrete joint class, not just the
                // SKPhysicsJoint base.
                Assert.Equal("TELREVIK.iOS.Native.SpriteKit." + kind, joint.GetType().FullName);
                var made = StandIn.LastCall(entry.Key);
                // Each of the five factories starts with body A, body B and the first anchor
                // point, so only those three arguments are compared.
                Assert.Equal(new object[] { "SKPhysicsBody#a", "SKPhysicsBody#b", point }, made.GetRange(0, 3));
                world.AddJoint(joint);
                Assert.Equal(new List<object> { world.Uuid, kind + "#made" }, StandIn.LastCall("UP_SKPhysicsWorld_addJoint_"));
                world.RemoveJoint(joint);
                Assert.Equal(new List<object> { world.Uuid, kind + "#made" }, StandIn.LastCall("UP_SKPhysicsWorld_removeJoint_"));
            } finally {
                // Cleared for each joint, so every factory answer is removed even when an
                // assertion fails.
                StandIn.Answer(entry.Key, null);
            }
        }
        // The sliding joint's fourth argument is its axis, sent as a typed CGVector.
        Assert.Equal("{\"type\":\"CGVector\",\"value\":{\"dx\":0,\"dy\":1}}",
            StandIn.LastCall("UP_SKPhysicsJointSliding_jointWithBodyA_bodyB_anchor_axis_")[3]);
    }

    [Fact]
    public void TheWorldFindsBodiesAndEnumeratesThemInBlocks()
    {
        var world = WorldOf(new SKScene());
        var body = (SKPhysicsBody) _ObjectCache._Create(typeof(SKPhysicsBody), "SKPhysicsBody#found");
        // bodyAtPoint is primed with the body's uuid, so the wrapper can look up the same object.
        StandIn.Answer("UP_SKPhysicsWorld_bodyAtPoint_", body.Uuid);
        try {
            Assert.Same(body, world.BodyAtPoint(new Vector2(5, 6)));
            Assert.Equal(new List<object> { world.Uuid, "{\"type\":\"Point\",\"value\":{\"x\":5,\"y\":6}}" },
                StandIn.LastCall("UP_SKPhysicsWorld_bodyAtPoint_"));
        } finally {
            StandIn.Answer("UP_SKPhysicsWorld_bodyAtPoint_", null);
        }

        var seen = new List<object>();
        // The block does not run now. Its callback id is the third recorded argument, after the
        // world uuid and the point, and the test invokes it by hand with a body uuid and a stop
        // flag.
        world.EnumerateBodiesAtPoint(new Vector2(5, 6), (found, stop) => { seen.Add(found); seen.Add(stop); });
        StandIn.Invoke((string) StandIn.LastCall("UP_SKPhysicsWorld_enumerateBodiesAtPoint_usingBlock_")[2],
            new Dictionary<string, object> { { "body", body.Uuid }, { "stop", false } });
        world.EnumerateBodiesAlongRayStart(new Vector2(0, 0), new Vector2(9, 9),
            (found, point, normal, stop) => { seen.Add(found); seen.Add(point); seen.Add(normal); });
        // For the ray call, the id is the fourth argument, after the world, start and end. Point
        // and normal are passed in the serializer's own JSON form so they decode back into a
        // Vector2 and a CGVector.
        StandIn.Invoke((string) StandIn.LastCall("UP_SKPhysicsWorld_enumerateBodiesAlongRayStart_end_usingBlock_")[3],
            new Dictionary<string, object> { { "body", body.Uuid }, { "stop", false },
                { "point", Json.Deserialize(_Serializer._Serialize(new Vector2(4, 4))) },
                { "normal", Json.Deserialize(_Serializer._Serialize(new CGVector(-1, 0))) } });
        // Each block received the body looked up by uuid, followed by either the stop flag or the
        // decoded geometry, in call order.
        Assert.Equal(new object[] { body, false, body, new Vector2(4, 4), new CGVector(-1, 0) }, seen);
    }
}
