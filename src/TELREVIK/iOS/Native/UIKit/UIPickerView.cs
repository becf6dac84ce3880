/*
 * Wraps a native picker view that is identified by a uuid string, and forwards each property and
 * method to an extern "__Internal" function that takes that uuid first. Callers can supply
 * data-source and delegate behaviour as plain C# delegates. The handler properties and the
 * DidSelectRow event lazily create one private _UIPickerViewDataSource or _UIPickerViewDelegate
 * per picker, install it as the native dataSource or Delegate, and then store the C# delegate
 * inside it. The nested classes override the protocol methods and forward to those stored
 * delegates, returning 0 or null when none is set. Native object references come back as uuid
 * strings and are turned into wrappers through _ObjectCache._Create.
 */
using System;
using System.Runtime.InteropServices;

namespace TELREVIK.iOS.Native.UIKit
{
	public class UIPickerView : UIView
	{
		/// <summary>
		/// Passes only the helper to the base and does not call _Init, so no native class name or
		/// uuid is bound in this constructor.
		/// </summary>
		public UIPickerView(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base(helper) {
		}

		/// <summary>
		/// Binds this wrapper to an already existing native object whose uuid is given, instead of
		/// allocating a new one.
		/// </summary>
		public UIPickerView(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			_Init("UIPickerView", uuid);
		}
		public UIPickerView() : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper) {
			// Allocates and initialises a new native picker; the returned string is its uuid.
			string uuid = TELREVIK.iOS.Native.Internals._IosBaseClass.UP_NSObject_alloc_init("UIPickerView");
			// A null or empty uuid means native allocation produced nothing, so _uuid is set to
			// null and _Init is skipped.
			if( uuid != null && uuid.Length > 0 ) {
				_Init("UIPickerView", uuid);
			}
			else {
				_uuid = null;
			}
		}
		public UIPickerView(UnityEngine.Rect frame) : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper) {
			// The Unity Rect is converted to a string by _Serializer before it crosses to native
			// code; the same null-or-empty uuid check as the parameterless constructor follows.
			string uuid = UP_UIView_alloc_initWithFrame_("UIPickerView", TELREVIK.iOS.Native.Internals._Serializer._Serialize(frame));
			if( uuid != null && uuid.Length > 0 ) {
				_Init("UIPickerView", uuid);
			}
			else {
				_uuid = null;
			}
		}
		
		static UIPickerView() {
			if( TELREVIK.iOS.Native.Internals._CoreInit._initialized ) {
			}
		}

		#region DidSelectRow
		/// <summary>
		/// Carries the row and component that native code reported for a selection; both fields are
		/// set once in the constructor.
		/// </summary>
		public class DidSelectRowEventArgs : EventArgs {
			public readonly int row;
			public readonly int component;

			public DidSelectRowEventArgs(int row, int component) {
				this.row = row;
				this.component = component;
			}

		}

