/*
 * Base for a managed object that serves as a native media picker delegate. On setup,
 * _InitImplementedMethods finds which of the two virtual callbacks a subclass overrides and
 * registers each one in _CallbackCache with a static trampoline. It hands the resulting key to the
 * native side, then lists the matching selectors as implemented optionals. When the native side
 * calls back, the trampoline turns the uuid strings in its argument dictionary into wrappers and
 * invokes the stored delegate.
 */
using System;
using System.Collections.Generic;

using System.Runtime.InteropServices;


using TELREVIK.iOS.Native.Internals;

using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.MediaPlayer
{
	public class MPMediaPickerControllerDelegate : _IosBaseDelegate
	{

		#region Static accessors and DllImports

		static MPMediaPickerControllerDelegate()
		{
			if (_MediaPlayerInit._initialized)
			{ }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Uses the native helper class name UP_MPMediaPickerControllerDelegate; subclasses can
		/// pass another name through the protected constructor.
		/// </summary>
		public MPMediaPickerControllerDelegate()
			: base(_IosBaseClass._newHelper, "UP_MPMediaPickerControllerDelegate")
		{ }
		protected MPMediaPickerControllerDelegate(_IosBaseClass._NewHelper helper, string className)
			: base(helper, className)
		{ }

		#endregion


		#region DllImports

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPickerControllerDelegate_set__mediaPicker_didPickMediaItems__handler")]
		protected static extern void UP_MPMediaPickerControllerDelegate_set__mediaPicker_didPickMediaItems__handler(string objUuid, string value);

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPickerControllerDelegate_set__mediaPickerDidCancel__handler")]
		protected static extern void UP_MPMediaPickerControllerDelegate_set__mediaPickerDidCancel__handler(string objUuid, string value);

		#endregion //DllImports

		#region Instance Properties

		/// <summary>
		/// Keeps a managed reference, on this object, to the same delegate handed to the write-only
		/// setter below.
		/// </summary>
		private Action<MPMediaPickerController, MPMediaItemCollection> _mediaPicker_didPickMediaItems__handler_ref;
		private Action<MPMediaPickerController, MPMediaItemCollection> _mediaPicker_didPickMediaItems__handler
		{
			// Null sends an empty key. Otherwise the trampoline, the delegate and this instance go
			// into _CallbackCache, and the returned string key is what the native side receives.
			set { UP_MPMediaPickerControllerDelegate_set__mediaPicker_didPickMediaItems__handler(this.Uuid, value == null ? "" : _CallbackCache._Add(_set__mediaPicker_didPickMediaItems__handler_value_callback, value, this)); }
		}


		private static object _set__mediaPicker_didPickMediaItems__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			// args must hold uuid strings under mediaPicker and mediaItemCollection; a missing key
			// makes the indexer throw KeyNotFoundException. The callback has no result, so null is
			// returned.
			var callback = _callbackGeneric as Action<MPMediaPickerController, MPMediaItemCollection>;

			var mediaPicker = _ObjectCache._Create(typeof(MPMediaPickerController), args["mediaPicker"] as string) as MPMediaPickerController;
			var mediaItemCollection = _ObjectCache._Create(typeof(MPMediaItemCollection), args["mediaItemCollection"] as string) as MPMediaItemCollection;
			callback(mediaPicker, mediaItemCollection);
			return null;
		}

		private Action<MPMediaPickerController> _mediaPickerDidCancel__handler_ref;
		private Action<MPMediaPickerController> _mediaPickerDidCancel__handler
		{
			set { UP_MPMediaPickerControllerDelegate_set__mediaPickerDidCancel__handler(this.Uuid, value == null ? "" : _CallbackCache._Add(_set__mediaPickerDidCancel__handler_value_callback, value, this)); }
		}


		private static object _set__mediaPickerDidCancel__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			var callback = _callbackGeneric as Action<MPMediaPickerController>;

			var mediaPicker = _ObjectCache._Create(typeof(MPMediaPickerController), args["mediaPicker"] as string) as MPMediaPickerController;
			callback(mediaPicker);
			return null;
		}

		#endregion





		#region Optional methods

		protected override void _InitImplementedMethods()
		{
			base._InitImplementedMethods();

			var thisType = typeof(MPMediaPickerControllerDelegate);
			var optionalMethods = new List<string>();


			// Binding the virtual method picks the most derived override, so its DeclaringType
			// differs from this type only when a subclass overrides it. For example, a subclass
			// overriding only DidCancel registers just mediaPickerDidCancel:.
			if (new Action<MPMediaPickerController, MPMediaItemCollection>(this.DidPickMediaItems).Method.DeclaringType != thisType)
			{
				_mediaPicker_didPickMediaItems__handler_ref = this.DidPickMediaItems;
				_mediaPicker_didPickMediaItems__handler = _mediaPicker_didPickMediaItems__handler_ref;
				optionalMethods.Add("mediaPicker:didPickMediaItems:");
			}

			if (new Action<MPMediaPickerController>(this.DidCancel).Method.DeclaringType != thisType)
			{
				_mediaPickerDidCancel__handler_ref = this.DidCancel;
				_mediaPickerDidCancel__handler = _mediaPickerDidCancel__handler_ref;
				optionalMethods.Add("mediaPickerDidCancel:");
			}


			// When no callback is overridden, the native add call is skipped.
			if (optionalMethods.Count > 0)
			{
				_IosBaseDelegate.UP_ProtocolBase_add_optionals(this.Uuid, _Serializer._Serialize(optionalMethods));
			}

		}

		/// <summary>
		/// The default bodies do nothing and, unless overridden, are never registered with the
		/// native side.
		/// </summary>
		public virtual void DidPickMediaItems(MPMediaPickerController mediaPicker, MPMediaItemCollection mediaItemCollection) {}

		public virtual void DidCancel(MPMediaPickerController mediaPicker) {}

		#endregion


	}

}
