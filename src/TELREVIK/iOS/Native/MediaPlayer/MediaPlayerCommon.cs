using System;
using TELREVIK.Utils;
using Object = System.Object;

namespace TELREVIK.iOS.Native.MediaPlayer
{
	/// <summary>
	/// These values are constructors for some MediaPlayer classes and also are used in MPMediaQuery. These are the API way to create your MPMediaQuery so they become your "Predicates" for the query.
	/// 
	/// Generated from ObjectiveC Enum.
	/// </summary>
	public enum MPMediaGrouping : int
	{
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		PodcastTitle = 7,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Genre = 5,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Title = 0,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Composer = 4,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Artist = 2,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		AlbumArtist = 3,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Album = 1,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Playlist = 6,
	}

	/// <summary>
	/// 
	/// 
	/// Generated from ObjectiveC Enum.
	/// </summary>
	[Flags]
	public enum MPMediaPlaylistAttribute : int
	{
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		OnTheGo = 1,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Smart = 2,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Genius = 4,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		None = 0,
	}

	/// <summary>
	/// 
	/// 
	/// Generated from ObjectiveC Enum.
	/// </summary>
	public enum MPMediaPredicateComparison : int
	{
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Contains = 1,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		EqualTo = 0,
	}

	/// <summary>
	/// 
	/// 
	/// Generated from ObjectiveC Enum.
	/// </summary>
	public enum MPMediaType : int
	{
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		MusicVideo = 2048,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Music = 1,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		AnyAudio = 255,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Podcast = 2,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Any = -1,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		VideoITunesU = 4096,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		AudioITunesU = 8,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		AudioBook = 4,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		TVShow = 512,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Movie = 256,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		VideoPodcast = 1024,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		AnyVideo = 65280,
	}


} // namespace TELREVIK.iOS.Native.MediaPlayer
