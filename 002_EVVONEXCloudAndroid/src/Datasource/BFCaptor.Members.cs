/*
 * Forwards BFCaptor's calls to the Java object behind Handle: registering error and event
 * listeners, setting a frame rate range, the preview, the rotation, and starting. Each method
 * looks up its Java method ID once and keeps it in a field. It packs its arguments into a
 * stack-allocated JNI argument array, then chooses between a virtual and a non-virtual Java call.
 * The choice depends on ThresholdType: an exact BFCaptor instance dispatches virtually, while a
 * managed subclass calls BFCaptor's Java implementation directly. Any Java string created for an
 * argument is deleted before the method returns.
 */
using System;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Datasource {

	public partial class BFCaptor {

		/// <summary>
		/// Register binds this method to the Java method registBFCaptorErrorListener, whose JNI
		/// signature takes one BFCaptor$BFCaptorErrorListener and returns void (V). The third
		/// string names the connector the runtime uses to route Java calls into a managed override
		/// of this method.
		/// </summary>
		[Register ("registBFCaptorErrorListener", "(Lbf/cloud/android/datasource/BFCaptor$BFCaptorErrorListener;)V", "GetRegistBFCaptorErrorListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorErrorListener_Handler")]
		public virtual unsafe void RegistBFCaptorErrorListener (global::EVVONEX.Cloud.Android.Datasource.BFCaptor.IBFCaptorErrorListener p0)
		{
			// The method ID is resolved against class_ref on the first call only and then reused.
			// IntPtr.Zero means it has not been looked up yet.
			if (id_registBFCaptorErrorListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorErrorListener_ == IntPtr.Zero)
				id_registBFCaptorErrorListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorErrorListener_ = JNIEnv.GetMethodID (class_ref, "registBFCaptorErrorListener", "(Lbf/cloud/android/datasource/BFCaptor$BFCaptorErrorListener;)V");
			try {
				// The one-slot argument array lives on the stack and is valid only for the
				// duration of this call. JValue carries the listener's Java handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// For an exact BFCaptor a virtual call lets Java pick the implementation. For a
				// managed subclass the non-virtual call runs BFCaptor's Java code against
				// ThresholdClass, so a subclass override that calls base does not get routed back
				// into itself. That branch looks the method ID up again on each call instead of
				// using the cached one.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_registBFCaptorErrorListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorErrorListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registBFCaptorErrorListener", "(Lbf/cloud/android/datasource/BFCaptor$BFCaptorErrorListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Same registration pattern as the error listener above, but for a
		/// BFCaptor$BFCaptorEventListener. It has its own cached method ID because IDs are resolved
		/// by name and signature.
		/// </summary>
		[Register ("registBFCaptorEventListener", "(Lbf/cloud/android/datasource/BFCaptor$BFCaptorEventListener;)V", "GetRegistBFCaptorEventListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorEventListener_Handler")]
		public virtual unsafe void RegistBFCaptorEventListener (global::EVVONEX.Cloud.Android.Datasource.BFCaptor.IBFCaptorEventListener p0)
		{
			if (id_registBFCaptorEventListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorEventListener_ == IntPtr.Zero)
				id_registBFCaptorEventListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorEventListener_ = JNIEnv.GetMethodID (class_ref, "registBFCaptorEventListener", "(Lbf/cloud/android/datasource/BFCaptor$BFCaptorEventListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_registBFCaptorEventListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorEventListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registBFCaptorEventListener", "(Lbf/cloud/android/datasource/BFCaptor$BFCaptorEventListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// The JNI signature (II)V takes two ints, passed to Java in the order given with p0 first,
		/// and returns nothing.
		/// </summary>
		[Register ("setFrameRateRange", "(II)V", "GetSetFrameRateRange_IIHandler")]
		public virtual unsafe void SetFrameRateRange (int p0, int p1)
		{
			if (id_setFrameRateRange_II == IntPtr.Zero)
				id_setFrameRateRange_II = JNIEnv.GetMethodID (class_ref, "setFrameRateRange", "(II)V");
			try {
				// There are two slots, filled in Java parameter order. A swap here would silently
				// swap the two values on the Java side.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setFrameRateRange_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFrameRateRange", "(II)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// The CameraPreview is passed to Java by its handle. This is the one setter here that
		/// takes an object rather than a primitive.
		/// </summary>
		[Register ("setPreview", "(Lbf/cloud/android/datasource/CameraPreview;)V", "GetSetPreview_Lbf_cloud_android_datasource_CameraPreview_Handler")]
		public virtual unsafe void SetPreview (global::EVVONEX.Cloud.Android.Datasource.CameraPreview p0)
		{
			if (id_setPreview_Lbf_cloud_android_datasource_CameraPreview_ == IntPtr.Zero)
				id_setPreview_Lbf_cloud_android_datasource_CameraPreview_ = JNIEnv.GetMethodID (class_ref, "setPreview", "(Lbf/cloud/android/datasource/CameraPreview;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setPreview_Lbf_cloud_android_datasource_CameraPreview_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPreview", "(Lbf/cloud/android/datasource/CameraPreview;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// The JNI signature (I)V takes a single int and returns nothing. The value goes to Java
		/// unchanged, with no range check on the managed side.
		/// </summary>
		[Register ("setRotation", "(I)V", "GetSetRotation_IHandler")]
		public virtual unsafe void SetRotation (int p0)
		{
			if (id_setRotation_I == IntPtr.Zero)
				id_setRotation_I = JNIEnv.GetMethodID (class_ref, "setRotation", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setRotation_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRotation", "(I)V"), __args);
			} finally {
			}
		}

		[Register ("start", "(Ljava/lang/String;)V", "GetStart_Ljava_lang_String_Handler")]
		public virtual unsafe void Start (string p0)
		{
			if (id_start_Ljava_lang_String_ == IntPtr.Zero)
				id_start_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "start", "(Ljava/lang/String;)V");
			// The managed string is turned into a Java string local reference before the try
			// block. That way the finally has exactly this reference to delete, whether or not the
			// Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_start_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the Java string as soon as the call ends, rather than leaving it in the
				// local reference table until the surrounding JNI frame is released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
