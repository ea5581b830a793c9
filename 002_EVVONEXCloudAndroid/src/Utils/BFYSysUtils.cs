/*
 * Exposes static Java methods of bf/cloud/android/utils/BFYSysUtils: three parameterless ones as
 * read-only static properties and three methods that take strings and return a string. Each
 * property getter calls into Java on every access, so no value is cached on the managed side; only
 * the JNI method IDs are cached, each in its own static field after the first call. The vk-based
 * methods copy their string arguments into Java local references, call the static method and
 * convert the returned Java string to a managed one. They delete their local references in
 * finally.
 */
using System;

using Android.Runtime;

namespace EVVONEX.Cloud.Android.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='bf.cloud.android.utils']/class[@name='BFYSysUtils']"
	[global::Android.Runtime.Register ("bf/cloud/android/utils/BFYSysUtils", DoNotGenerateAcw=true)]
	public partial class BFYSysUtils : global::Java.Lang.Object {
		/// <summary>
		/// Global class reference filled by the first FindClass call and reused after that.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bf/cloud/android/utils/BFYSysUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BFYSysUtils); }
		}

		protected BFYSysUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='bf.cloud.android.utils']/class[@name='BFYSysUtils']/constructor[@name='BFYSysUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BFYSysUtils ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached. A managed subclass is built
			// through its own Java type; the exact type uses the cached no-argument <init> ID.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (BFYSysUtils)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the static getDeviceId, "()Ljava/lang/String;".
		/// </summary>
		static IntPtr id_getDeviceId;
		public static unsafe string DeviceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.utils']/class[@name='BFYSysUtils']/method[@name='getDeviceId' and count(parameter)=0]"
			[Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler")]
			get {
				if (id_getDeviceId == IntPtr.Zero)
					id_getDeviceId = JNIEnv.GetStaticMethodID (class_ref, "getDeviceId", "()Ljava/lang/String;");
				try {
					// GetString copies the Java string into a managed one and frees the returned
					// local reference; the Java method runs again on each read of DeviceId.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDeviceId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// IsExoPlayerUsable and IsExternalSDExist each call a static "()Z" Java method; JNI
		/// returns a jboolean that maps to bool.
		/// </summary>
		static IntPtr id_isExoPlayerUsable;
		public static unsafe bool IsExoPlayerUsable {
			// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.utils']/class[@name='BFYSysUtils']/method[@name='isExoPlayerUsable' and count(parameter)=0]"
			[Register ("isExoPlayerUsable", "()Z", "GetIsExoPlayerUsableHandler")]
			get {
				if (id_isExoPlayerUsable == IntPtr.Zero)
					id_isExoPlayerUsable = JNIEnv.GetStaticMethodID (class_ref, "isExoPlayerUsable", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isExoPlayerUsable);
				} finally {
				}
			}
		}

		static IntPtr id_isExternalSDExist;
		public static unsafe bool IsExternalSDExist {
			// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.utils']/class[@name='BFYSysUtils']/method[@name='isExternalSDExist' and count(parameter)=0]"
			[Register ("isExternalSDExist", "()Z", "GetIsExternalSDExistHandler")]
			get {
				if (id_isExternalSDExist == IntPtr.Zero)
					id_isExternalSDExist = JNIEnv.GetStaticMethodID (class_ref, "isExternalSDExist", "()Z");
				try {
					// Read through on every access, like IsExoPlayerUsable.
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isExternalSDExist);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of getFidFromVk, "(Ljava/lang/String;)Ljava/lang/String;": one String in, one
		/// String out.
		/// </summary>
		static IntPtr id_getFidFromVk_Ljava_lang_String_;
		public static unsafe string GetFidFromVk (string vk)
		{
			if (id_getFidFromVk_Ljava_lang_String_ == IntPtr.Zero)
				id_getFidFromVk_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getFidFromVk", "(Ljava/lang/String;)Ljava/lang/String;");
			// The Java copy of vk is a local reference kept only for the call and deleted in
			// finally.
			IntPtr native_vk = JNIEnv.NewString (vk);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_vk);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getFidFromVk_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_vk);
			}
		}

		static IntPtr id_getUidFromVk_Ljava_lang_String_;
		/// <summary>
		/// Same steps as GetFidFromVk, calling getUidFromVk instead.
		/// </summary>
		public static unsafe string GetUidFromVk (string vk)
		{
			if (id_getUidFromVk_Ljava_lang_String_ == IntPtr.Zero)
				id_getUidFromVk_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getUidFromVk", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_vk = JNIEnv.NewString (vk);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_vk);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUidFromVk_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_vk);
			}
		}

		static IntPtr id_getValueFromVk_Ljava_lang_String_Ljava_lang_String_;
		public static unsafe string GetValueFromVk (string vk, string name)
		{
			if (id_getValueFromVk_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getValueFromVk_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getValueFromVk", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// Two strings are created, vk then name, and passed in that order; the finally deletes
			// both.
			IntPtr native_vk = JNIEnv.NewString (vk);
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_vk);
				__args [1] = new JValue (native_name);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getValueFromVk_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_vk);
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

	}
}
