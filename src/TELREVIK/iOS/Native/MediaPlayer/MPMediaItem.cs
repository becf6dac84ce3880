/*
 * Wraps a native MPMediaItem by uuid. It adds the item property key strings, plus static lookups
 * that map a grouping type to the key of its persistent ID or its title. These keys are the
 * strings passed to the inherited Value and EnumerateValues and checked with CanFilterByProperty.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.AddressBook;
using TELREVIK.iOS.Native.UIKit;
using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.MediaPlayer {
	public class MPMediaItem : MPMediaEntity {
		/// <summary>
		/// Re-declares the inherited persistent ID key with the same value, so both classes expose
		/// it.
		/// </summary>
		public const string PropertyPersistentID = "persistentID";
		/// <summary>
		/// The persistent ID keys for album, composer, album artist, artist, podcast and genre use
		/// a PID suffix rather than PersistentID.
		/// </summary>
		public const string PropertyAlbumPersistentID = "albumPID";
		public const string PropertyComposerPersistentID = "composerPID";
		public const string PropertyLyrics = "lyrics";
		public const string PropertyReleaseDate = "releaseDate";
		public const string PropertyDiscNumber = "discNumber";
		/// <summary>
		/// Each key here is handed unchanged by Value to the native property lookup.
		/// </summary>
		public const string PropertyPlaybackDuration = "playbackDuration";
		public const string PropertyGenre = "genre";
		public const string PropertyAlbumTrackCount = "albumTrackCount";
		public const string PropertyAlbumArtistPersistentID = "albumArtistPID";
		public const string PropertyAlbumTrackNumber = "albumTrackNumber";
		public const string PropertyArtwork = "artwork";
		public const string PropertyIsCompilation = "isCompilation";
		public const string PropertyMediaType = "mediaType";
		public const string PropertyTitle = "title";
		public const string PropertyComposer = "composer";
		public const string PropertyIsCloudItem = "isCloudItem";
		public const string PropertyArtistPersistentID = "artistPID";
		public const string PropertyAlbumArtist = "albumArtist";
		public const string PropertyComments = "comments";
		public const string PropertyAlbumTitle = "albumTitle";
		public const string PropertyArtist = "artist";
		public const string PropertyPodcastPersistentID = "podcastPID";
		public const string PropertyBeatsPerMinute = "beatsPerMinute";
		public const string PropertyAssetURL = "assetURL";
		public const string PropertyGenrePersistentID = "genrePID";
		public const string PropertyDiscCount = "discCount";
		public const string PropertyPodcastTitle = "podcastTitle";
		public const string PropertyLastPlayedDate = "lastPlayedDate";
		public const string PropertyRating = "rating";
		public const string PropertyBookmarkTime = "bookmarkTime";
		public const string PropertyUserGrouping = "userGrouping";
		public const string PropertyPlayCount = "playCount";
		public const string PropertySkipCount = "skipCount";

		#region extern
		[DllImport(_Constants.Internal, EntryPoint="UP_MPMediaItem_persistentIDPropertyForGroupingType_")]
		protected static extern string UP_MPMediaItem_persistentIDPropertyForGroupingType_(int groupingType);

		[DllImport(_Constants.Internal, EntryPoint="UP_MPMediaItem_titlePropertyForGroupingType_")]
		protected static extern string UP_MPMediaItem_titlePropertyForGroupingType_(int groupingType);
		
		[DllImport(_Constants.Internal, EntryPoint="UP_MPMediaItem_canFilterByProperty_")]
		protected static extern bool UP_MPMediaItem_canFilterByProperty_(string property);
		#endregion
		
		public MPMediaItem(_IosBaseClass._NewHelper helper) : base(helper) {
		}
		
		public MPMediaItem(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			_Init("MPMediaItem", uuid);
		}
		
		public MPMediaItem() : base(_IosBaseClass._newHelper) {
			string uuid = UP_NSObject_alloc_init("MPMediaItem");
			// A null or empty uuid leaves the wrapper unbound, with _uuid null.
			if (uuid != null && uuid.Length > 0) {
				_Init("MPMediaItem", uuid);
			} else {
				_uuid = null;
			}
		}
		
		static MPMediaItem() {
			// Reading the flag triggers _MediaPlayerInit's static constructor before this class is
			// used.
			if (_MediaPlayerInit._initialized) {
			}
		}

		public static new bool InstancesRespondToSelector(string selectorName) {
			return UP_NSObject_instancesRespondToSelector("MPMediaItem", selectorName);
		}

		public static new bool ClassExists {
			get {
				return InstancesRespondToSelector("init");
			}
		}
		
		public static string PersistentIDProperty(MPMediaGrouping groupingType) {
			// The grouping enum crosses to native as its int value, and the native side returns a
			// key string.
			return UP_MPMediaItem_persistentIDPropertyForGroupingType_((int)groupingType);
		}
		
		public static string TitleProperty(MPMediaGrouping groupingType) {
			// Uses the same int conversion as PersistentIDProperty and returns the title key for
			// that grouping.
			return UP_MPMediaItem_titlePropertyForGroupingType_((int)groupingType);
		}
		
		/// <summary>
		/// Hides the entity version so the filter check goes to the item's own native export.
		/// </summary>
		public static new bool CanFilterByProperty(string property) {
			return UP_MPMediaItem_canFilterByProperty_(property);
		}

		#region methods
		#endregion
		
		#region properties
		#endregion
	}
}
