using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using UnityEngine;
using TELREVIK.Utils;
using Object = System.Object;

namespace TELREVIK.iOS.Native.MediaPlayer
{
	/// <summary>
	/// MPVolumeSettings provides a mechanism to hide or show the system volume HUD as well as determine its visibility status. On iOS 7 and later, these methods are meaningless; the volume HUD is controlled automatically by the system whenever the volume is changed.
	/// 
	/// Generated from ObjectiveC interface declaration.
	/// </summary>
	public static class MPVolumeSettings
	{
 
 		#region External
 

		#region Methods static




		#region MPVolumeSettingsAlertHide
		///<summary>
		/// Objective-C declaration: + (void)MPVolumeSettingsAlertHide. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPVolumeSettings_MPVolumeSettingsAlertHide")]
		private static extern void UP_MPVolumeSettings_MPVolumeSettingsAlertHide();
		#endregion



		#region MPVolumeSettingsAlertIsVisible
		///<summary>
		/// Objective-C declaration: + (BOOL)MPVolumeSettingsAlertIsVisible. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPVolumeSettings_MPVolumeSettingsAlertIsVisible")]
		private static extern bool UP_MPVolumeSettings_MPVolumeSettingsAlertIsVisible();
		#endregion



		#region MPVolumeSettingsAlertShow
		///<summary>
		/// Objective-C declaration: + (void)MPVolumeSettingsAlertShow. </summary>

		[DllImport("__Internal", EntryPoint = "UP_MPVolumeSettings_MPVolumeSettingsAlertShow")]
		private static extern void UP_MPVolumeSettings_MPVolumeSettingsAlertShow();
		#endregion



		#endregion



		#endregion

		static MPVolumeSettings()
		{
			// The read forces _MediaPlayerInit's static initialization before this class is first
			// used. The return itself has no effect.
			if(_MediaPlayerInit._initialized)
				return;
		}


		#region Static


		#region AlertHide




		public static void AlertHide()
		{
			MPVolumeSettings.UP_MPVolumeSettings_MPVolumeSettingsAlertHide();
		}



		#endregion
		#region AlertIsVisible




		/// <summary>
		/// Visibility is queried from native code on every call, because this class keeps no state.
		/// </summary>
		public static bool AlertIsVisible()
		{
			return MPVolumeSettings.UP_MPVolumeSettings_MPVolumeSettingsAlertIsVisible();
		}
		#endregion
		#region AlertShow




		/// <summary>
		/// Like AlertHide, this forwards directly to the native entry point with no arguments and
		/// returns nothing.
		/// </summary>
		public static void AlertShow()
		{
			MPVolumeSettings.UP_MPVolumeSettings_MPVolumeSettingsAlertShow();
		}


		#endregion


		#endregion


	} // class MPVolumeSettings
} // namespace TELREVIK.iOS.Native.MediaPlayer
