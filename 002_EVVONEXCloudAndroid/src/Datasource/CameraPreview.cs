/*
 * Gives managed code a typed wrapper around existing Java CameraPreview objects so they can be
 * handed to BFCaptor.SetPreview. It only reports its Java class and type for call routing.
 */
using System;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Datasource {

	/// <summary>
	/// Where BFCaptor shows what the camera sees (BFCaptor.SetPreview).
	/// </summary>
	[global::Android.Runtime.Register ("bf/cloud/android/datasource/CameraPreview", DoNotGenerateAcw=true)]
	public class CameraPreview : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass resolves the Java class on first use and keeps the reference in
				// java_class_handle for later reads.
				return JNIEnv.FindClass ("bf/cloud/android/datasource/CameraPreview", ref java_class_handle);
			}
		}

		protected CameraPreview (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CameraPreview); }
		}
	}
}
