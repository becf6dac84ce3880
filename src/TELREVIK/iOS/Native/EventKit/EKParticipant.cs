/*
 * Wraps a native EventKit participant behind a string handle (Uuid). Each property passes that
 * handle to a statically linked native function and converts the result. Integers become enums,
 * and returned handles become wrapper objects through _ObjectCache._Create. The wrapper only
 * reads: nothing here sets a participant's values. The parameterless constructor depends on native
 * alloc/init returning a non-empty handle; otherwise the wrapper's handle stays null.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.AddressBook;

namespace TELREVIK.iOS.Native.EventKit
{
	public class EKParticipant : EKObject
	{
		public EKParticipant(_IosBaseClass._NewHelper helper) : base(helper) {}
		public EKParticipant(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			// Attaches an existing native handle instead of allocating a new native object.
			_Init("EKParticipant", uuid);
		}
		public EKParticipant() : base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKParticipant");
			// A null or empty handle means native allocation gave nothing back, so the wrapper is
			// left with no native object.
			if ( (uuid != null) && (uuid.Length > 0) )
				_Init("EKParticipant", uuid);
			else
				_uuid = null;
		}
		
		[DllImport("__Internal")]
		protected static extern bool UP_EKParticipant_get_isCurrentUser(string objUuid);
		[DllImport("__Internal")]
		protected static extern string UP_EKParticipant_get_name(string objUuid);
		[DllImport("__Internal")]
		protected static extern int UP_EKParticipant_get_participantRole(string objUuid);
		[DllImport("__Internal")]
		protected static extern int UP_EKParticipant_get_participantStatus(string objUuid);
		[DllImport("__Internal")]
		protected static extern int UP_EKParticipant_get_participantType(string objUuid);
		[DllImport("__Internal")]
		protected static extern string UP_EKParticipant_get_URL(string objUuid);
		[DllImport("__Internal")]
		protected static extern string UP_EKParticipant_ABRecordWithAddressBook_(string objUuid, string addressBook);

		static EKParticipant()
		{
			// Reading this flag makes _PersonalInit's type initialization run before this class is
			// first used; the branch itself is empty.
			if (_PersonalInit._initialized)
			{
			}
		}

		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("EKParticipant", selectorName);
		}

		public static bool ClassExists
		{
			get
			{
				// The class counts as present when its instances answer to init.
				return InstancesRespondToSelector("init");
			}
		}
		
		public virtual bool isCurrentUser
		{
			get 
			{ 
				return UP_EKParticipant_get_isCurrentUser(Uuid); 
			}
		}
					
		public virtual string name
		{
			get 
			{ 
				return UP_EKParticipant_get_name(Uuid); 
			}
		}
					
		public virtual EKParticipantRole participantRole
		{
			get 
			{ 
				int t = UP_EKParticipant_get_participantRole(Uuid);
				// The cast accepts any integer, so a native value with no matching
				// EKParticipantRole member passes through as a bare number.
				return (EKParticipantRole)t; 
			}
		}
					
		public virtual EKParticipantStatus participantStatus
		{
			get 
			{ 
				int t = UP_EKParticipant_get_participantStatus(Uuid);
				return (EKParticipantStatus)t; 
			}
		}
					
		public virtual EKParticipantType participantType
		{
			get 
			{ 
				int t = UP_EKParticipant_get_participantType(Uuid);
				return (EKParticipantType)t; 
			}
		}
					
		public virtual NSURL URL
		{
			get 
			{ 
				string t = UP_EKParticipant_get_URL(Uuid);
				// The native call returns a handle string, which _ObjectCache._Create turns into a
				// wrapper; the as cast gives null if that wrapper is not an NSURL.
				return _ObjectCache._Create(typeof(NSURL), t) as NSURL; 
			}
		}
		
		// ABRecord
		
		public virtual ABRecord ABRecord(ABAddressBook addressBook)
		{
				 // A null address book is sent to native code as an empty handle string.
				 string t = UP_EKParticipant_ABRecordWithAddressBook_(Uuid, (addressBook==null)?"":addressBook.Uuid);
				 return _ObjectCache._Create(typeof(ABRecord), t) as ABRecord;
		}
		

	}
}
