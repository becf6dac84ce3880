using System;
using TELREVIK.Utils;
using Object = System.Object;

namespace TELREVIK.iOS.Native.AVFoundation
{
	/// <summary>
	/// 
	/// 
	/// Generated from ObjectiveC Enum.
	/// </summary>
	public enum AVAssetExportSessionStatus : int
	{
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Waiting = 1,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Unknown = 0,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Completed = 3,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Exporting = 2,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Failed = 4,
		/// <summary>
		/// 
		/// Generated from ObjectiveC Enum.
		/// </summary>
		Cancelled = 5,
	}


} // namespace TELREVIK.iOS.Native.AVFoundation
