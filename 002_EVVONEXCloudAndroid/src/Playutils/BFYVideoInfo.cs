/*
 * Wraps a Java BFYVideoInfo object as a managed type with no members of its own. It supplies the
 * Java class handle and the type pair that subclasses use to decide between virtual and
 * non-virtual dispatch.
 */
using System;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Playutils {

	/// <summary>
	/// The information of the video a player plays (BasePlayer.MVideoInfo).
	/// </summary>
	[global::Android.Runtime.Register ("bf/cloud/android/playutils/BFYVideoInfo", DoNotGenerateAcw=true)]
	public class BFYVideoInfo : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass stores the class reference in java_class_handle through the ref
				// argument on the first lookup and reuses it after that.
				return JNIEnv.FindClass ("bf/cloud/android/playutils/BFYVideoInfo", ref java_class_handle);
			}
		}

		protected BFYVideoInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BFYVideoInfo); }
		}
	}
}
