/*
 * Invokes the three callbacks of a Java action listener from managed code, once for a listener in
 * the Email namespace and once, with identical bodies, for one in the Text namespace. Each method
 * caches its Java method ID on first use and makes a plain virtual call on the wrapped handle.
 * Dictionary arguments are turned into a Java HashMap local reference that is freed after the
 * call. A Throwable is passed as its own handle.
 */
using System;
using Android.Runtime;

namespace CN.Sharesdk.System.Email
{
    internal partial class IActionListenerInvoker
    {
        public unsafe void OnComplete (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
        {
            if (id_onComplete_Ljava_util_HashMap_ == IntPtr.Zero)
                id_onComplete_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Ljava/util/HashMap;)V");
            // Each call builds a new local reference for the map. The Java signature expects a
            // HashMap, so the dictionary is converted rather than passed as is.
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallVoidMethod (Handle, id_onComplete_Ljava_util_HashMap_, __args);
            } finally {
                // Deleting in finally frees the local reference even when the Java call throws.
                // Without it, repeated calls could build up local references.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        public unsafe void OnError (global::Java.Lang.Throwable p0)
        {
            if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
                id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                // The Throwable's existing handle is passed directly, so no reference is created
                // here and the finally block has nothing to release.
                __args [0] = new JValue (p0);
                JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Throwable_, __args);
            } finally {
            }
        }

        public unsafe void OnStart (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
        {
            if (id_onStart_Ljava_util_HashMap_ == IntPtr.Zero)
                id_onStart_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "onStart", "(Ljava/util/HashMap;)V");
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallVoidMethod (Handle, id_onStart_Ljava_util_HashMap_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
namespace CN.Sharesdk.System.Text
{
    internal partial class IActionListenerInvoker
    {
        /// <summary>
        /// Same steps as the Email listener: cache the ID, convert the map, make the call, then
        /// release the local reference.
        /// </summary>
        public unsafe void OnComplete (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
        {
            if (id_onComplete_Ljava_util_HashMap_ == IntPtr.Zero)
                id_onComplete_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Ljava/util/HashMap;)V");
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallVoidMethod (Handle, id_onComplete_Ljava_util_HashMap_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Passes the Throwable handle as is, so unlike OnComplete and OnStart nothing is deleted
        /// afterwards.
        /// </summary>
        public unsafe void OnError (global::Java.Lang.Throwable p0)
        {
            if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
                id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Throwable_, __args);
            } finally {
            }
        }

        public unsafe void OnStart (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
        {
            if (id_onStart_Ljava_util_HashMap_ == IntPtr.Zero)
                id_onStart_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "onStart", "(Ljava/util/HashMap;)V");
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallVoidMethod (Handle, id_onStart_Ljava_util_HashMap_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
