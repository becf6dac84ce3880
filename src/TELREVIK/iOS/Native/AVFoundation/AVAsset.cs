using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.AVFoundation
{
	/// \ingroup AVAsset
	/// <summary>
	/// Native iOS wrapper class for AVAsset
	/// Auto generated from %iOS SDK %AVAsset headers
	/// @iphone
	/// Extends NSObject.
	/// </summary>
	/// \xmlonly<iOSClass name="AVAsset" baseName="NSObject" fileName="AVAsset.cs" path="Native/Classes/AVFoundation" namespace="TELREVIK.iOS.Native.AVFoundation" interface="AVAsset" category="" baseInterface="NSObject"/>\endxmlonly
	/// 
	public class AVAsset : NSObject
	{
		/// <summary>
		/// Binds to a symbol linked into the app binary itself, so every native call here resolves
		/// only in an iOS build.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern	string	UP_AVAsset_assetWithURL_(string URL);

		/// @cond FALSE
		
		/// \xmlonly<iOSMethod name="assetWithURL">
		/// <method name="assetWithURL:">
		/// <returnValue platformType="id" type="AVAsset"/>
		/// <param name="URL"><paramType platformType="NSURL" type="NSURL"/></param>
		/// </method>
		/// </iOSMethod>\endxmlonly
		/// \endcond
		public static AVAsset	Asset(NSURL URL) {
			// A null URL is sent as an empty identifier string rather than a null pointer.
			string retVal = UP_AVAsset_assetWithURL_(URL==null ? "" : URL.Uuid);
			// The native call returns an identifier string that the object cache turns into a
			// managed wrapper. The 'as' cast gives null rather than throwing if the cache yields
			// some other type.
			return _ObjectCache._Create(typeof(AVAsset), retVal) as AVAsset;
		}


		[DllImport("__Internal")]
		protected static extern	string	UP_AVAsset_get_availableChapterLocales(string objUuid);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="availableChapterLocales" type="readonly NSArray*">
		/// <getter name="availableChapterLocales">
		/// <returnValue platformType="NSArray*" type="object[]"/>
		/// </getter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual object[]	availableChapterLocales
		{
			// None of these getters cache anything: each read crosses to native code again with
			// this wrapper's Uuid.
			get {
				string retVal = UP_AVAsset_get_availableChapterLocales(this.Uuid);
				// 'as object[]' gives null instead of throwing when the payload does not
				// deserialize to an array.
				return _Serializer._Deserialize(retVal) as object[];
			}
		}

		[DllImport("__Internal")]
		protected static extern	string	UP_AVAsset_get_availableMediaCharacteristicsWithMediaSelectionOptions(string objUuid);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="availableMediaCharacteristicsWithMediaSelectionOptions" type="readonly NSArray*">
		/// <getter name="availableMediaCharacteristicsWithMediaSelectionOptions">
		/// <returnValue platformType="NSArray*" type="object[]"/>
		/// </getter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual object[]	availableMediaCharacteristicsWithMediaSelectionOptions
		{
			get {
				string retVal = UP_AVAsset_get_availableMediaCharacteristicsWithMediaSelectionOptions(this.Uuid);
				return _Serializer._Deserialize(retVal) as object[];
			}
		}

		[DllImport("__Internal")]
		protected static extern	bool	UP_AVAsset_get_compatibleWithSavedPhotosAlbum(string objUuid);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="compatibleWithSavedPhotosAlbum" type="readonly BOOL">
		/// <getter name="isCompatibleWithSavedPhotosAlbum">
		/// <returnValue platformType="BOOL" type="bool"/>
		/// </getter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual bool	compatibleWithSavedPhotosAlbum
		{
			get {
				return UP_AVAsset_get_compatibleWithSavedPhotosAlbum(this.Uuid);
			}
		}

		[DllImport("__Internal")]
		protected static extern	bool	UP_AVAsset_get_composable(string objUuid);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="composable" type="readonly BOOL">
		/// <getter name="isComposable">
		/// <returnValue platformType="BOOL" type="bool"/>
		/// </getter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual bool	composable
		{
			get {
				return UP_AVAsset_get_composable(this.Uuid);
			}
		}

		[DllImport("__Internal")]
		protected static extern	bool	UP_AVAsset_get_exportable(string objUuid);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="exportable" type="readonly BOOL">
		/// <getter name="isExportable">
		/// <returnValue platformType="BOOL" type="bool"/>
		/// </getter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual bool	exportable
		{
			get {
				return UP_AVAsset_get_exportable(this.Uuid);
			}
		}

		[DllImport("__Internal")]
		protected static extern	bool	UP_AVAsset_get_hasProtectedContent(string objUuid);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="hasProtectedContent" type="readonly BOOL">
		/// <getter name="hasProtectedContent">
		/// <returnValue platformType="BOOL" type="bool"/>
		/// </getter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual bool	hasProtectedContent
		{
			get {
				return UP_AVAsset_get_hasProtectedContent(this.Uuid);
			}
		}

		[DllImport("__Internal")]
		protected static extern	string	UP_AVAsset_get_lyrics(string objUuid);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="lyrics" type="retain NSString*">
		/// <getter name="lyrics">
		/// <returnValue platformType="NSString*" type="string"/>
		/// </getter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual string	lyrics
		{
			get {
				return UP_AVAsset_get_lyrics(this.Uuid);
			}
		}

		[DllImport("__Internal")]
		protected static extern	string	UP_AVAsset_get_naturalSize(string objUuid);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="naturalSize" type="readonly CGSize">
		/// <getter name="naturalSize">
		/// <returnValue platformType="CGSize" type="Size"/>
		/// </getter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual Size	naturalSize
		{
			get {
				string retVal = UP_AVAsset_get_naturalSize(this.Uuid);
				// This is a hard cast, unlike the array getters, so a payload that deserializes to
				// another type throws instead of giving null.
				return (Size)_Serializer._Deserialize(retVal);
			}
		}

		[DllImport("__Internal")]
		protected static extern	bool	UP_AVAsset_get_playable(string objUuid);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="playable" type="readonly BOOL">
		/// <getter name="isPlayable">
		/// <returnValue platformType="BOOL" type="bool"/>
		/// </getter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual bool	playable
		{
			get {
				return UP_AVAsset_get_playable(this.Uuid);
			}
		}

		[DllImport("__Internal")]
		protected static extern	float	UP_AVAsset_get_preferredRate(string objUuid);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="preferredRate" type="readonly float">
		/// <getter name="preferredRate">
		/// <returnValue platformType="float" type="float"/>
		/// </getter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual float	preferredRate
		{
			get {
				return UP_AVAsset_get_preferredRate(this.Uuid);
			}
		}

		[DllImport("__Internal")]
		protected static extern	string	UP_AVAsset_get_preferredTransform(string objUuid);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="preferredTransform" type="readonly CGAffineTransform">
		/// <getter name="preferredTransform">
		/// <returnValue platformType="CGAffineTransform" type="Matrix4x4"/>
		/// </getter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual UnityEngine.Matrix4x4	preferredTransform
		{
			get {
				string retVal = UP_AVAsset_get_preferredTransform(this.Uuid);
				// A CGAffineTransform arrives serialized and is unboxed into a Unity Matrix4x4.
				// Matrix4x4 is a struct, so a null deserialization result throws
				// NullReferenceException here.
				return (UnityEngine.Matrix4x4)_Serializer._Deserialize(retVal);
			}
		}

		[DllImport("__Internal")]
		protected static extern	float	UP_AVAsset_get_preferredVolume(string objUuid);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="preferredVolume" type="readonly float">
		/// <getter name="preferredVolume">
		/// <returnValue platformType="float" type="float"/>
		/// </getter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual float	preferredVolume
		{
			get {
				return UP_AVAsset_get_preferredVolume(this.Uuid);
			}
		}

		[DllImport("__Internal")]
		protected static extern	bool	UP_AVAsset_get_providesPreciseDurationAndTiming(string objUuid);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="providesPreciseDurationAndTiming" type="readonly BOOL">
		/// <getter name="providesPreciseDurationAndTiming">
		/// <returnValue platformType="BOOL" type="bool"/>
		/// </getter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual bool	providesPreciseDurationAndTiming
		{
			get {
				return UP_AVAsset_get_providesPreciseDurationAndTiming(this.Uuid);
			}
		}

		[DllImport("__Internal")]
		protected static extern	bool	UP_AVAsset_get_readable(string objUuid);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="readable" type="readonly BOOL">
		/// <getter name="isReadable">
		/// <returnValue platformType="BOOL" type="bool"/>
		/// </getter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual bool	readable
		{
			get {
				return UP_AVAsset_get_readable(this.Uuid);
			}
		}

		[DllImport("__Internal")]
		protected static extern	void	UP_AVAsset_cancelLoading(string objUuid);

		/// @cond FALSE
		
		/// \xmlonly<iOSMethod name="cancelLoading">
		/// <method name="cancelLoading">
		/// </method>
		/// </iOSMethod>\endxmlonly
		/// \endcond
		public virtual void	CancelLoading()
		{
			UP_AVAsset_cancelLoading(this.Uuid);
		}

		/// <summary>
		/// Builds the wrapper without calling _Init, so it is not bound to any native object.
		/// </summary>
		public AVAsset(_NewHelper helper) : base(helper)
		{ }

		/// <summary>
		/// Binds the wrapper to an existing native object whose identifier is already known, under
		/// the class name "AVAsset".
		/// </summary>
		public AVAsset(_NewHelper helper, string uuid) : base(helper)
		{ _Init("AVAsset", uuid); }
		
		public AVAsset() : base(_newHelper)
		{
			// Plain alloc/init of a new native AVAsset. The returned identifier is the only handle
			// to it.
			string uuid = UP_NSObject_alloc_init("AVAsset");

			// A null or empty identifier skips _Init and leaves _uuid null, so later calls pass a
			// null Uuid.
			if (uuid != null && uuid.Length > 0)
				_Init("AVAsset", uuid);
			else
				_uuid = null;
		}

		/// <summary>
		/// Reading this static field forces _MediaPlayerInit's type initialization before AVAsset
		/// is first used. The value read is discarded.
		/// </summary>
		static AVAsset ()
		{ var dummy = _MediaPlayerInit._initialized; }

		/// <summary>
		/// 'new' hides the NSObject version so the query names "AVAsset" rather than the base
		/// class.
		/// </summary>
		public static new bool	InstancesRespondToSelector(string selectorName)
		{
			return UP_NSObject_instancesRespondToSelector("AVAsset", selectorName);
		}

		/// <summary>
		/// Checks for the class by asking whether its instances respond to "init".
		/// </summary>
		public static new bool	ClassExists { get { return InstancesRespondToSelector("init"); } }
	}
}
