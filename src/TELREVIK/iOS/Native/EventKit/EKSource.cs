/*
 * Wraps a native calendar source with read-only access to its identifier, title, type and
 * calendars. Calendar lists arrive as serialized strings, and _Serializer._Deserialize turns them
 * into object[]. The calendars property returns every calendar of the source, while Calendars asks
 * native code for only those of one entity type.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.EventKit
{
	public class EKSource : EKObject
	{
		public EKSource(_IosBaseClass._NewHelper helper) : base(helper) {}
		public EKSource(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("EKSource", uuid);
		}
		public EKSource() : base(_IosBaseClass._newHelper)
		{
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("EKSource");
			if ( (uuid != null) && (uuid.Length > 0) )
				_Init("EKSource", uuid);
			else
				_uuid = null;
		}
		
		[DllImport("__Internal")]
		protected static extern string UP_EKSource_get_calendars(string objUuid);

		public virtual object[] calendars
		{
			get 
			{ 
				// The as cast gives null when the deserialized value is not an object array.
				return _Serializer._Deserialize(UP_EKSource_get_calendars(Uuid)) as object[]; 
			}
		}
					
		[DllImport("__Internal")]
		protected static extern string UP_EKSource_get_sourceIdentifier(string objUuid);

		public virtual string sourceIdentifier
		{
			get 
			{ 
				return UP_EKSource_get_sourceIdentifier(Uuid); 
			}
		}
					
		[DllImport("__Internal")]
		protected static extern int UP_EKSource_get_sourceType(string objUuid);

		public virtual EKSourceType sourceType
		{
			get 
			{ 
				int t = UP_EKSource_get_sourceType(Uuid);
				// An unrecognized native integer is kept as an undefined EKSourceType value rather
				// than rejected.
				return (EKSourceType)t; 
			}
		}
					
		[DllImport("__Internal")]
		protected static extern string UP_EKSource_get_title(string objUuid);

		public virtual string title
		{
			get 
			{ 
				return UP_EKSource_get_title(Uuid); 
			}
		}
					
		// Calendars
		
		[DllImport("__Internal")]
		protected static extern string UP_EKSource_calendarsForEntityType_(string objUuid, int entityType);
		
		public virtual object[] Calendars(EKEntityType entityType)
		{
				 // The entity type is sent as its integer value, and the result goes through the
				 // same deserialize-and-cast path as calendars.
				 return _Serializer._Deserialize(UP_EKSource_calendarsForEntityType_(Uuid, (int)entityType)) as object[];
		}
		

		static EKSource()
		{
			// The read exists only to run _PersonalInit's type initialization first.
			if (_PersonalInit._initialized)
			{
			}
		}

		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("EKSource", selectorName);
		}

		public static bool ClassExists
		{
			get
			{
				// The class counts as present when its instances answer to init.
				return InstancesRespondToSelector("init");
			}
		}
	}
}
