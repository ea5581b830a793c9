/*
 * Connects managed code to the Java SmoothStreamingRendererBuilder class and lets Java call back
 * into it. class_ref finds and caches the Java class, and the Threshold members report it to
 * Java.Lang.Object. Java's onSingleManifestError callback reaches the managed wrapper through a
 * delegate that is created once.
 */
using System;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Modules.Player.Exoplayer
{
	/// <java-name>
	/// bf/cloud/android/modules/player/exoplayer/SmoothStreamingRendererBuilder
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute("bf/cloud/android/modules/player/exoplayer/SmoothStreamingRendererBuilder", DoNotGenerateAcw = true)]
	public partial class SmoothStreamingRendererBuilder : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached Java class handle, filled on first use of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		
		/// <summary>
		/// Used when the runtime wraps an existing Java instance; transfer says whether the
		/// reference is owned or only borrowed.
		/// </summary>
		protected SmoothStreamingRendererBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
		
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bf/cloud/android/modules/player/exoplayer/SmoothStreamingRendererBuilder", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SmoothStreamingRendererBuilder); }
		}
		
		static Delegate cb_onSingleManifestError_Ljava_io_IOException_;
		static IntPtr id_onSingleManifestError_Ljava_io_IOException_;
#pragma warning disable 0169
		static Delegate GetOnSingleManifestError_Ljava_io_IOException_Handler ()
		{
			// Creates the delegate once and reuses it for every later request.
			if (cb_onSingleManifestError_Ljava_io_IOException_ == null)
				cb_onSingleManifestError_Ljava_io_IOException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSingleManifestError_Ljava_io_IOException_);
			return cb_onSingleManifestError_Ljava_io_IOException_;
		}
		
		/// <summary>
		/// Called from Java. It looks up the builder and the exception without taking ownership of
		/// their references, then forwards the call to OnSingleManifestError on the managed
		/// wrapper.
		/// </summary>
		static void n_OnSingleManifestError_Ljava_io_IOException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EVVONEX.Cloud.Android.Modules.Player.Exoplayer.SmoothStreamingRendererBuilder __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.Player.Exoplayer.SmoothStreamingRendererBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.IOException p0 = global::Java.Lang.Object.GetObject<global::Java.IO.IOException> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSingleManifestError (p0);
		}
#pragma warning restore 0169
		
		/// <java-name>
		/// bf/cloud/android/modules/player/exoplayer/SmoothStreamingRendererBuilder$V18Compat
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("bf/cloud/android/modules/player/exoplayer/SmoothStreamingRendererBuilder$V18Compat", DoNotGenerateAcw = true)]
		public class V18Compat : global::Java.Lang.Object
		{
			/// <summary>
			/// Only wraps an existing Java V18Compat reference; no managed constructor for a new
			/// one is declared.
			/// </summary>
			protected V18Compat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}
		}
	}
}
