using System;
using TELREVIK.Utils;
using Object = System.Object;

namespace TELREVIK.iOS.Native.MediaPlayer
{
	/// <summary>
	/// Modes to indicate the control mode of the movie player controller
	/// 
	/// Generated from ObjectiveC Enum.
	/// </summary>
	[Flags]
	public enum MPMovieControlMode : int
	{
		/// <summary>
		///  Will only be displayed when changing volume after hardware button or when the user [showVolumeHUDAnimated] in the API. No user controls are supported when in this mode. Use this to enable audio only movies.
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		VolumeOnly = 1,
		/// <summary>
		///  Standard movie controls will be displayed
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Default = 0,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Hidden = 2,
	}

	/// <summary>
	///  Types of controls that can be displayed by the image
	/// 
	/// Generated from ObjectiveC Enum.
	/// </summary>
	[Flags]
	public enum MPMovieControlStyle : int
	{
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Default = 1,
		/// <summary>
		///  No controls
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		None = 0,
		/// <summary>
		///  default controls when fullScreen is NO
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Embedded = 1,
		/// <summary>
		///  default controls when fullScreen is YES
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Fullscreen = 2,
	}

	/// <summary>
	///  Possible reasons playback has ended
	/// 
	/// Generated from ObjectiveC Enum.
	/// </summary>
	[Flags]
	public enum MPMovieFinishReason : int
	{
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		PlaybackEnded = 0,
		/// <summary>
		///  An error occurred and playback failed
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		PlaybackError = 1,
		/// <summary>
		///  The user exited the player
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		UserExited = 2,
	}

	/// <summary>
	/// load states for movie player controller
	/// 
	/// Generated from ObjectiveC Enum.
	/// </summary>
	[Flags]
	public enum MPMovieLoadState : int
	{
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		PlaythroughOK = 2,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Playable = 1,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Stalled = 4,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Unknown = 0,
	}

	/// <summary>
	///  Types of media types that can be auto-detected
	/// 
	/// Generated from ObjectiveC Enum.
	/// </summary>
	[Flags]
	public enum MPMovieMediaTypeMask : int
	{
		/// <summary>
		///  Video = 1 << 0, Audio = 1 << 1
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		None = 0,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Video = 1,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Audio = 2,
	}

	/// <summary>
	///  Playback states of the movie player controller
	/// 
	/// Generated from ObjectiveC Enum.
	/// </summary>
	public enum MPMoviePlaybackState : int
	{
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Stopped = 0,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Playing = 1,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		SeekingBackward = 5,
		/// <summary>
		/// Play back of one or more items was intentionally paused by the user. Phase state: Ending.
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Paused = 2,
		/// <summary>
		/// Play back was interrupted. This may be due to the user initiating a new movie playback via other means or because it encountered and recovered from a nonfatal error. Phase state: Began, Possible.
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Interrupted = 3,
		/// <summary>
		/// Receiver is seeking forward.
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		SeekingForward = 4,
	}

	/// <summary>
	/// Modes to indicate repeat behavior
	/// 
	/// Generated from ObjectiveC Enum.
	/// </summary>
	public enum MPMovieRepeatMode : int
	{
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		One = 1,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		None = 0,
	}

	/// <summary>
	/// scaling mode for movie image
	/// 
	/// Generated from ObjectiveC Enum.
	/// </summary>
	public enum MPMovieScalingMode : int
	{
		/// <summary>
		///  Uniform scale until one dimension fits
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		AspectFit = 1,
		/// <summary>
		///  Uniform scale until the movie fills the visible bounds. One dimension may have clipped contents.
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		AspectFill = 2,
		/// <summary>
		///  Non-uniform scale. Both render dimensions will exactly match the visible bounds.
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Fill = 3,
		/// <summary>
		///  No scaling
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		None = 0,
	}

	/// <summary>
	///  sources of movies
	/// 
	/// Generated from ObjectiveC Enum.
	/// </summary>
	[Flags]
	public enum MPMovieSourceType : int
	{
		/// <summary>
		///  A movie streamed over a network
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Streaming = 2,
		/// <summary>
		///  Unknown
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Unknown = 0,
		/// <summary>
		///  A movie stored on the device
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		File = 1,
	}

	/// <summary>
	/// How to select frames of a video when making single thumnailImages or ThumbnailImages with times
	/// 
	/// Generated from ObjectiveC Enum.
	/// </summary>
	public enum MPMovieTimeOption : int
	{
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		NearestKeyFrame = 0,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Exact = 1,
	}

	/// <summary>
	/// These are the possible playback states for a music playback. If the state is paused, playback was paused, by the API:PAUSE not by user input on the remote. If the state is interrupted, playback by the music did not end normally because the device users listening to something else maybe not an error
	/// 
	/// Generated from ObjectiveC Enum.
	/// </summary>
	public enum MPMusicPlaybackState : int
	{
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Playing = 1,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Stopped = 0,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Interrupted = 3,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		SeekingForward = 4,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		SeekingBackward = 5,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Paused = 2,
	}

	/// <summary>
	/// 
	/// 
	/// Generated from ObjectiveC Enum.
	/// </summary>
	public enum MPMusicRepeatMode : int
	{
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		All = 3,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Default = 0,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		One = 2,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		None = 1,
	}

	/// <summary>
	/// These shuffle modes are possible for the applicationMusicPlayer. Only applies to music player not ipod.
	/// 
	/// Generated from ObjectiveC Enum.
	/// </summary>
	public enum MPMusicShuffleMode : int
	{
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Albums = 3,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Songs = 2,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Default = 0,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Off = 1,
	}

} // namespace TELREVIK.iOS.Native.MediaPlayer
