/*
 * Exposes the Java player's control and callback methods to managed code. Each wrapper packs its
 * arguments into a stack-allocated JValue array, looks up the JNI method ID once and caches it in
 * a static field, then calls the Java object behind Handle. An instance whose runtime type is
 * exactly ThresholdType uses normal virtual dispatch, while managed subclasses call the Java
 * implementation non-virtually. String arguments become Java strings that are released after the
 * call. The nested invokers wrap Java listener objects and always call them virtually.
 */
using System;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Playutils {

	public abstract partial class BasePlayer {

		/// <summary>
		/// Sends an integer error code to the Java onError(int). The descriptor (I)V means one int
		/// argument and no return value, and it must match the Java signature exactly or the method
		/// lookup fails.
		/// </summary>
		[Register ("onError", "(I)V", "GetOnError_IHandler")]
		public virtual unsafe void OnError (int p0)
		{
			// The zero check makes the lookup run only while the field is unset; later calls reuse
			// the cached ID.
			if (id_onError_I == IntPtr.Zero)
				id_onError_I = JNIEnv.GetMethodID (class_ref, "onError", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// An exact type match means no managed override exists, so a virtual call is used.
				// For a subclass, a virtual call would re-enter its managed override, so the
				// ThresholdClass method is called non-virtually instead; that path looks up its ID
				// again on every call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onError_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// The String overload of onError. It resolves to a different Java descriptor and is cached
		/// in a separate field from the int overload.
		/// </summary>
		[Register ("onError", "(Ljava/lang/String;)V", "GetOnError_Ljava_lang_String_Handler")]
		public virtual unsafe void OnError (string p0)
		{
			if (id_onError_Ljava_lang_String_ == IntPtr.Zero)
				id_onError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/String;)V");
			// The Java string is a JNI local reference created before the try, so the finally can
			// delete it even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onError", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deleting the local reference after each call keeps repeated calls from piling up
				// entries in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Reports an initialization failure code to Java using the same single-int pattern as
		/// OnError(int).
		/// </summary>
		[Register ("onMediaCenterInitFailed", "(I)V", "GetOnMediaCenterInitFailed_IHandler")]
		public virtual unsafe void OnMediaCenterInitFailed (int p0)
		{
			if (id_onMediaCenterInitFailed_I == IntPtr.Zero)
				id_onMediaCenterInitFailed_I = JNIEnv.GetMethodID (class_ref, "onMediaCenterInitFailed", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onMediaCenterInitFailed_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMediaCenterInitFailed", "(I)V"), __args);
			} finally {
			}
		}

		[Register ("onMessage", "(III)V", "GetOnMessage_IIIHandler")]
		public virtual unsafe void OnMessage (int p0, int p1, int p2)
		{
			if (id_onMessage_III == IntPtr.Zero)
				id_onMessage_III = JNIEnv.GetMethodID (class_ref, "onMessage", "(III)V");
			try {
				// The array length must equal the argument count in the descriptor, because JNI
				// reads that many values from the pointer.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onMessage_III, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMessage", "(III)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Protected, so only this class and its subclasses can invoke the Java
		/// prepareBaseStatInfo. The StatInfo wrapper is passed as its Java object reference.
		/// </summary>
		[Register ("prepareBaseStatInfo", "(Lbf/cloud/android/modules/stat/StatInfo;)V", "GetPrepareBaseStatInfo_Lbf_cloud_android_modules_stat_StatInfo_Handler")]
		protected virtual unsafe void PrepareBaseStatInfo (global::EVVONEX.Cloud.Android.Modules.Stat.StatInfo p0)
		{
			if (id_prepareBaseStatInfo_Lbf_cloud_android_modules_stat_StatInfo_ == IntPtr.Zero)
				id_prepareBaseStatInfo_Lbf_cloud_android_modules_stat_StatInfo_ = JNIEnv.GetMethodID (class_ref, "prepareBaseStatInfo", "(Lbf/cloud/android/modules/stat/StatInfo;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_prepareBaseStatInfo_Lbf_cloud_android_modules_stat_StatInfo_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepareBaseStatInfo", "(Lbf/cloud/android/modules/stat/StatInfo;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Hands a managed error listener to the Java player. BasePlayer$PlayErrorListener in the
		/// descriptor is the JVM name of the nested interface.
		/// </summary>
		[Register ("registPlayErrorListener", "(Lbf/cloud/android/playutils/BasePlayer$PlayErrorListener;)V", "GetRegistPlayErrorListener_Lbf_cloud_android_playutils_BasePlayer_PlayErrorListener_Handler")]
		public virtual unsafe void RegistPlayErrorListener (global::EVVONEX.Cloud.Android.Playutils.BasePlayer.IPlayErrorListener p0)
		{
			if (id_registPlayErrorListener_Lbf_cloud_android_playutils_BasePlayer_PlayErrorListener_ == IntPtr.Zero)
				id_registPlayErrorListener_Lbf_cloud_android_playutils_BasePlayer_PlayErrorListener_ = JNIEnv.GetMethodID (class_ref, "registPlayErrorListener", "(Lbf/cloud/android/playutils/BasePlayer$PlayErrorListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_registPlayErrorListener_Lbf_cloud_android_playutils_BasePlayer_PlayErrorListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registPlayErrorListener", "(Lbf/cloud/android/playutils/BasePlayer$PlayErrorListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Same pattern as RegistPlayErrorListener but for event listeners. Each registration
		/// method keeps its own cached method ID.
		/// </summary>
		[Register ("registPlayEventListener", "(Lbf/cloud/android/playutils/BasePlayer$PlayEventListener;)V", "GetRegistPlayEventListener_Lbf_cloud_android_playutils_BasePlayer_PlayEventListener_Handler")]
		public virtual unsafe void RegistPlayEventListener (global::EVVONEX.Cloud.Android.Playutils.BasePlayer.IPlayEventListener p0)
		{
			if (id_registPlayEventListener_Lbf_cloud_android_playutils_BasePlayer_PlayEventListener_ == IntPtr.Zero)
				id_registPlayEventListener_Lbf_cloud_android_playutils_BasePlayer_PlayEventListener_ = JNIEnv.GetMethodID (class_ref, "registPlayEventListener", "(Lbf/cloud/android/playutils/BasePlayer$PlayEventListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_registPlayEventListener_Lbf_cloud_android_playutils_BasePlayer_PlayEventListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registPlayEventListener", "(Lbf/cloud/android/playutils/BasePlayer$PlayEventListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Forwards the int position to Java seekTo unchanged. No range check happens on the
		/// managed side, so any bounds handling is up to the Java method.
		/// </summary>
		[Register ("seekTo", "(I)V", "GetSeekTo_IHandler")]
		public virtual unsafe void SeekTo (int p0)
		{
			if (id_seekTo_I == IntPtr.Zero)
				id_seekTo_I = JNIEnv.GetMethodID (class_ref, "seekTo", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_seekTo_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "seekTo", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Converts the path to a Java string for the call and deletes that local reference
		/// afterwards.
		/// </summary>
		[Register ("setDataPath", "(Ljava/lang/String;)V", "GetSetDataPath_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDataPath (string p0)
		{
			if (id_setDataPath_Ljava_lang_String_ == IntPtr.Zero)
				id_setDataPath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDataPath", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDataPath_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataPath", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Both strings become local references before the try, and both are deleted in the finally
		/// once the call returns or throws.
		/// </summary>
		[Register ("setDataSource", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetDataSource_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDataSource (string p0, string p1)
		{
			if (id_setDataSource_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setDataSource_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDataSource", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Argument order must match the descriptor: p0 fills slot 0 and p1 fills slot 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDataSource_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataSource", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Declared override, so it replaces a base member. Calls made through a base-typed
		/// reference still reach this JNI path.
		/// </summary>
		[Register ("setDecodeMode", "(Lbf/cloud/android/playutils/DecodeMode;)V", "GetSetDecodeMode_Lbf_cloud_android_playutils_DecodeMode_Handler")]
		public override unsafe void SetDecodeMode (global::EVVONEX.Cloud.Android.Playutils.DecodeMode p0)
		{
			if (id_setDecodeMode_Lbf_cloud_android_playutils_DecodeMode_ == IntPtr.Zero)
				id_setDecodeMode_Lbf_cloud_android_playutils_DecodeMode_ = JNIEnv.GetMethodID (class_ref, "setDecodeMode", "(Lbf/cloud/android/playutils/DecodeMode;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDecodeMode_Lbf_cloud_android_playutils_DecodeMode_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDecodeMode", "(Lbf/cloud/android/playutils/DecodeMode;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Same string handling as SetDataPath, with its own cached method ID.
		/// </summary>
		[Register ("setDefinition", "(Ljava/lang/String;)V", "GetSetDefinition_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDefinition (string p0)
		{
			if (id_setDefinition_Ljava_lang_String_ == IntPtr.Zero)
				id_setDefinition_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDefinition", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDefinition_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDefinition", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// A C# bool maps to the JNI boolean descriptor Z.
		/// </summary>
		[Register ("setForceStartFlag", "(Z)V", "GetSetForceStartFlag_ZHandler")]
		public virtual unsafe void SetForceStartFlag (bool p0)
		{
			if (id_setForceStartFlag_Z == IntPtr.Zero)
				id_setForceStartFlag_Z = JNIEnv.GetMethodID (class_ref, "setForceStartFlag", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setForceStartFlag_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setForceStartFlag", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Calls the Java start(int), passing the int through as given.
		/// </summary>
		[Register ("start", "(I)V", "GetStart_IHandler")]
		public virtual unsafe void Start (int p0)
		{
			if (id_start_I == IntPtr.Zero)
				id_start_I = JNIEnv.GetMethodID (class_ref, "start", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_start_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "(I)V"), __args);
			} finally {
			}
		}

		internal partial class IPlayErrorListenerInvoker {

			/// <summary>
			/// The invoker wraps a Java object that implements the listener interface. It therefore
			/// always makes a virtual call with no ThresholdType check, so the Java object's own
			/// onError runs.
			/// </summary>
			public unsafe void OnError (int p0)
			{
				if (id_onError_I == IntPtr.Zero)
					id_onError_I = JNIEnv.GetMethodID (class_ref, "onError", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod (Handle, id_onError_I, __args);
				} finally {
				}
			}
		}

		internal partial class IPlayEventListenerInvoker {

			/// <summary>
			/// Forwards an event code to the wrapped Java listener's onEvent. The ID is cached in
			/// id_onEvent_I after the first lookup.
			/// </summary>
			public unsafe void OnEvent (int p0)
			{
				if (id_onEvent_I == IntPtr.Zero)
					id_onEvent_I = JNIEnv.GetMethodID (class_ref, "onEvent", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod (Handle, id_onEvent_I, __args);
				} finally {
				}
			}
		}
	}
}
