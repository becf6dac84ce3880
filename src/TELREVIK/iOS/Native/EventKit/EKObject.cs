namespace TELREVIK.iOS.Native.EventKit
{
	using System.Runtime.InteropServices;

	using TELREVIK.iOS.Native.Internals;
	using TELREVIK.iOS.Native.Foundation;

	/// <summary>
	/// Class EKObject.
	/// </summary>
	public class EKObject : NSObject
	{


		#region Constructors, Class Properties and Destructor

		/// <summary>
		/// "__Internal" binds to symbols linked into the app binary, so each EntryPoint must match
		/// an exported native function name exactly.
		/// </summary>
		[DllImport("__Internal", EntryPoint = "UP_EKObject_hasChanges")]
		protected static extern bool UP_EKObject_hasChanges(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKObject_isNew")]
		protected static extern bool UP_EKObject_isNew(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKObject_refresh")]
		protected static extern bool UP_EKObject_refresh(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKObject_reset")]
		protected static extern void UP_EKObject_reset(string objUuid);
		[DllImport("__Internal", EntryPoint = "UP_EKObject_rollback")]
		protected static extern void UP_EKObject_rollback(string objUuid);

		/// <summary>
		/// Initializes a new instance of the <see cref="EKObject" /> class.
		/// Initialization to be performed by subclasses only, to support proper initialization chaining. Subclasses should call a base class constructor passing along the 'helper'.
		/// </summary>
		/// <param name="helper">The helper object passed down the constructor chain to make sure that the iOS object is properly initialized.</param>
		public EKObject(_IosBaseClass._NewHelper helper) : base (helper)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="EKObject" /> class and attaches the object to an exiting iOS peer entity.
		/// </summary>
		/// <param name="helper">The helper object passed down the constructor chain to make sure that the iOS object is properly initialized.</param>
		/// <param name="uuid">UUID used to bind the .NET class instance with the peer object in iOS.</param>
		public EKObject(_IosBaseClass._NewHelper helper, string uuid) : base (helper)
		{
			// This attaches to an existing peer and allocates nothing on the native side.
			_Init ("EKObject", uuid);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EKObject" /> class and creates its iOS peer object.
		/// </summary>
		public EKObject() : base (_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKObject");
			// Both null and empty count as failure, and _Init is only called with a non-empty
			// UUID.
			if  ((uuid != null) && (uuid.Length > 0))
			{
				_Init ("EKObject", uuid);
			}
			else
			{
				// A null or empty UUID means no peer was created, so _uuid stays null and every
				// later native call passes a null handle.
				_uuid = null;
			}
		}

		static EKObject()
		{
			// A static constructor stops the runtime from marking the type beforefieldinit, so its
			// type initializer runs just before first use. Reading _PersonalInit._initialized
			// makes sure _PersonalInit's static setup has run before any EKObject member is
			// reached.
			if (_PersonalInit._initialized) { /* Prevent beforefieldinit optimization */ }
		}

		#endregion
		#region Class Methods

		/// <summary>
		/// Determines whether this object supports the specified method.
		/// </summary>
		/// <param name="selectorName">Method to check in the object's interface.</param>
		/// <returns>true if the method is implemented in the object's interface; false otherwise.</returns>
		public static new bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("EKObject", selectorName);
		}
		/// <summary>
		/// Checks if the class is available in the peer/iOS device or emulator.
		/// </summary>
		public static new bool ClassExists
		{
			// This is false when the device has no EKObject class, because then nothing responds
			// to "init".
			get { return InstancesRespondToSelector("init"); }
		}

		#endregion

		#region Properties

		#region Methods
		/// <summary>
		/// HasChanges
		/// </summary>
		/// <remarks>Method Availability iOS 4.0 and later.</remarks>
		/// <returns>true if there are changes to save, otherwise false.</returns>
		public virtual bool HasChanges()
		{
			// The native side finds its peer object by this UUID.
			bool peerReturnValue = UP_EKObject_hasChanges(Uuid);
			
			return peerReturnValue;
		}
		/// <summary>
		/// IsNew?
		/// </summary>
		/// <remarks>Method Availability iOS 4.0 and later.</remarks>
		/// <returns>true if the object has never been saved, otherwise false.</returns>
		public virtual bool IsNew()
		{
			bool peerReturnValue = UP_EKObject_isNew(Uuid);
			
			return peerReturnValue;
		}
		/// <summary>
		/// Refresh
		/// </summary>
		/// <remarks>Method Availability iOS 5.0 or later.</remarks>
		/// <returns>true if the object is valid, false otherwise.</returns>
		public virtual bool Refresh()
		{
			bool peerReturnValue = UP_EKObject_refresh(Uuid);
			
			return peerReturnValue;
		}
		/// <summary>
		/// Reset
		/// </summary>
		/// <remarks>Method Availability iOS 5.0 or later.</remarks>
		public virtual void Reset()
		{
			UP_EKObject_reset(Uuid);
		}
		/// <summary>
		/// Rollback
		/// </summary>
		/// <remarks>Method Availability iOS 4.0 and later.</remarks>
		public virtual void Rollback()
		{
			UP_EKObject_rollback(Uuid);
		}

		#endregion
		#endregion
	}
}
