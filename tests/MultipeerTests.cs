/*
 * Checks that an MCSessionDelegate subclass receives session callbacks when the native side
 * invokes the handlers the library registered under the delegate's Uuid. Every id argument must
 * come back as its wrapper object. Game records each callback's arguments in order in Heard. Picky
 * also overrides the certificate callback and refuses it. Constructing a delegate is what
 * registers handlers and announces optional selectors, and the certificate selector is listed only
 * when a subclass overrides it.
 */
using System.Collections.Generic;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.MultipeerConnectivity;
using Xunit;

public class MultipeerTests
{
    private class Game : MCSessionDelegate
    {
        /// <summary>
        /// Arguments are collected in call order so one assert can compare a whole callback. The
        /// tests clear the list between invocations.
        /// </summary>
        public readonly List<object> Heard = new List<object>();
        public override void DidChange(MCSession s, MCPeerID p, MCSessionState state) { Heard.AddRange(new object[] { s, p, state }); }
        public override void DidReceive(MCSession s, NSData d, MCPeerID p) { Heard.AddRange(new object[] { s, d, p }); }
        public override void DidStartReceivingResourceWithName(MCSession s, string n, MCPeerID p, NSProgress g) { Heard.AddRange(new object[] { s, n, p, g }); }
        public override void DidFinishReceivingResourceWithName(MCSession s, string n, MCPeerID p, NSURL u, NSError e) { Heard.AddRange(new object[] { s, n, p, u, e }); }
    }

    /// <summary>
    /// Overriding DidReceiveCertificate is what makes the library register the optional certificate
    /// handler and announce its selector.
    /// </summary>
    private class Picky : Game
    {
        public override bool DidReceiveCertificate(MCSession s, object[] certificate, MCPeerID p) {
            Heard.AddRange(new object[] { s, certificate, p });
            // This false is the decision sent back as the handler's answer.
            return false;
        }
    }

    [Fact]
    public void ASessionDelegateHearsPeersDataResourcesAndCertificates()
    {
        var game = new Picky();
        // Construction alone must announce the certificate selector as an optional, as a typed
        // array of strings, before any callback runs.
        Assert.Equal(new List<object> { game.Uuid, "{\"type\":\"Array\",\"value\":[{\"type\":\"string\",\"value\":\"session:didReceiveCertificate:fromPeer:certificateHandler:\"}]}" },
            StandIn.LastCall("UP_ProtocolBase_add_optionals"));
        // Session and peer are created under fixed ids, so handler arguments carrying those ids
        // resolve to these same instances.
        var session = _ObjectCache._Create(typeof(MCSession), "MCSession#peers") as MCSession;
        var peer = _ObjectCache._Create(typeof(MCPeerID), "MCPeerID#peers") as MCPeerID;
        var data = NSData.FromByteArray(new byte[] { 1, 2, 3 });
        var url = new NSURL("file:///tmp/level.dat");

        StandIn.InvokeHandler(game.Uuid, "_session_peer_didChangeState__handler",
            new Dictionary<string, object> { { "session", session.Uuid }, { "peerID", peer.Uuid }, { "state", 2 } });
        Assert.Equal(new object[] { session, peer, MCSessionState.Connected }, game.Heard);
        game.Heard.Clear();
        StandIn.InvokeHandler(game.Uuid, "_session_didReceiveData_fromPeer__handler",
            new Dictionary<string, object> { { "session", session.Uuid }, { "data", data.Uuid }, { "peerID", peer.Uuid } });
        Assert.Equal(new object[] { session, data, peer }, game.Heard);
        // Data passed by Uuid must still carry its bytes, checked through ToByteArray.
        Assert.Equal(new byte[] { 1, 2, 3 }, ((NSData) game.Heard[1]).ToByteArray());
        game.Heard.Clear();
        StandIn.InvokeHandler(game.Uuid, "_session_didStartReceivingResourceWithName_fromPeer_withProgress__handler",
            new Dictionary<string, object> { { "session", session.Uuid }, { "resourceName", "level" }, { "peerID", peer.Uuid }, { "progress", "NSProgress#peers" } });
        Assert.Equal(new object[] { session, "level", peer }, game.Heard.GetRange(0, 3));
        Assert.Equal("NSProgress#peers", Assert.IsType<NSProgress>(game.Heard[3]).Uuid);
        game.Heard.Clear();
        StandIn.InvokeHandler(game.Uuid, "_session_didFinishReceivingResourceWithName_fromPeer_atURL_withError__handler",
            new Dictionary<string, object> { { "session", session.Uuid }, { "resourceName", "level" }, { "peerID", peer.Uuid }, { "localURL", url.Uuid }, { "error", "NSError#peers" } });
        Assert.Equal(new object[] { session, "level", peer, url }, game.Heard.GetRange(0, 4));
        Assert.Equal("NSError#peers", Assert.IsType<NSError>(game.Heard[4]).Uuid);
        game.Heard.Clear();

        // The certificate arrives as an already-parsed typed array and is handed on as object[].
        // The handler's return value comes back in serialized form.
        var answer = StandIn.InvokeHandler(game.Uuid, "_session_didReceiveCertificate_fromPeer_certificateHandler__handler",
            new Dictionary<string, object> { { "session", session.Uuid }, { "peerID", peer.Uuid },
                { "certificate", new Dictionary<string, object> { { "type", "Array" }, { "value", new List<object> {
                    new Dictionary<string, object> { { "type", "string" }, { "value", "identity" } } } } } } });
        Assert.Equal(new object[] { session, new object[] { "identity" }, peer }, game.Heard);
        Assert.Equal(false, _Serializer._Deserialize(answer));
    }

    [Fact]
    public void TheCertificateHandlerIsRegisteredOnlyWhenOverridden()
    {
        // Game overrides only the non-certificate callbacks, so the state handler is registered
        // but the certificate handler is not.
        var game = new Game();
        Assert.NotNull(StandIn.Get(game.Uuid, "_session_peer_didChangeState__handler"));
        Assert.Null(StandIn.Get(game.Uuid, "_session_didReceiveCertificate_fromPeer_certificateHandler__handler"));
        // ?[0] tolerates no optionals call having been recorded at all. Either way, the last one
        // must not belong to this delegate.
        Assert.NotEqual(game.Uuid, StandIn.LastCall("UP_ProtocolBase_add_optionals")?[0]);
    }
}
