/*
 * Adds two UIViewController extension methods that each forward a call to a native entry point,
 * passing objects by their Uuid string. The static constructor reads the MediaPlayer init flag and
 * returns either way.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;
using UnityEngine;
using TELREVIK.Utils;
using Object = System.Object;

namespace TELREVIK.iOS.Native.MediaPlayer
{
	/// <summary>
	/// Extensions for UIViewController.h
	/// 
	/// Generated from ObjectiveC Category declaration
	/// </summary>
	public static class MediaPlayerExtensions
	{
 
 		#region External
 


		#region Methods static




		#region dismissMoviePlayerViewControllerAnimated
		///<summary>
		/// Objective-C declaration: - (void)dismissMoviePlayerViewControllerAnimated. </summary>

		[DllImport("__Internal", EntryPoint = "UP_UIViewController_dismissMoviePlayerViewControllerAnimated")]
		private static extern void UP_UIViewController_dismissMoviePlayerViewControllerAnimated(string objUuid);
		#endregion



		#region presentMoviePlayerViewControllerAnimated:
		///<summary>
		/// Objective-C declaration: - (void)presentMoviePlayerViewControllerAnimated:(MPMoviePlayerViewController *)moviePlayerViewController. </summary>

		[DllImport("__Internal", EntryPoint = "UP_UIViewController_presentMoviePlayerViewControllerAnimated_")]
		private static extern void UP_UIViewController_presentMoviePlayerViewControllerAnimated_(string objUuid, string moviePlayerViewController);
		#endregion



		#endregion



		#endregion

		/// <summary>
		/// Reading _MediaPlayerInit._initialized references that class before any native call here;
		/// both branches then return without further work.
		/// </summary>
		static MediaPlayerExtensions()
		{
			if(_MediaPlayerInit._initialized)
				return;
		}


		#region Static


		#region DismissMoviePlayerViewControllerAnimated







		public static void DismissMoviePlayerViewControllerAnimated(this UIViewController viewController)
		{
			// viewController.Uuid is read directly, so calling this on a null receiver throws
			// NullReferenceException before reaching native code.
			MediaPlayerExtensions.UP_UIViewController_dismissMoviePlayerViewControllerAnimated(viewController.Uuid);
		}
		#endregion
		#region PresentMoviePlayerViewController





		/// <summary>
		/// Maps to the native presentMoviePlayerViewControllerAnimated: entry, though the C# name
		/// drops the Animated suffix.
		/// </summary>
		public static void PresentMoviePlayerViewController(this UIViewController viewController, MPMoviePlayerViewController moviePlayerViewController)
		{
			// A null player controller is sent as an empty string, the same convention
			// MPVolumeView's image setters use for a null argument.
			MediaPlayerExtensions.UP_UIViewController_presentMoviePlayerViewControllerAnimated_(viewController.Uuid, (moviePlayerViewController == null ? "" : moviePlayerViewController.Uuid));
		}


		#endregion


		#endregion


	} // class MediaPlayerExtensions
} // namespace TELREVIK.iOS.Native.MediaPlayer