		/// <summary>
		/// Adding a handler creates the shared _Delegate on first use and installs it as the native
		/// delegate if the native side currently reports another one. Removing only detaches the
		/// handler and never uninstalls _Delegate, because the four delegate handler properties may
		/// still depend on it.
		/// </summary>
		public event EventHandler<DidSelectRowEventArgs> DidSelectRow {
			add {
				if( _Delegate == null ) {
					_Delegate = new _UIPickerViewDelegate();
				}
				// The Delegate getter does a native read plus an _ObjectCache._Create on every
				// add, so if other code replaced the native delegate, this line puts _Delegate
				// back.
				if( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._DidSelectRowHandlers += value;
			}
			remove {
				if( _Delegate != null ) {
					_Delegate._DidSelectRowHandlers -= value;
				}
			}
		}
		#endregion

		/// <summary>
		/// Adapter data source whose two required methods forward to settable delegates, letting
		/// callers avoid subclassing UIPickerViewDataSource.
		/// </summary>
		internal class _UIPickerViewDataSource : UIPickerViewDataSource {
			internal System.Func<UIPickerView, int> _NumberOfComponentsInHandler;
			internal System.Func<UIPickerView, int, int> _NumberOfRowsInComponentHandler;
			public _UIPickerViewDataSource() : base() {}

			public override int NumberOfComponentsIn(UIPickerView pickerView) {
				if( _NumberOfComponentsInHandler != null ) {
					return _NumberOfComponentsInHandler(pickerView);
				}
				// With no handler set the picker is told there are 0 components;
				// NumberOfRowsInComponent below falls back to 0 rows the same way.
				return 0;
			}

			public override int NumberOfRowsInComponent(UIPickerView pickerView, int component) {
				if( _NumberOfRowsInComponentHandler != null ) {
					return _NumberOfRowsInComponentHandler(pickerView, component);
				}
				return 0;
			}

		}

		/// <summary>
		/// The getter returns null without creating anything. The setter always creates and
		/// installs _dataSource, even when the value assigned is null.
		/// </summary>
		public System.Func<UIPickerView, int> numberOfComponentsInHandler {
			get {
				if( _dataSource == null ) {
					return null;
				}
				return _dataSource._NumberOfComponentsInHandler;
			}
			set {
				if( _dataSource == null ) {
					_dataSource = new _UIPickerViewDataSource();
				}
				// Compares against the native data source read through the dataSource getter, so a
				// data source assigned elsewhere is replaced by _dataSource here.
				if( dataSource != _dataSource ) {
					dataSource = _dataSource;
				}
				_dataSource._NumberOfComponentsInHandler = value;
			}
		}
		/// <summary>
		/// Shares the single _dataSource with numberOfComponentsInHandler; setting one handler
		/// keeps the other one already stored.
		/// </summary>
		public System.Func<UIPickerView, int, int> numberOfRowsInComponentHandler {
			get {
				if( _dataSource == null ) {
					return null;
				}
				return _dataSource._NumberOfRowsInComponentHandler;
			}
			set {
				if( _dataSource == null ) {
					_dataSource = new _UIPickerViewDataSource();
				}
				if( dataSource != _dataSource ) {
					dataSource = _dataSource;
				}
				_dataSource._NumberOfRowsInComponentHandler = value;
			}
		}

		/// <summary>
		/// Created lazily by the first handler setter and reused afterwards; it stays null until
		/// one is set.
		/// </summary>
		private _UIPickerViewDataSource _dataSource;
		/// <summary>
		/// Adapter delegate whose five callbacks forward to settable delegates. Because it
		/// overrides all five, UIPickerViewDelegate._InitImplementedMethods registers every one of
		/// them as an optional native method.
		/// </summary>
		internal class _UIPickerViewDelegate : UIPickerViewDelegate {
			internal System.EventHandler<DidSelectRowEventArgs> _DidSelectRowHandlers;
			internal System.Func<UIPickerView, int, float> _RowHeightForComponentHandler;
			internal System.Func<UIPickerView, int, int, string> _TitleForRowHandler;
			internal System.Func<UIPickerView, int, int, UIView, UIView> _ViewForRowHandler;
			internal System.Func<UIPickerView, int, float> _WidthForComponentHandler;
			public _UIPickerViewDelegate() : base() {}

			public override void DidSelectRow(UIPickerView pickerView, int row, int component) {
				if( _DidSelectRowHandlers != null ) {
					// A new DidSelectRowEventArgs is built for each selection, and all subscribed
					// handlers are invoked through the multicast delegate.
					_DidSelectRowHandlers(pickerView, new DidSelectRowEventArgs(row, component));
				}
			}

			public override float RowHeightForComponent(UIPickerView pickerView, int component) {
				if( _RowHeightForComponentHandler != null ) {
					return _RowHeightForComponentHandler(pickerView, component);
				}
				// 0 is returned when no handler is set; WidthForComponent does the same, while
				// TitleForRow and ViewForRow return null.
				return 0;
			}

			public override string TitleForRow(UIPickerView pickerView, int row, int component) {
				if( _TitleForRowHandler != null ) {
					return _TitleForRowHandler(pickerView, row, component);
				}
				return null;
			}

			public override UIView ViewForRow(UIPickerView pickerView, int row, int component, UIView view) {
				if( _ViewForRowHandler != null ) {
					return _ViewForRowHandler(pickerView, row, component, view);
				}
				return null;
			}

			public override float WidthForComponent(UIPickerView pickerView, int component) {
				if( _WidthForComponentHandler != null ) {
					return _WidthForComponentHandler(pickerView, component);
				}
				return 0;
			}

		}

		/// <summary>
		/// Same lazy create-and-install pattern as the DidSelectRow event, sharing the one
		/// _Delegate instance.
		/// </summary>
		public System.Func<UIPickerView, int, float> rowHeightForComponentHandler {
			get {
				if( _Delegate == null ) {
					return null;
				}
				return _Delegate._RowHeightForComponentHandler;
			}
			set {
				if( _Delegate == null ) {
					_Delegate = new _UIPickerViewDelegate();
				}
				if( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._RowHeightForComponentHandler = value;
			}
		}
		public System.Func<UIPickerView, int, int, string> titleForRowHandler {
			get {
				if( _Delegate == null ) {
					return null;
				}
				return _Delegate._TitleForRowHandler;
			}
			set {
				if( _Delegate == null ) {
					_Delegate = new _UIPickerViewDelegate();
				}
				if( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._TitleForRowHandler = value;
			}
		}
		public System.Func<UIPickerView, int, int, UIView, UIView> viewForRowHandler {
			get {
				if( _Delegate == null ) {
					return null;
				}
				return _Delegate._ViewForRowHandler;
			}
			set {
				if( _Delegate == null ) {
					_Delegate = new _UIPickerViewDelegate();
				}
				if( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._ViewForRowHandler = value;
			}
		}
		public System.Func<UIPickerView, int, float> widthForComponentHandler {
			get {
				if( _Delegate == null ) {
					return null;
				}
				return _Delegate._WidthForComponentHandler;
			}
			set {
				if( _Delegate == null ) {
					_Delegate = new _UIPickerViewDelegate();
				}
				if( Delegate != _Delegate ) {
					Delegate = _Delegate;
				}
				_Delegate._WidthForComponentHandler = value;
			}
		}

		/// <summary>
		/// Shared by the DidSelectRow event and the four delegate handler properties; it stays null
		/// until one of them creates it.
		/// </summary>
		private _UIPickerViewDelegate _Delegate;
		/// <summary>
		/// The externs below take the native object's uuid as the first argument; object-valued
		/// properties move across as uuid strings.
		/// </summary>
		[DllImport ("__Internal")]
		extern protected static string UP_UIPickerView_get_dataSource(string objUuid);

		[DllImport ("__Internal")]
		extern protected static void UP_UIPickerView_set_dataSource(string objUuid, string value);

		[DllImport ("__Internal")]
		extern protected static string UP_UIPickerView_get_delegate(string objUuid);

		[DllImport ("__Internal")]
		extern protected static void UP_UIPickerView_set_delegate(string objUuid, string value);

		[DllImport ("__Internal")]
		extern protected static int UP_UIPickerView_get_numberOfComponents(string objUuid);

		[DllImport ("__Internal")]
		extern protected static bool UP_UIPickerView_get_showsSelectionIndicator(string objUuid);

		[DllImport ("__Internal")]
		extern protected static void UP_UIPickerView_set_showsSelectionIndicator(string objUuid, bool value);

		//returns bool
		public static bool InstancesRespondToSelector(string selectorName) {
			 // Asks native code whether instances of the class named "UIPickerView" respond to the
			 // given selector name.
			 return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("UIPickerView", selectorName);
		}
		/// <summary>
		/// True when instances respond to "init", which serves here as the test that the native
		/// class is present.
		/// </summary>
		public static bool ClassExists { get { return InstancesRespondToSelector("init"); } }
		public virtual UIPickerViewDataSource dataSource { 
			get {
				string uuid = UP_UIPickerView_get_dataSource(Uuid);
				// The uuid is wrapped through _ObjectCache._Create, and the "as" cast gives null
				// when the result is not a UIPickerViewDataSource.
				return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(UIPickerViewDataSource), uuid) as UIPickerViewDataSource;
			}
			set {
				// A null value is sent as an empty string; otherwise the wrapper's Uuid is passed.
				UP_UIPickerView_set_dataSource(Uuid, value == null ? "" : value.Uuid);
			}
		}

		public virtual UIPickerViewDelegate Delegate { 
			get {
				string uuid = UP_UIPickerView_get_delegate(Uuid);
				// Same wrapping as dataSource; the result is null when the object is not a
				// UIPickerViewDelegate.
				return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(UIPickerViewDelegate), uuid) as UIPickerViewDelegate;
			}
			set {
				UP_UIPickerView_set_delegate(Uuid, value == null ? "" : value.Uuid);
			}
		}

		public virtual int numberOfComponents { 
			get {
				return UP_UIPickerView_get_numberOfComponents(Uuid);
			}
		}

		public virtual bool showsSelectionIndicator { 
			get {
				return UP_UIPickerView_get_showsSelectionIndicator(Uuid);
			}
			set {
				UP_UIPickerView_set_showsSelectionIndicator(Uuid, value);
			}
		}

		[DllImport ("__Internal")]
		extern protected static int UP_UIPickerView_numberOfRowsInComponent_(string objUuid, int component);

		public virtual int NumberOfRowsInComponent(int component) { 
			return UP_UIPickerView_numberOfRowsInComponent_(Uuid, component);
		}

		[DllImport ("__Internal")]
		extern protected static void UP_UIPickerView_reloadAllComponents(string objUuid);

		public virtual void ReloadAllComponents() { 
			UP_UIPickerView_reloadAllComponents(Uuid);
		}

		[DllImport ("__Internal")]
		extern protected static void UP_UIPickerView_reloadComponent_(string objUuid, int component);

		public virtual void ReloadComponent(int component) { 
			UP_UIPickerView_reloadComponent_(Uuid, component);
		}

		[DllImport ("__Internal")]
		extern protected static string UP_UIPickerView_rowSizeForComponent_(string objUuid, int component);

		public virtual TELREVIK.Utils.Size RowSize(int component) { 
			// The native size arrives as a string and is deserialized; unlike the "as" casts
			// elsewhere, this explicit cast throws when the deserialized object is of another
			// type.
			return (TELREVIK.Utils.Size)TELREVIK.iOS.Native.Internals._Serializer._Deserialize(UP_UIPickerView_rowSizeForComponent_(Uuid, component));
		}

		[DllImport ("__Internal")]
		extern protected static int UP_UIPickerView_selectedRowInComponent_(string objUuid, int component);

		public virtual int SelectedRowInComponent(int component) { 
			return UP_UIPickerView_selectedRowInComponent_(Uuid, component);
		}

		[DllImport ("__Internal")]
		extern protected static void UP_UIPickerView_selectRow_inComponent_animated_(string objUuid, int row, int component, bool animated);

		public virtual void SelectRow(int row, int component, bool animated) { 
			UP_UIPickerView_selectRow_inComponent_animated_(Uuid, row, component, animated);
		}

		[DllImport ("__Internal")]
		extern protected static string UP_UIPickerView_viewForRow_forComponent_(string objUuid, int row, int component);

		public virtual UIView View(int row, int component) { 
			string uuid = UP_UIPickerView_viewForRow_forComponent_(Uuid, row, component);
			// The native row view comes back as a uuid and is wrapped, or yields null when it is
			// not a UIView.
			return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(UIView), uuid) as UIView;
		}

	}

}
