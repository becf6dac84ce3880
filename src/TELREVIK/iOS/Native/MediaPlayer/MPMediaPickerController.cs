/*
 * Wraps a native media picker view controller identified by a string uuid, forwarding each
 * property read and write to an exported native function. Callers subscribe to DidPickMediaItems
 * and DidCancel. The first subscription lazily creates a private _MPMediaPickerControllerDelegate,
 * installs it as the native delegate, and adds the handler to its multicast field. When the native
 * side fires a delegate callback, the nested class's overrides invoke those handlers with the
 * picker as sender. Constructors either wrap an existing uuid or allocate a new native object.
 */
using System;

using System.Runtime.InteropServices;


using TELREVIK.iOS.Native.Internals;

using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.MediaPlayer
{
	public class MPMediaPickerController : UIViewController
	{

		#region Static accessors and DllImports

		/// <summary>
		/// Reading _MediaPlayerInit._initialized forces that type's static initialization to run
		/// before this class is first used; the empty branch has no other effect.
		/// </summary>
		static MPMediaPickerController()
		{
			if (_MediaPlayerInit._initialized)
			{ }
		}

		#endregion

		#region Delegate events

		/// <summary>
		/// Created by the first subscription to either event and kept for the life of this wrapper,
		/// so both events share one native delegate object.
		/// </summary>
		private _MPMediaPickerControllerDelegate _Delegate = null;

		/// <summary>
		/// Fires when the user’s media selection has changed.
		/// </summary>
		public event EventHandler<DidPickMediaItemsEventArgs> DidPickMediaItems
		{
			add
			{
				// Either event's add may run first, so each one checks for the shared helper and
				// creates it if needed.
				if (_Delegate == null)
				{
					_Delegate = new _MPMediaPickerControllerDelegate();
				}

				// The getter asks the native side for its current delegate. If that is not the
				// helper, the helper is installed, which replaces any delegate assigned earlier
				// through the Delegate property.
				if (Delegate != _Delegate)
				{
					Delegate = _Delegate;
				}

				_Delegate._DidPickMediaItemsHandlers += value;
			}
			remove
			{
				// Removing before any add does nothing. The helper stays installed as the native
				// delegate even after its last handler is removed.
				if (_Delegate != null)
				{
					_Delegate._DidPickMediaItemsHandlers -= value;
				}
			}
		}

		/// <summary>
		/// Fires when the user taps the (Cancel) button in the media picker controller’s prompt toolbar area.
		/// </summary>
		public event EventHandler<EventArgs> DidCancel
		{
			add
			{
				if (_Delegate == null)
				{
					_Delegate = new _MPMediaPickerControllerDelegate();
				}

				if (Delegate != _Delegate)
				{
					Delegate = _Delegate;
				}

				_Delegate._DidCancelHandlers += value;
			}
			remove
			{
				if (_Delegate != null)
				{
					_Delegate._DidCancelHandlers -= value;
				}
			}
		}

		#endregion


		#region Constructors

		/// <summary>
		/// Creates a wrapper without calling _Init, so this constructor binds no native object.
		/// </summary>
		public MPMediaPickerController(_IosBaseClass._NewHelper helper)
			: base(helper) { }

		/// <summary>
		/// Binds the wrapper to an existing native object whose uuid is already known.
		/// </summary>
		public MPMediaPickerController(_IosBaseClass._NewHelper helper, string uuid)
			: base(helper)
		{ _Init("MPMediaPickerController", uuid); }

		public MPMediaPickerController()
			: base(_IosBaseClass._newHelper)
		{
			var objUuid = _IosBaseClass.UP_NSObject_alloc_init("MPMediaPickerController");
			// A null or empty uuid means the native allocation produced nothing. In that case
			// _uuid is left null and _Init is skipped.
			if (objUuid != null && objUuid.Length > 0)
			{
				_Init("MPMediaPickerController", objUuid);
			}
			else { this._uuid = null; }
		}

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPickerController_alloc_initWithMediaTypes_")]
		protected static extern string UP_MPMediaPickerController_alloc_initWithMediaTypes_(string className, int mediaTypes);

		/// <summary>
		/// The flag enum is passed as its int value for marshaling, and the mediaTypes getter casts
		/// it back the same way.
		/// </summary>
		public MPMediaPickerController(MPMediaType mediaTypes)
			: base(_IosBaseClass._newHelper)
		{
			var objUuid = UP_MPMediaPickerController_alloc_initWithMediaTypes_("MPMediaPickerController", (int)mediaTypes);
			if (objUuid != null && objUuid.Length > 0)
			{
				_Init("MPMediaPickerController", objUuid);
			}
			else { this._uuid = null; }
		}

		#endregion


		#region DidPickMediaItems Delegate event args

		/// <summary>
		/// Carries the collection the native delegate reported; the sender of the event is the
		/// picker itself.
		/// </summary>
		public class DidPickMediaItemsEventArgs : EventArgs
		{
			public readonly MPMediaItemCollection mediaItemCollection;

			public DidPickMediaItemsEventArgs(MPMediaItemCollection mediaItemCollection)
			{
				this.mediaItemCollection = mediaItemCollection;
			}
		}

		#endregion

		#region DllImports

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPickerController_get_allowsPickingMultipleItems")]
		protected static extern bool UP_MPMediaPickerController_get_allowsPickingMultipleItems(string objUuid);

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPickerController_set_allowsPickingMultipleItems")]
		protected static extern void UP_MPMediaPickerController_set_allowsPickingMultipleItems(string objUuid, bool value);

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPickerController_get_delegate")]
		protected static extern string UP_MPMediaPickerController_get_delegate(string objUuid);

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPickerController_set_delegate")]
		protected static extern void UP_MPMediaPickerController_set_delegate(string objUuid, string value);

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPickerController_get_mediaTypes")]
		protected static extern int UP_MPMediaPickerController_get_mediaTypes(string objUuid);

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPickerController_get_prompt")]
		protected static extern string UP_MPMediaPickerController_get_prompt(string objUuid);

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPickerController_set_prompt")]
		protected static extern void UP_MPMediaPickerController_set_prompt(string objUuid, string value);

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPickerController_get_showsCloudItems")]
		protected static extern bool UP_MPMediaPickerController_get_showsCloudItems(string objUuid);

		[DllImport("__Internal", EntryPoint = "UP_MPMediaPickerController_set_showsCloudItems")]
		protected static extern void UP_MPMediaPickerController_set_showsCloudItems(string objUuid, bool value);

		#endregion //DllImports


		#region MethodCalls

		/// <summary>
		/// Asks the native runtime whether instances of this class respond to the named selector.
		/// </summary>
		public static bool InstancesRespondToSelector(String selectorName) { return NSObject.UP_NSObject_instancesRespondToSelector("MPMediaPickerController", selectorName); }

		#endregion

		#region Static Properties

		/// <summary>
		/// True when instances respond to init, which serves as a test that the native class is
		/// available.
		/// </summary>
		public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }

		#endregion

		#region Instance Properties

		public virtual bool allowsPickingMultipleItems
		{
			get { return UP_MPMediaPickerController_get_allowsPickingMultipleItems(this.Uuid); }
			set { UP_MPMediaPickerController_set_allowsPickingMultipleItems(this.Uuid, value); }
		}

		public virtual MPMediaPickerControllerDelegate Delegate
		{
			get
			{
				var objUuid = UP_MPMediaPickerController_get_delegate(this.Uuid);
				// The native getter returns a uuid string, which _ObjectCache turns into a managed
				// wrapper. The as cast yields null if the result is not an
				// MPMediaPickerControllerDelegate.
				return _ObjectCache._Create(typeof(MPMediaPickerControllerDelegate), objUuid) as MPMediaPickerControllerDelegate;
			}
			// A null delegate is sent to the native side as an empty uuid string.
			set { UP_MPMediaPickerController_set_delegate(this.Uuid, value == null ? "" : value.Uuid); }
		}

		public virtual MPMediaType mediaTypes
		{
			get
			{
				var ret = UP_MPMediaPickerController_get_mediaTypes(this.Uuid);
				return (MPMediaType)ret;
			}
		}

		public virtual string prompt
		{
			get { return UP_MPMediaPickerController_get_prompt(this.Uuid); }
			set { UP_MPMediaPickerController_set_prompt(this.Uuid, value); }
		}

		public virtual bool showsCloudItems
		{
			get { return UP_MPMediaPickerController_get_showsCloudItems(this.Uuid); }
			set { UP_MPMediaPickerController_set_showsCloudItems(this.Uuid, value); }
		}

		#endregion



		#region C#

		/// <summary>
		/// Overrides both delegate methods. Because of this, the base class's
		/// _InitImplementedMethods sees a declaring type other than MPMediaPickerControllerDelegate
		/// and registers both selectors with the native side.
		/// </summary>
		internal class _MPMediaPickerControllerDelegate : MPMediaPickerControllerDelegate
		{
			internal EventHandler<DidPickMediaItemsEventArgs> _DidPickMediaItemsHandlers;
			internal EventHandler<EventArgs> _DidCancelHandlers;

			public _MPMediaPickerControllerDelegate()
			{ }

			public override void DidPickMediaItems(MPMediaPickerController mediaPicker, MPMediaItemCollection mediaItemCollection)
			{
				// With no subscribers the callback is dropped. With several, the multicast
				// delegate calls each one in subscription order.
				if (_DidPickMediaItemsHandlers != null)
				{
					_DidPickMediaItemsHandlers(mediaPicker, new DidPickMediaItemsEventArgs(mediaItemCollection));
				}
			}

			public override void DidCancel(MPMediaPickerController mediaPicker)
			{
				if (_DidCancelHandlers != null)
				{
					_DidCancelHandlers(mediaPicker, EventArgs.Empty);
				}
			}
		}

		#endregion


	}

}
