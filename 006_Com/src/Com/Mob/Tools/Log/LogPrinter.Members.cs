/*
 * Lets C# call four methods on the Java log printer: nativeCrashLog, println, setCollector and
 * setContext. Each method looks up its method ID against class_ref on its first call and caches it
 * in a field for later calls. C# strings are turned into new Java strings before the call, and
 * their local references are deleted in finally, so they are released whether the Java method
 * returns or throws. A call goes through Java's virtual dispatch when this object's type equals
 * ThresholdType, and otherwise calls the implementation on ThresholdClass non-virtually.
 */
using System;
using Android.Runtime;

namespace Com.Mob.Tools.Log {

	public partial class LogPrinter {

		[global::Android.Runtime.Register ("nativeCrashLog", "(Ljava/lang/String;Ljava/lang/String;)V", "GetNativeCrashLog_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void NativeCrashLog (string p0, string p1)
		{
			if (id_nativeCrashLog_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_nativeCrashLog_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "nativeCrashLog", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each string argument needs its own local reference, and each one is deleted below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);

				// Example: a C# subclass that overrides NativeCrashLog and calls base reaches the
				// else branch, which runs the Java method itself instead of dispatching back to
				// the override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_nativeCrashLog_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nativeCrashLog", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[global::Android.Runtime.Register ("println", "(Ljava/lang/String;IILjava/lang/String;)I", "GetPrintln_Ljava_lang_String_IILjava_lang_String_Handler")]
		public virtual unsafe int Println (string p0, int p1, int p2, string p3)
		{
			// The method ID is cached only for the virtual path; the non-virtual branch looks its
			// ID up against ThresholdClass on each call.
			if (id_println_Ljava_lang_String_IILjava_lang_String_ == IntPtr.Zero)
				id_println_Ljava_lang_String_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "println", "(Ljava/lang/String;IILjava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JValue* __args = stackalloc JValue [4];
				// The slots follow the JNI signature (String, int, int, String): p0 and p3 go as
				// string references, while p1 and p2 go as plain ints.
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);

				// The int that Java returns is passed back to the caller unchanged.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_println_Ljava_lang_String_IILjava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "println", "(Ljava/lang/String;IILjava/lang/String;)I"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		[global::Android.Runtime.Register ("setCollector", "(Ljava/lang/String;Lcom/mob/tools/log/LogCollector;)V", "GetSetCollector_Ljava_lang_String_Lcom_mob_tools_log_LogCollector_Handler")]
		public virtual unsafe void SetCollector (string p0, global::Com.Mob.Tools.Log.ILogCollector p1)
		{
			if (id_setCollector_Ljava_lang_String_Lcom_mob_tools_log_LogCollector_ == IntPtr.Zero)
				id_setCollector_Ljava_lang_String_Lcom_mob_tools_log_LogCollector_ = JNIEnv.GetMethodID (class_ref, "setCollector", "(Ljava/lang/String;Lcom/mob/tools/log/LogCollector;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// p1 goes as the handle of the collector's Java object. No local reference is
				// created for it, which is why only native_p0 is deleted below.
				__args [1] = new JValue (p1);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCollector_Ljava_lang_String_Lcom_mob_tools_log_LogCollector_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCollector", "(Ljava/lang/String;Lcom/mob/tools/log/LogCollector;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("setContext", "(Landroid/content/Context;)V", "GetSetContext_Landroid_content_Context_Handler")]
		public virtual unsafe void SetContext (global::Android.Content.Context p0)
		{
			if (id_setContext_Landroid_content_Context_ == IntPtr.Zero)
				id_setContext_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "setContext", "(Landroid/content/Context;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The context goes to Java as its handle; there is no string here, so the finally
				// block has nothing to free.
				__args [0] = new JValue (p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setContext_Landroid_content_Context_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContext", "(Landroid/content/Context;)V"), __args);
			} finally {
			}
		}
	}
}
