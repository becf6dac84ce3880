using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.AVFoundation
{
	/// \ingroup AVAssetExportSession
	/// <summary>
	/// Native iOS wrapper class for AVAssetExportSession
	/// Auto generated from %iOS SDK %AVAssetExportSession headers
	/// @iphone
	/// Extends NSObject.
	/// </summary>
	/// \xmlonly<iOSClass name="AVAssetExportSession" baseName="NSObject" fileName="AVAssetExportSession.cs" path="Native/Classes/AVFoundation" namespace="TELREVIK.iOS.Native.AVFoundation" interface="AVAssetExportSession" category="" baseInterface="NSObject"/>\endxmlonly
	/// 
	public class AVAssetExportSession : NSObject
	{
		/// \cond FALSE
		
		public const string	AVAssetExportPresetAppleM4A	= "AVAssetExportPresetAppleM4A";

		/// <summary>
		/// Each preset constant holds its own name as its value. It is handed unchanged to the
		/// native calls as presetName.
		/// </summary>
		public const string	AVAssetExportPresetPassthrough	= "AVAssetExportPresetPassthrough";

		public const string	AVAssetExportPresetLowQuality	= "AVAssetExportPresetLowQuality";

		public const string	AVAssetExportPresetMediumQuality	= "AVAssetExportPresetMediumQuality";

		public const string	AVAssetExportPresetHighestQuality	= "AVAssetExportPresetHighestQuality";

		public const string	AVAssetExportPreset1920x1080	= "AVAssetExportPreset1920x1080";

		public const string	AVAssetExportPreset960x540	= "AVAssetExportPreset960x540";

		public const string	AVAssetExportPreset640x480	= "AVAssetExportPreset640x480";

		public const string	AVAssetExportPreset1280x720	= "AVAssetExportPreset1280x720";
		/// \endcond
		
		
		[DllImport("__Internal")]
		protected static extern	string	UP_AVAssetExportSession_allExportPresets();

		/// @cond FALSE
		
		/// \xmlonly<iOSMethod name="allExportPresets">
		/// <method name="allExportPresets">
		/// <returnValue platformType="NSArray*" type="object[]"/>
		/// </method>
		/// </iOSMethod>\endxmlonly
		/// \endcond
		public static object[]	AllExportPresets() {
			// This is a class-level query, so no object identifier is sent.
			string retVal = UP_AVAssetExportSession_allExportPresets();
			return _Serializer._Deserialize(retVal) as object[];
		}


		[DllImport("__Internal")]
		protected static extern	void	UP_AVAssetExportSession_determineCompatibilityOfExportPreset_withAsset_outputFileType_completionHandler_(string presetName, string asset, string outputFileType, string handler);

		/// @cond FALSE
		
		/// \xmlonly<iOSMethod name="determineCompatibilityOfExportPreset">
		/// <method name="+determineCompatibilityOfExportPreset:withAsset:outputFileType:completionHandler:">
		/// <param name="presetName"><paramType platformType="NSString*" type="string"/></param>
		/// <param name="asset"><paramType platformType="AVAsset*" type="AVAsset"/></param>
		/// <param name="outputFileType"><paramType platformType="NSString*" type="string"/></param>
		/// <param name="handler">
		///		<programType type="Action">
		///			<param platformType="BOOL" type="bool"/>
		///		</programType>
		///		<paramType platformType="void(^)(BOOL compatible)">
		///			<param platformType="BOOL" type="bool"/>
		///		</paramType>
		///	</param>
		/// </method>
		/// </iOSMethod>\endxmlonly
		/// \endcond
		public static void	DetermineCompatibilityOfExportPreset(string presetName, AVAsset asset, string outputFileType, Action<bool> handler) {
			// A null asset becomes "" and a null handler becomes "", so no callback is registered.
			// Otherwise the handler is stored in the callback cache beside the static dispatcher,
			// with a null owner because the call has no instance. The string key returned by _Add
			// is what the native side gets.
			UP_AVAssetExportSession_determineCompatibilityOfExportPreset_withAsset_outputFileType_completionHandler_(presetName, asset==null ? "" : asset.Uuid, outputFileType, handler==null ? "" : _CallbackCache._Add(new _CallbackCache.HelperDelegate(_determineCompatibilityOfExportPreset_withAsset_outputFileType_completionHandler__handler_callback), handler, null));
		}

		/// <summary>
		/// Dispatcher run when native code reports back. It unpacks the named arguments and invokes
		/// the stored delegate.
		/// </summary>
		private static object _determineCompatibilityOfExportPreset_withAsset_outputFileType_completionHandler__handler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var callback = _callbackGeneric as Action<bool>;
			// Convert.ChangeType accepts any convertible value: 1 gives true and 0 gives false. A
			// missing "compatible" key throws KeyNotFoundException, and a null value throws
			// InvalidCastException because bool is a value type.
			bool compatible = (bool)Convert.ChangeType(args["compatible"], typeof(bool));
			// If the stored delegate is not an Action<bool>, the 'as' cast gave null and this call
			// throws NullReferenceException.
			callback(compatible);
			// The completion block returns void, so there is no result to pass back.
			return null;
		}

		[DllImport("__Internal")]
		protected static extern	string	UP_AVAssetExportSession_exportPresetsCompatibleWithAsset_(string asset);

		/// @cond FALSE
		
		/// \xmlonly<iOSMethod name="exportPresetsCompatibleWithAsset">
		/// <method name="+exportPresetsCompatibleWithAsset:">
		/// <returnValue platformType="NSArray*" type="object[]"/>
		/// <param name="asset"><paramType platformType="AVAsset*" type="AVAsset"/></param>
		/// </method>
		/// </iOSMethod>\endxmlonly
		/// \endcond
		public static object[]	ExportPresetsCompatible(AVAsset asset) {
			// A null asset is sent as "", the same as in the other calls that take an object.
			string retVal = UP_AVAssetExportSession_exportPresetsCompatibleWithAsset_(asset==null ? "" : asset.Uuid);
			return _Serializer._Deserialize(retVal) as object[];
		}


		[DllImport("__Internal")]
		protected static extern	string	UP_AVAssetExportSession_get_asset(string objUuid);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="asset" type="readonly AVAsset*">
		/// <getter name="asset">
		/// <returnValue platformType="AVAsset*" type="AVAsset"/>
		/// </getter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual AVAsset	asset
		{
			get {
				string retVal = UP_AVAssetExportSession_get_asset(this.Uuid);
				// Each read builds the wrapper again through the object cache from the identifier
				// the native getter returns.
				return _ObjectCache._Create(typeof(AVAsset), retVal) as AVAsset;
			}
		}

		[DllImport("__Internal")]
		protected static extern	string	UP_AVAssetExportSession_get_error(string objUuid);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="error" type="readonly NSError*">
		/// <getter name="error">
		/// <returnValue platformType="NSError*" type="NSError"/>
		/// </getter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual NSError	error
		{
			get {
				string retVal = UP_AVAssetExportSession_get_error(this.Uuid);
				return _ObjectCache._Create(typeof(NSError), retVal) as NSError;
			}
		}

		[DllImport("__Internal")]
		protected static extern	long	UP_AVAssetExportSession_get_estimatedOutputFileLength(string objUuid);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="estimatedOutputFileLength" type="readonly long long">
		/// <getter name="estimatedOutputFileLength">
		/// <returnValue platformType="long long" type="long"/>
		/// </getter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual long	estimatedOutputFileLength
		{
			get {
				// The native 'long long' is 64 bits and maps to C# long without truncation.
				return UP_AVAssetExportSession_get_estimatedOutputFileLength(this.Uuid);
			}
		}

		[DllImport("__Internal")]
		protected static extern	long	UP_AVAssetExportSession_get_fileLengthLimit(string objUuid);
		[DllImport("__Internal")]
		protected static extern	void	UP_AVAssetExportSession_set_fileLengthLimit(string objUuid, long value);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="fileLengthLimit" type="retain long long">
		/// <getter name="fileLengthLimit">
		/// <returnValue platformType="long long" type="long"/>
		/// </getter>
		/// <setter name="fileLengthLimit">
		/// <paramType platformType="long long" type="long"/>
		/// </setter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual long	fileLengthLimit
		{
			get {
				return UP_AVAssetExportSession_get_fileLengthLimit(this.Uuid);
			}
			set{
				// The value is forwarded as-is. No range is checked on this side.
				UP_AVAssetExportSession_set_fileLengthLimit(this.Uuid, value);
			}
		}

		[DllImport("__Internal")]
		protected static extern	string	UP_AVAssetExportSession_get_outputFileType(string objUuid);
		[DllImport("__Internal")]
		protected static extern	void	UP_AVAssetExportSession_set_outputFileType(string objUuid, string value);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="outputFileType" type="retain NSString*">
		/// <getter name="outputFileType">
		/// <returnValue platformType="NSString*" type="string"/>
		/// </getter>
		/// <setter name="outputFileType">
		/// <paramType platformType="NSString*" type="string"/>
		/// </setter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual string	outputFileType
		{
			get {
				return UP_AVAssetExportSession_get_outputFileType(this.Uuid);
			}
			set{
				// A null string is marshaled as a null pointer. Object-typed setters such as
				// outputURL send "" instead.
				UP_AVAssetExportSession_set_outputFileType(this.Uuid, value);
			}
		}

		[DllImport("__Internal")]
		protected static extern	string	UP_AVAssetExportSession_get_outputURL(string objUuid);
		[DllImport("__Internal")]
		protected static extern	void	UP_AVAssetExportSession_set_outputURL(string objUuid, string value);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="outputURL" type="retain NSURL*">
		/// <getter name="outputURL">
		/// <returnValue platformType="NSURL*" type="NSURL"/>
		/// </getter>
		/// <setter name="outputURL">
		/// <paramType platformType="NSURL*" type="NSURL"/>
		/// </setter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual NSURL	outputURL
		{
			get {
				string retVal = UP_AVAssetExportSession_get_outputURL(this.Uuid);
				return _ObjectCache._Create(typeof(NSURL), retVal) as NSURL;
			}
			set{
				// A null NSURL is sent as an empty identifier.
				UP_AVAssetExportSession_set_outputURL(this.Uuid, value==null ? "" : value.Uuid);
			}
		}

		[DllImport("__Internal")]
		protected static extern	string	UP_AVAssetExportSession_get_presetName(string objUuid);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="presetName" type="readonly NSString*">
		/// <getter name="presetName">
		/// <returnValue platformType="NSString*" type="string"/>
		/// </getter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual string	presetName
		{
			get {
				return UP_AVAssetExportSession_get_presetName(this.Uuid);
			}
		}

		[DllImport("__Internal")]
		protected static extern	float	UP_AVAssetExportSession_get_progress(string objUuid);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="progress" type="readonly float">
		/// <getter name="progress">
		/// <returnValue platformType="float" type="float"/>
		/// </getter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual float	progress
		{
			get {
				return UP_AVAssetExportSession_get_progress(this.Uuid);
			}
		}

		[DllImport("__Internal")]
		protected static extern	bool	UP_AVAssetExportSession_get_shouldOptimizeForNetworkUse(string objUuid);
		[DllImport("__Internal")]
		protected static extern	void	UP_AVAssetExportSession_set_shouldOptimizeForNetworkUse(string objUuid, bool value);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="shouldOptimizeForNetworkUse" type="retain BOOL">
		/// <getter name="shouldOptimizeForNetworkUse">
		/// <returnValue platformType="BOOL" type="bool"/>
		/// </getter>
		/// <setter name="shouldOptimizeForNetworkUse">
		/// <paramType platformType="BOOL" type="bool"/>
		/// </setter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual bool	shouldOptimizeForNetworkUse
		{
			get {
				return UP_AVAssetExportSession_get_shouldOptimizeForNetworkUse(this.Uuid);
			}
			set{
				UP_AVAssetExportSession_set_shouldOptimizeForNetworkUse(this.Uuid, value);
			}
		}

		[DllImport("__Internal")]
		protected static extern	int	UP_AVAssetExportSession_get_status(string objUuid);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="status" type="readonly int">
		/// <getter name="status">
		/// <returnValue platformType="AVAssetExportSessionStatus" type="AVAssetExportSessionStatus"/>
		/// </getter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual AVAssetExportSessionStatus	status
		{
			get {
				int retVal = UP_AVAssetExportSession_get_status(this.Uuid);
				// Casting an int to an enum never fails in C#, so a native value outside the
				// defined members still comes through as an unnamed AVAssetExportSessionStatus.
				return (AVAssetExportSessionStatus)retVal;
			}
		}

		[DllImport("__Internal")]
		protected static extern	string	UP_AVAssetExportSession_get_supportedFileTypes(string objUuid);

		/// @cond FALSE
		
		/// \xmlonly<iOSProperty name="supportedFileTypes" type="readonly NSArray*">
		/// <getter name="supportedFileTypes">
		/// <returnValue platformType="NSArray*" type="object[]"/>
		/// </getter>
		/// </iOSProperty>\endxmlonly
		/// \endcond
		public virtual object[]	supportedFileTypes
		{
			get {
				string retVal = UP_AVAssetExportSession_get_supportedFileTypes(this.Uuid);
				return _Serializer._Deserialize(retVal) as object[];
			}
		}

		[DllImport("__Internal")]
		protected static extern	void	UP_AVAssetExportSession_cancelExport(string objUuid);

		/// @cond FALSE
		
		/// \xmlonly<iOSMethod name="cancelExport">
		/// <method name="cancelExport">
		/// </method>
		/// </iOSMethod>\endxmlonly
		/// \endcond
		public virtual void	CancelExport()
		{
			UP_AVAssetExportSession_cancelExport(this.Uuid);
		}

		[DllImport("__Internal")]
		protected static extern	void	UP_AVAssetExportSession_determineCompatibleFileTypesWithCompletionHandler_(string objUuid, string handler);

		/// @cond FALSE
		
		/// \xmlonly<iOSMethod name="determineCompatibleFileTypes">
		/// <method name="determineCompatibleFileTypesWithCompletionHandler:">
		/// <param name="handler">
		///		<programType type="Action">
		///			<param platformType="NSArray*" type="object[]"/>
		///		</programType>
		///		<paramType platformType="void(^)(NSArray* compatibleFileTypes)">
		///			<param platformType="NSArray*" type="object[]"/>
		///		</paramType>
		///	</param>
		/// </method>
		/// </iOSMethod>\endxmlonly
		/// \endcond
		public virtual void	DetermineCompatibleFileTypes(Action<object[]> handler)
		{
			// Unlike the static call above, this instance is registered as the callback's owner.
			UP_AVAssetExportSession_determineCompatibleFileTypesWithCompletionHandler_(this.Uuid, handler==null ? "" : _CallbackCache._Add(new _CallbackCache.HelperDelegate(_determineCompatibleFileTypesWithCompletionHandler__handler_callback), handler, this));
		}

		private static object _determineCompatibleFileTypesWithCompletionHandler__handler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var callback = _callbackGeneric as Action<object[]>;
			// A payload that does not deserialize to an array reaches the callback as null rather
			// than throwing.
			object[] compatibleFileTypes = _Serializer._Deserialize(args["compatibleFileTypes"]) as object[];
			callback(compatibleFileTypes);
			return null;
		}

		[DllImport("__Internal")]
		protected static extern	void	UP_AVAssetExportSession_exportAsynchronouslyWithCompletionHandler_(string objUuid, string handler);

		/// @cond FALSE
		
		/// \xmlonly<iOSMethod name="exportAsynchronously">
		/// <method name="exportAsynchronouslyWithCompletionHandler:">
		/// <param name="handler">
		///		<programType type="Action">
		///		</programType>
		///		<paramType platformType="void(^)()">
		///		</paramType>
		///	</param>
		/// </method>
		/// </iOSMethod>\endxmlonly
		/// \endcond
		public virtual void	ExportAsynchronously(Action handler)
		{
			UP_AVAssetExportSession_exportAsynchronouslyWithCompletionHandler_(this.Uuid, handler==null ? "" : _CallbackCache._Add(new _CallbackCache.HelperDelegate(_exportAsynchronouslyWithCompletionHandler__handler_callback), handler, this));
		}

		private static object _exportAsynchronouslyWithCompletionHandler__handler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			// The block takes no arguments, so nothing is read from args.
			var callback = _callbackGeneric as Action;
			callback();
			return null;
		}

		public AVAssetExportSession(_NewHelper helper) : base(helper)
		{ }

		public AVAssetExportSession(_NewHelper helper, string uuid) : base(helper)
		{ _Init("AVAssetExportSession", uuid); }
		
		public AVAssetExportSession() : base(_newHelper)
		{
			// A bare alloc/init with no asset or preset. Only the two-argument constructor below
			// supplies them.
			string uuid = UP_NSObject_alloc_init("AVAssetExportSession");

			if (uuid != null && uuid.Length > 0)
				_Init("AVAssetExportSession", uuid);
			else
				_uuid = null;
		}


		[DllImport("__Internal")]
		protected static extern	string	UP_AVAssetExportSession_alloc_initWithAsset_presetName_(string className, string asset, string presetName);

		public AVAssetExportSession(AVAsset asset, string presetName) : base(_newHelper)
		{
			// A null asset is sent as "", while presetName is passed through unchanged, null
			// included.
			string uuid = UP_AVAssetExportSession_alloc_initWithAsset_presetName_("AVAssetExportSession", asset==null ? "" : asset.Uuid, presetName);

			// A null or empty identifier leaves _uuid null and skips _Init, the same as the
			// parameterless constructor.
			if (uuid != null && uuid.Length > 0)
				_Init("AVAssetExportSession", uuid);
			else
				_uuid = null;
		}

		/// <summary>
		/// Forces _MediaPlayerInit's type initialization before this class is first used.
		/// </summary>
		static AVAssetExportSession ()
		{ var dummy = _MediaPlayerInit._initialized; }

		/// <summary>
		/// Hides the base method so the query names "AVAssetExportSession".
		/// </summary>
		public static new bool	InstancesRespondToSelector(string selectorName)
		{
			return UP_NSObject_instancesRespondToSelector("AVAssetExportSession", selectorName);
		}

		/// <summary>
		/// Checks for the class by asking whether its instances respond to "init".
		/// </summary>
		public static new bool	ClassExists { get { return InstancesRespondToSelector("init"); } }
	}
}
