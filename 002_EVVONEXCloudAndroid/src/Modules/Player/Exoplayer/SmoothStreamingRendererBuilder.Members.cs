/*
 * Forwards a manifest load failure from managed code to the Java method onSingleManifestError
 * through JNI. The method ID is cached on first use, and the call is virtual or non-virtual
 * depending on whether the instance is a managed subclass.
 */
using System;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Modules.Player.Exoplayer {

	public partial class SmoothStreamingRendererBuilder {

		[Register ("onSingleManifestError", "(Ljava/io/IOException;)V", "GetOnSingleManifestError_Ljava_io_IOException_Handler")]
		public virtual unsafe void OnSingleManifestError (global::Java.IO.IOException p0)
		{
			if (id_onSingleManifestError_Ljava_io_IOException_ == IntPtr.Zero)
				id_onSingleManifestError_Ljava_io_IOException_ = JNIEnv.GetMethodID (class_ref, "onSingleManifestError", "(Ljava/io/IOException;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// A managed subclass gets a non-virtual call, so that a base call reaches the Java
				// method instead of looping back into the managed override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onSingleManifestError_Ljava_io_IOException_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSingleManifestError", "(Ljava/io/IOException;)V"), __args);
			} finally {
			}
		}
	}
}
