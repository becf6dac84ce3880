/*
 * Provides the base class for a calendar-chooser delegate whose three message methods are empty
 * virtuals meant to be overridden. When _InitImplementedMethods runs, it uses reflection to find
 * which of those methods the runtime type overrides. For each one it registers a callback with
 * native code, then tells the native protocol object which optional selectors it implements.
 * Native invocations arrive through static trampolines that read the chooser uuid from an argument
 * dictionary, wrap it through _ObjectCache, and call the stored Action.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.EventKitUI
{
	public class EKCalendarChooserDelegate : _IosBaseDelegate
	{
		// Constructors
		//----------------------------------------------
		public EKCalendarChooserDelegate() : base(_IosBaseClass._newHelper, "UP_EKCalendarChooserDelegate") {}
		protected EKCalendarChooserDelegate(_IosBaseClass._NewHelper helper, string className) : base(helper, className) {}
		static EKCalendarChooserDelegate()
		{
			if(!_PersonalInit._initialized) {}
		}

		// External Methods
		//----------------------------------------------

		// Initialzation
		//--------------------------
		protected override void _InitImplementedMethods()
		{
			// The base registration runs first, and the optional selectors for this protocol are
			// added after it.
			base._InitImplementedMethods();
			
			Type myType = typeof(EKCalendarChooserDelegate);
			List<string> optionalMethods = new List<string>();

			// An Action bound to this.DidCancel resolves to the most derived override, so its
			// DeclaringType differs from EKCalendarChooserDelegate only when a subclass overrides
			// the method. For example, _EKCalendarChooserDelegate overrides all three methods, so
			// all three selectors are registered.
			if(new Action<EKCalendarChooser>(this.DidCancel).Method.DeclaringType != myType)
			{
				// The _ref field holds a managed reference to the Action that the property setter
				// on the next line hands to _CallbackCache and registers with native code.
				this._calendarChooserDidCancel__handler_ref = new Action<EKCalendarChooser>(this.DidCancel);
				this._calendarChooserDidCancel__handler = this._calendarChooserDidCancel__handler_ref;
				optionalMethods.Add("calendarChooserDidCancel:");
			}
			if(new Action<EKCalendarChooser>(this.DidFinish).Method.DeclaringType != myType)
			{
				this._calendarChooserDidFinish__handler_ref = new Action<EKCalendarChooser>(this.DidFinish);
				this._calendarChooserDidFinish__handler = this._calendarChooserDidFinish__handler_ref;
				optionalMethods.Add("calendarChooserDidFinish:");
			}
			if(new Action<EKCalendarChooser>(this.SelectionDidChange).Method.DeclaringType != myType)
			{
				this._calendarChooserSelectionDidChange__handler_ref = new Action<EKCalendarChooser>(this.SelectionDidChange);
				this._calendarChooserSelectionDidChange__handler = this._calendarChooserSelectionDidChange__handler_ref;
				optionalMethods.Add("calendarChooserSelectionDidChange:");
			}

			// Native code is told about optional methods only when at least one is overridden. The
			// selectors go as one serialized list, for example just "calendarChooserDidCancel:"
			// for a subclass that overrides only DidCancel.
			if(optionalMethods.Count > 0)
				UP_ProtocolBase_add_optionals(this.Uuid, _Serializer._Serialize(optionalMethods));
		}

		private Action<EKCalendarChooser> _calendarChooserDidCancel__handler_ref;
		[DllImport("__Internal", EntryPoint="UP_EKCalendarChooserDelegate_set__calendarChooserDidCancel__handler")]
		protected extern static void UP_EKCalendarChooserDelegate_set__calendarChooserDidCancel__handler(string objUuid, string value);
		/// <summary>
		/// This property is write-only. A null value sends ""; otherwise the string returned by
		/// _CallbackCache._Add, which pairs the static trampoline with the Action and this
		/// instance, is sent to native code.
		/// </summary>
		private Action<EKCalendarChooser> _calendarChooserDidCancel__handler
		{
			set { UP_EKCalendarChooserDelegate_set__calendarChooserDidCancel__handler(Uuid, (value == null ? "" : _CallbackCache._Add(_set__calendarChooserDidCancel__handler_value_callback, value, this))); }
		}
		/// <summary>
		/// Expects the dictionary to hold the chooser's uuid under "calendarChooser"; a missing key
		/// throws KeyNotFoundException. Returns null because the message has no result.
		/// </summary>
		private static object _set__calendarChooserDidCancel__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			Action<EKCalendarChooser> callback = (_callbackGeneric as Action<EKCalendarChooser>);
			EKCalendarChooser calendarChooser = (_ObjectCache._Create(typeof(EKCalendarChooser), args["calendarChooser"] as string) as EKCalendarChooser);
			callback(calendarChooser);
			return null;
		}

		private Action<EKCalendarChooser> _calendarChooserDidFinish__handler_ref;
		[DllImport("__Internal", EntryPoint="UP_EKCalendarChooserDelegate_set__calendarChooserDidFinish__handler")]
		protected extern static void UP_EKCalendarChooserDelegate_set__calendarChooserDidFinish__handler(string objUuid, string value);
		/// <summary>
		/// Follows the same registration pattern as the cancel handler, but for the finish message.
		/// </summary>
		private Action<EKCalendarChooser> _calendarChooserDidFinish__handler
		{
			set { UP_EKCalendarChooserDelegate_set__calendarChooserDidFinish__handler(Uuid, (value == null ? "" : _CallbackCache._Add(_set__calendarChooserDidFinish__handler_value_callback, value, this))); }
		}
		private static object _set__calendarChooserDidFinish__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			Action<EKCalendarChooser> callback = (_callbackGeneric as Action<EKCalendarChooser>);
			EKCalendarChooser calendarChooser = (_ObjectCache._Create(typeof(EKCalendarChooser), args["calendarChooser"] as string) as EKCalendarChooser);
			callback(calendarChooser);
			return null;
		}

		private Action<EKCalendarChooser> _calendarChooserSelectionDidChange__handler_ref;
		[DllImport("__Internal", EntryPoint="UP_EKCalendarChooserDelegate_set__calendarChooserSelectionDidChange__handler")]
		protected extern static void UP_EKCalendarChooserDelegate_set__calendarChooserSelectionDidChange__handler(string objUuid, string value);
		/// <summary>
		/// Follows the same registration pattern, for selection changes.
		/// </summary>
		private Action<EKCalendarChooser> _calendarChooserSelectionDidChange__handler
		{
			set { UP_EKCalendarChooserDelegate_set__calendarChooserSelectionDidChange__handler(Uuid, (value == null ? "" : _CallbackCache._Add(_set__calendarChooserSelectionDidChange__handler_value_callback, value, this))); }
		}
		private static object _set__calendarChooserSelectionDidChange__handler_value_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			Action<EKCalendarChooser> callback = (_callbackGeneric as Action<EKCalendarChooser>);
			EKCalendarChooser calendarChooser = (_ObjectCache._Create(typeof(EKCalendarChooser), args["calendarChooser"] as string) as EKCalendarChooser);
			callback(calendarChooser);
			return null;
		}


		// Delegate Messages
		//--------------------------
		public virtual void DidCancel(EKCalendarChooser calendarChooser) {}
		/// <summary>
		/// These defaults do nothing, and leaving one un-overridden keeps its selector out of the
		/// registered optional list.
		/// </summary>
		public virtual void DidFinish(EKCalendarChooser calendarChooser) {}
		public virtual void SelectionDidChange(EKCalendarChooser calendarChooser) {}
	}
}
