/*
 * Forwards static calls to the Java class bf/cloud/android/utils/Utils, whose methods take path
 * strings, a Context or an Activity, and float or int values. Two parameterless Java methods are
 * exposed as static properties that call Java on every read. Each member caches its JNI method ID
 * after the first lookup and passes Context or Activity objects by their existing handles. Managed
 * strings are copied into Java local references and deleted in finally, and returned Java strings
 * are converted back into managed strings.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='bf.cloud.android.utils']/class[@name='Utils']"
	[global::Android.Runtime.Register ("bf/cloud/android/utils/Utils", DoNotGenerateAcw=true)]
	public partial class Utils : global::Java.Lang.Object {
		/// <summary>
		/// Global class reference, filled once by FindClass and reused by every member.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bf/cloud/android/utils/Utils", ref java_class_handle);
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base compare this wrapper's Java class and managed type with
		/// those of a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Utils); }
		}

		/// <summary>
		/// Wrapping constructor for a Java object that already exists.
		/// </summary>
		protected Utils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='bf.cloud.android.utils']/class[@name='Utils']/constructor[@name='Utils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Utils ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created as its own Java type; only the exact Utils type
				// uses class_ref and the cached <init> ID.
				if (GetType () != typeof (Utils)) {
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
		/// Cached ID of the static isSdCardAvailable, "()Z".
		/// </summary>
		static IntPtr id_isSdCardAvailable;
		public static unsafe bool IsSdCardAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.utils']/class[@name='Utils']/method[@name='isSdCardAvailable' and count(parameter)=0]"
			[Register ("isSdCardAvailable", "()Z", "GetIsSdCardAvailableHandler")]
			get {
				if (id_isSdCardAvailable == IntPtr.Zero)
					id_isSdCardAvailable = JNIEnv.GetStaticMethodID (class_ref, "isSdCardAvailable", "()Z");
				try {
					// Nothing is cached on the managed side: each read of IsSdCardAvailable makes
					// a fresh Java call.
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isSdCardAvailable);
				} finally {
				}
			}
		}

		static IntPtr id_getSdCardPath;
		public static unsafe string SdCardPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.utils']/class[@name='Utils']/method[@name='getSdCardPath' and count(parameter)=0]"
			[Register ("getSdCardPath", "()Ljava/lang/String;", "GetGetSdCardPathHandler")]
			get {
				if (id_getSdCardPath == IntPtr.Zero)
					id_getSdCardPath = JNIEnv.GetStaticMethodID (class_ref, "getSdCardPath", "()Ljava/lang/String;");
				try {
					// The Java string is converted and its local reference freed; each read of
					// SdCardPath calls Java again.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSdCardPath), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_copyAssetsToSdCard_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Descriptor "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Z". The
		/// parameter named activity is typed Context, so any Context may be passed.
		/// </summary>
		public static unsafe bool CopyAssetsToSdCard (global::Android.Content.Context activity, string assetsPath, string sdCardPath)
		{
			if (id_copyAssetsToSdCard_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_copyAssetsToSdCard_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "copyAssetsToSdCard", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Z");
			// Both path strings become Java local references before the try and are released in
			// finally, assetsPath first.
			IntPtr native_assetsPath = JNIEnv.NewString (assetsPath);
			IntPtr native_sdCardPath = JNIEnv.NewString (sdCardPath);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (activity);
				__args [1] = new JValue (native_assetsPath);
				__args [2] = new JValue (native_sdCardPath);
				// The Java boolean result is returned as is.
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_copyAssetsToSdCard_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_assetsPath);
				JNIEnv.DeleteLocalRef (native_sdCardPath);
			}
		}

		static IntPtr id_deleteFile_Ljava_lang_String_;
		public static unsafe bool DeleteFile (string filepath)
		{
			if (id_deleteFile_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteFile_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "deleteFile", "(Ljava/lang/String;)Z");
			// filepath is copied to Java only for the call, and that Java string is deleted in
			// finally.
			IntPtr native_filepath = JNIEnv.NewString (filepath);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_filepath);
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_deleteFile_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_filepath);
			}
		}

		static IntPtr id_dip2px_Landroid_content_Context_F;
		public static unsafe float Dip2px (global::Android.Content.Context context, float dpValue)
		{
			if (id_dip2px_Landroid_content_Context_F == IntPtr.Zero)
				id_dip2px_Landroid_content_Context_F = JNIEnv.GetStaticMethodID (class_ref, "dip2px", "(Landroid/content/Context;F)F");
			// Context and a float need no local references, so Dip2px has no try/finally; dpValue
			// crosses as a Java float and the float result comes back unchanged.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (dpValue);
			float __ret = JNIEnv.CallStaticFloatMethod  (class_ref, id_dip2px_Landroid_content_Context_F, __args);
			return __ret;
		}

		static IntPtr id_effectBrightness_Landroid_app_Activity_I;
		public static unsafe void EffectBrightness (global::Android.App.Activity a, int brightness)
		{
			// Descriptor "(Landroid/app/Activity;I)V": an Activity and an int in, no result.
			if (id_effectBrightness_Landroid_app_Activity_I == IntPtr.Zero)
				id_effectBrightness_Landroid_app_Activity_I = JNIEnv.GetStaticMethodID (class_ref, "effectBrightness", "(Landroid/app/Activity;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (a);
			__args [1] = new JValue (brightness);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_effectBrightness_Landroid_app_Activity_I, __args);
		}

		static IntPtr id_fileExists_Ljava_lang_String_;
		public static unsafe bool FileExists (string filepath)
		{
			if (id_fileExists_Ljava_lang_String_ == IntPtr.Zero)
				id_fileExists_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fileExists", "(Ljava/lang/String;)Z");
			// Same steps as DeleteFile, calling fileExists and returning its boolean.
			IntPtr native_filepath = JNIEnv.NewString (filepath);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_filepath);
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_fileExists_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_filepath);
			}
		}

		static IntPtr id_getAppDataPath_Landroid_content_Context_;
		public static unsafe string GetAppDataPath (global::Android.Content.Context context)
		{
			if (id_getAppDataPath_Landroid_content_Context_ == IntPtr.Zero)
				id_getAppDataPath_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getAppDataPath", "(Landroid/content/Context;)Ljava/lang/String;");
			// Only the Context handle goes in, so the only reference to free is the returned
			// string, which GetString releases.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAppDataPath_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getBrightness_Landroid_app_Activity_;
		public static unsafe int GetBrightness (global::Android.App.Activity a)
		{
			if (id_getBrightness_Landroid_app_Activity_ == IntPtr.Zero)
				id_getBrightness_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "getBrightness", "(Landroid/app/Activity;)I");
			// Passes the Activity handle and returns the Java int unchanged.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (a);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getBrightness_Landroid_app_Activity_, __args);
			return __ret;
		}

		static IntPtr id_isAutoBrightness_Landroid_app_Activity_;
		public static unsafe bool IsAutoBrightness (global::Android.App.Activity aty)
		{
			if (id_isAutoBrightness_Landroid_app_Activity_ == IntPtr.Zero)
				id_isAutoBrightness_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "isAutoBrightness", "(Landroid/app/Activity;)Z");
			JValue* __args = stackalloc JValue [1];
			// Same Activity-only call, with "(Landroid/app/Activity;)Z" returning a boolean.
			__args [0] = new JValue (aty);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isAutoBrightness_Landroid_app_Activity_, __args);
			return __ret;
		}

		static IntPtr id_pathWithSlash_Ljava_lang_String_;
		public static unsafe string PathWithSlash (string path)
		{
			if (id_pathWithSlash_Ljava_lang_String_ == IntPtr.Zero)
				id_pathWithSlash_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "pathWithSlash", "(Ljava/lang/String;)Ljava/lang/String;");
			// A managed string goes in and a converted managed string comes out; the argument's
			// Java copy is deleted in finally.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_path);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_pathWithSlash_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static IntPtr id_pathWithoutSlash_Ljava_lang_String_;
		public static unsafe string PathWithoutSlash (string path)
		{
			if (id_pathWithoutSlash_Ljava_lang_String_ == IntPtr.Zero)
				id_pathWithoutSlash_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "pathWithoutSlash", "(Ljava/lang/String;)Ljava/lang/String;");
			// Same steps as PathWithSlash, calling pathWithoutSlash.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_path);
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_pathWithoutSlash_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static IntPtr id_px2dip_Landroid_content_Context_F;
		/// <summary>
		/// Counterpart of Dip2px with the same "(Landroid/content/Context;F)F" shape, calling
		/// px2dip.
		/// </summary>
		public static unsafe float Px2dip (global::Android.Content.Context context, float pxValue)
		{
			if (id_px2dip_Landroid_content_Context_F == IntPtr.Zero)
				id_px2dip_Landroid_content_Context_F = JNIEnv.GetStaticMethodID (class_ref, "px2dip", "(Landroid/content/Context;F)F");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (pxValue);
			float __ret = JNIEnv.CallStaticFloatMethod  (class_ref, id_px2dip_Landroid_content_Context_F, __args);
			return __ret;
		}

		static IntPtr id_startAutoBrightness_Landroid_app_Activity_;
		public static unsafe void StartAutoBrightness (global::Android.App.Activity a)
		{
			if (id_startAutoBrightness_Landroid_app_Activity_ == IntPtr.Zero)
				id_startAutoBrightness_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "startAutoBrightness", "(Landroid/app/Activity;)V");
			// Activity-only call with "(Landroid/app/Activity;)V"; nothing comes back.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (a);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_startAutoBrightness_Landroid_app_Activity_, __args);
		}

		static IntPtr id_stopAutoBrightness_Landroid_app_Activity_;
		public static unsafe void StopAutoBrightness (global::Android.App.Activity a)
		{
			// Same as StartAutoBrightness apart from calling stopAutoBrightness.
			if (id_stopAutoBrightness_Landroid_app_Activity_ == IntPtr.Zero)
				id_stopAutoBrightness_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "stopAutoBrightness", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (a);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_stopAutoBrightness_Landroid_app_Activity_, __args);
		}

	}
}
