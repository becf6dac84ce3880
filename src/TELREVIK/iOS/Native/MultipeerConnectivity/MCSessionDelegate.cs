using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.MultipeerConnectivity {

	/// <summary>
	/// Managed side of the native session delegate. Subclasses implement the four abstract
	/// callbacks. DidReceiveCertificate is optional and reaches native code only when overridden.
	/// Each callback arrives through a static trampoline that rebuilds its arguments from an args
	/// dictionary.
	/// </summary>
	public abstract class MCSessionDelegate : _IosBaseDelegate {
		// Non-public fields for keeping delegate instances from being garbage collected.
		private System.Action<MCSession, string, MCPeerID, NSURL, NSError> _session_didFinishReceivingResourceWithName_fromPeer_atURL_withError__handler_ref;
		private System.Func<MCSession, object[], MCPeerID, bool> _session_didReceiveCertificate_fromPeer_certificateHandler__handler_ref;
		private System.Action<MCSession, NSData, MCPeerID> _session_didReceiveData_fromPeer__handler_ref;
		private System.Action<MCSession, string, MCPeerID, NSProgress> _session_didStartReceivingResourceWithName_fromPeer_withProgress__handler_ref;
		private System.Action<MCSession, MCPeerID, MCSessionState> _session_peer_didChangeState__handler_ref;

		// Imported functions
		[DllImport("__Internal")]
		protected static extern void UP_MCSessionDelegate_set__session_didFinishReceivingResourceWithName_fromPeer_atURL_withError__handler(string objUuid, string value);

		[DllImport("__Internal")]
		protected static extern void UP_MCSessionDelegate_set__session_didReceiveCertificate_fromPeer_certificateHandler__handler(string objUuid, string value);

		[DllImport("__Internal")]
		protected static extern void UP_MCSessionDelegate_set__session_didReceiveData_fromPeer__handler(string objUuid, string value);

		[DllImport("__Internal")]
		protected static extern void UP_MCSessionDelegate_set__session_didStartReceivingResourceWithName_fromPeer_withProgress__handler(string objUuid, string value);

		[DllImport("__Internal")]
		protected static extern void UP_MCSessionDelegate_set__session_peer_didChangeState__handler(string objUuid, string value);

		/// Protocol methods.

		/// Finished receiving a resource from a remote peer.
		/**
		  /param session The MCSession object of the current session.
		  /param resourceName The name of the resource, as specified by the sender.
		  /param peerID The peer ID corresponding to the sending peer.
		  /param localURL The local url of the received resource (**file url).  If this value is nil, there was an error receiving the resource.
		  /param error The error that occurred while receiving the resource, or nil if no error occurred.
		 */
		/// selector: @selector(session:didFinishReceivingResourceWithName:fromPeer:atURL:withError:)
		public abstract void DidFinishReceivingResourceWithName(MCSession session, string resourceName, MCPeerID peerID, NSURL localURL, NSError error);
		/// Received data from a remote peer.
		/**
		  /param session The MCSession object of the current session.
		  /param data The NSData object containing the contents of the received NSData.
		  /param peerID The peer ID corresponding to the sending peer.
		 */
		/// selector: @selector(session:didReceiveData:fromPeer:)
		public abstract void DidReceive(MCSession session, NSData data, MCPeerID peerID);
		/// Started receiving a resource from a remote peer.
		/**
		  /param session The MCSession object of the current session.
		  /param resourceName The name of the resource, as specified by the sender.
		  /param peerID The peer ID corresponding to the sending peer.
		  /param progress The progress for the resource being received.
		 */
		/// selector: @selector(session:didStartReceivingResourceWithName:fromPeer:withProgress:)
		public abstract void DidStartReceivingResourceWithName(MCSession session, string resourceName, MCPeerID peerID, NSProgress progress);
		/// Delegate method indicating a peer changed state
		/**
		  /param session The session in which the peer changed state
		  /param peerID The peer changing state
		  /param state The new state of the given peer
		 */
		/// selector: @selector(session:peer:didChangeState:)
		public abstract void DidChange(MCSession session, MCPeerID peerID, MCSessionState state);

		/// `public MCSessionDelegate()` is the designated constructor of MCSessionDelegate.
		public MCSessionDelegate() : base(_IosBaseClass._newHelper, "UP_MCSessionDelegate") {
		}
		/// <summary>
		/// For subclasses that bind a different native class; the public constructor always uses
		/// UP_MCSessionDelegate.
		/// </summary>
		protected MCSessionDelegate(_IosBaseClass._NewHelper helper, string className) : base(helper, className) {}
		
		/// <summary>
		/// Reading _MultipeerInit._initialized forces that class's static constructor to run before
		/// this type is used. The empty body is harmless; only the read matters.
		/// </summary>
		static MCSessionDelegate() {
			if (_MultipeerInit._initialized) {
			}
		}
		
		/// <summary>
		/// Base registration runs first. Abstract callbacks always have an implementation, so their
		/// handlers are set unconditionally; the optional one depends on an override.
		/// </summary>
		protected override void _InitImplementedMethods() {
			base._InitImplementedMethods();
			var thisType = typeof(MCSessionDelegate);
			var methodsToAdd = new List<string>();
			// The field and the native-facing setter get the same delegate instance, so the one
			// kept reachable by the field is the one handed to _CallbackCache.
			_session_didFinishReceivingResourceWithName_fromPeer_atURL_withError__handler_ref =
				new System.Action<MCSession, string, MCPeerID, NSURL, NSError>(DidFinishReceivingResourceWithName);
			_session_didFinishReceivingResourceWithName_fromPeer_atURL_withError__handler =
				_session_didFinishReceivingResourceWithName_fromPeer_atURL_withError__handler_ref;
			// A delegate bound to a virtual method reports the most-derived override, so
			// DeclaringType equals MCSessionDelegate only when no subclass overrides it. In that
			// case neither the handler nor the selector is registered.
			if (new System.Func<MCSession, object[], MCPeerID, bool>(DidReceiveCertificate).Method.DeclaringType != thisType) {
				_session_didReceiveCertificate_fromPeer_certificateHandler__handler_ref =
					new System.Func<MCSession, object[], MCPeerID, bool>(DidReceiveCertificate);
				_session_didReceiveCertificate_fromPeer_certificateHandler__handler =
					_session_didReceiveCertificate_fromPeer_certificateHandler__handler_ref;
				methodsToAdd.Add("session:didReceiveCertificate:fromPeer:certificateHandler:");
			}
			_session_didReceiveData_fromPeer__handler_ref =
				new System.Action<MCSession, NSData, MCPeerID>(DidReceive);
			_session_didReceiveData_fromPeer__handler =
				_session_didReceiveData_fromPeer__handler_ref;
			_session_didStartReceivingResourceWithName_fromPeer_withProgress__handler_ref =
				new System.Action<MCSession, string, MCPeerID, NSProgress>(DidStartReceivingResourceWithName);
			_session_didStartReceivingResourceWithName_fromPeer_withProgress__handler =
				_session_didStartReceivingResourceWithName_fromPeer_withProgress__handler_ref;
			_session_peer_didChangeState__handler_ref =
				new System.Action<MCSession, MCPeerID, MCSessionState>(DidChange);
			_session_peer_didChangeState__handler =
				_session_peer_didChangeState__handler_ref;
			// No native call is made when no optional method is overridden.
			if (methodsToAdd.Count > 0) {
				UP_ProtocolBase_add_optionals(Uuid, _Serializer._Serialize(methodsToAdd));
			}
		}

		// Optional methods

		/// This method is called when the local peer receives a request from another peer to start a new connection.  The contents of the certificate, if any, are determined by the app on the remote peer that opened the connection.  The security identity of the peer can be determined in the validation callback, which must be set.  This information may be used by the app to programmatically accept or reject the connection.
		/**
		 @param session The session object associated with the delegate.
		 @param certificate An array of certificates that identity the remote peer.  The first item in the array is a `SecIdentityRef`, and any additional elements are `SecCertificateRef` objects that provide the complete certificate chain.
		 @param peerID The `MCPeerID` of the remote peer from whom the certificate was received.
		 @return YES if the connection should be allowed, or NO if the connection should be rejected immediately.
		 */
		///	optional selector: @selector(session:didReceiveCertificate:fromPeer:certificateHandler:)
		public virtual bool DidReceiveCertificate(MCSession session, object[] certificate, MCPeerID peerID) { return true; }

		/// Setters for delegates.

		private System.Action<MCSession, string, MCPeerID, NSURL, NSError> _session_didFinishReceivingResourceWithName_fromPeer_atURL_withError__handler {
			// Write-only. A null handler is sent as an empty string instead of a cache key.
			// Otherwise the handler is stored in _CallbackCache with its trampoline and this
			// instance, and the returned key goes to native code. The other setters follow the
			// same pattern.
			set { UP_MCSessionDelegate_set__session_didFinishReceivingResourceWithName_fromPeer_atURL_withError__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__session_didFinishReceivingResourceWithName_fromPeer_atURL_withError__handler_value_callback, value, this)); }
		}

		/// <summary>
		/// Static trampoline: args holds object ids as strings, which _ObjectCache turns back into
		/// wrappers. A missing key throws KeyNotFoundException, and a value that is not a string
		/// becomes null through as. Returns null because the handler returns nothing.
		/// </summary>
		private static object _set__session_didFinishReceivingResourceWithName_fromPeer_atURL_withError__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
			var callback = _callbackGeneric as System.Action<MCSession, string, MCPeerID, NSURL, NSError>;
			var session = _ObjectCache._Create(typeof(MCSession), args["session"] as string) as MCSession;
			// resourceName is passed as a plain string, not as an object id.
			var resourceName = args["resourceName"] as string;
			var peerID = _ObjectCache._Create(typeof(MCPeerID), args["peerID"] as string) as MCPeerID;
			var localURL = _ObjectCache._Create(typeof(NSURL), args["localURL"] as string) as NSURL;
			var error = _ObjectCache._Create(typeof(NSError), args["error"] as string) as NSError;
			callback(session, resourceName, peerID, localURL, error);
			return null;
		}

		private System.Func<MCSession, object[], MCPeerID, bool> _session_didReceiveCertificate_fromPeer_certificateHandler__handler {
			set { UP_MCSessionDelegate_set__session_didReceiveCertificate_fromPeer_certificateHandler__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__session_didReceiveCertificate_fromPeer_certificateHandler__handler_value_callback, value, this)); }
		}

		private static object _set__session_didReceiveCertificate_fromPeer_certificateHandler__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
			var callback = _callbackGeneric as System.Func<MCSession, object[], MCPeerID, bool>;
			var session = _ObjectCache._Create(typeof(MCSession), args["session"] as string) as MCSession;
			// certificate arrives serialized, and anything that does not deserialize to object[]
			// reaches the handler as null.
			var certificate = _Serializer._Deserialize(args["certificate"]) as object[];
			var peerID = _ObjectCache._Create(typeof(MCPeerID), args["peerID"] as string) as MCPeerID;
			// The bool decision is serialized back to native code as the return value; this is the
			// only trampoline here that returns one.
			var _returnValue = _Serializer._Serialize((callback(session, certificate, peerID)));
			return _returnValue;
		}

		private System.Action<MCSession, NSData, MCPeerID> _session_didReceiveData_fromPeer__handler {
			set { UP_MCSessionDelegate_set__session_didReceiveData_fromPeer__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__session_didReceiveData_fromPeer__handler_value_callback, value, this)); }
		}

		private static object _set__session_didReceiveData_fromPeer__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
			var callback = _callbackGeneric as System.Action<MCSession, NSData, MCPeerID>;
			var session = _ObjectCache._Create(typeof(MCSession), args["session"] as string) as MCSession;
			var data = _ObjectCache._Create(typeof(NSData), args["data"] as string) as NSData;
			var peerID = _ObjectCache._Create(typeof(MCPeerID), args["peerID"] as string) as MCPeerID;
			callback(session, data, peerID);
			return null;
		}

		private System.Action<MCSession, string, MCPeerID, NSProgress> _session_didStartReceivingResourceWithName_fromPeer_withProgress__handler {
			set { UP_MCSessionDelegate_set__session_didStartReceivingResourceWithName_fromPeer_withProgress__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__session_didStartReceivingResourceWithName_fromPeer_withProgress__handler_value_callback, value, this)); }
		}

		private static object _set__session_didStartReceivingResourceWithName_fromPeer_withProgress__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
			var callback = _callbackGeneric as System.Action<MCSession, string, MCPeerID, NSProgress>;
			var session = _ObjectCache._Create(typeof(MCSession), args["session"] as string) as MCSession;
			var resourceName = args["resourceName"] as string;
			var peerID = _ObjectCache._Create(typeof(MCPeerID), args["peerID"] as string) as MCPeerID;
			var progress = _ObjectCache._Create(typeof(NSProgress), args["progress"] as string) as NSProgress;
			callback(session, resourceName, peerID, progress);
			return null;
		}

		private System.Action<MCSession, MCPeerID, MCSessionState> _session_peer_didChangeState__handler {
			set { UP_MCSessionDelegate_set__session_peer_didChangeState__handler(Uuid, value == null ? "" : _CallbackCache._Add(_set__session_peer_didChangeState__handler_value_callback, value, this)); }
		}

		private static object _set__session_peer_didChangeState__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args) {
			var callback = _callbackGeneric as System.Action<MCSession, MCPeerID, MCSessionState>;
			var session = _ObjectCache._Create(typeof(MCSession), args["session"] as string) as MCSession;
			var peerID = _ObjectCache._Create(typeof(MCPeerID), args["peerID"] as string) as MCPeerID;
			// state arrives as a boxed integer. Enum.ToObject throws for a null or non-integral
			// value but does not range-check, so an unknown 9 becomes (MCSessionState)9.
			var state = (MCSessionState)Enum.ToObject(typeof(MCSessionState), args["state"]);
			callback(session, peerID, state);
			return null;
		}
	}
}
