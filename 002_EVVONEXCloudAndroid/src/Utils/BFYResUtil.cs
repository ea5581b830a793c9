/*
 * Forwards named lookups to static Java methods of bf/cloud/android/utils/BFYResUtil and returns
 * their int or int[] results. Each Get...Id method takes a Context and a name; GetInt and
 * GetIntArray also take a defType string. The name strings are copied into JNI local references
 * and passed with the Context handle in a stack JValue buffer. They are deleted in a finally
 * block. Method IDs are fetched once per method and cached in static fields, and every method
 * reaches the Java class through the shared class_ref.
 */
using System;

using Android.Runtime;

namespace EVVONEX.Cloud.Android.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='bf.cloud.android.utils']/class[@name='BFYResUtil']"
	[global::Android.Runtime.Register ("bf/cloud/android/utils/BFYResUtil", DoNotGenerateAcw=true)]
	public partial class BFYResUtil : global::Java.Lang.Object {
		/// <summary>
		/// Class handle shared by every method here; FindClass fills it once and returns the cached
		/// value afterwards.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bf/cloud/android/utils/BFYResUtil", ref java_class_handle);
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
			get { return typeof (BFYResUtil); }
		}

		/// <summary>
		/// Wrapping constructor for a Java object that already exists.
		/// </summary>
		protected BFYResUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='bf.cloud.android.utils']/class[@name='BFYResUtil']/constructor[@name='BFYResUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BFYResUtil ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists and this peer is only being
			// attached, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass must be created as its own Java type, so GetType() and the
				// signature are used instead of class_ref.
				if (GetType () != typeof (BFYResUtil)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
					return;
				}

				// The no-argument <init> ID is looked up only the first time the exact BFYResUtil
				// type is constructed.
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
		/// Cache for getAnimId's method ID; zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_getAnimId_Landroid_content_Context_Ljava_lang_String_;
		public static unsafe int GetAnimId (global::Android.Content.Context context, string name)
		{
			if (id_getAnimId_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_getAnimId_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getAnimId", "(Landroid/content/Context;Ljava/lang/String;)I");
			// The Java copy of name is a local reference owned by this call. The finally deletes
			// it, so it is freed even if the Java method throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_name);
				// The int comes straight from the Java method; what it returns for a name it
				// cannot match is decided there, not here.
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getAnimId_Landroid_content_Context_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// GetColorId, GetDimenId, GetDrawableId, GetId, GetLayoutId, GetStringId and GetStyleId
		/// repeat GetAnimId's steps, differing only in the Java method name they look up.
		/// </summary>
		static IntPtr id_getColorId_Landroid_content_Context_Ljava_lang_String_;
		public static unsafe int GetColorId (global::Android.Content.Context context, string name)
		{
			// Same descriptor as getAnimId: "(Landroid/content/Context;Ljava/lang/String;)I", a
			// Context and a String in, an int out.
			if (id_getColorId_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_getColorId_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getColorId", "(Landroid/content/Context;Ljava/lang/String;)I");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_name);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getColorId_Landroid_content_Context_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_getDimenId_Landroid_content_Context_Ljava_lang_String_;
		public static unsafe int GetDimenId (global::Android.Content.Context context, string name)
		{
			if (id_getDimenId_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_getDimenId_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getDimenId", "(Landroid/content/Context;Ljava/lang/String;)I");
			// Only name needs a local reference; context is passed by its existing handle.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_name);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getDimenId_Landroid_content_Context_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_getDrawableId_Landroid_content_Context_Ljava_lang_String_;
		/// <summary>
		/// Same shape again, calling getDrawableId.
		/// </summary>
		public static unsafe int GetDrawableId (global::Android.Content.Context context, string name)
		{
			if (id_getDrawableId_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_getDrawableId_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getDrawableId", "(Landroid/content/Context;Ljava/lang/String;)I");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_name);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getDrawableId_Landroid_content_Context_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_getId_Landroid_content_Context_Ljava_lang_String_;
		/// <summary>
		/// Same shape, calling the Java method getId.
		/// </summary>
		public static unsafe int GetId (global::Android.Content.Context context, string name)
		{
			if (id_getId_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_getId_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getId", "(Landroid/content/Context;Ljava/lang/String;)I");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_name);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getId_Landroid_content_Context_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cache for getInt, whose descriptor adds a second String: Context, defType, name, and an
		/// int back.
		/// </summary>
		static IntPtr id_getInt_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		public static unsafe int GetInt (global::Android.Content.Context context, string defType, string name)
		{
			if (id_getInt_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getInt_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getInt", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)I");
			// Both strings become local references before the try, defType first, and the finally
			// deletes both.
			IntPtr native_defType = JNIEnv.NewString (defType);
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_defType);
				// The order must match the descriptor: Context, defType, name. Both strings are
				// java.lang.String, so swapping them would not be caught by any type check here.
				__args [2] = new JValue (native_name);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getInt_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_defType);
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// getIntArray has the same three parameters as getInt but returns "[I", an int[].
		/// </summary>
		static IntPtr id_getIntArray_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		public static unsafe int[] GetIntArray (global::Android.Content.Context context, string defType, string name)
		{
			if (id_getIntArray_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getIntArray_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getIntArray", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)[I");
			IntPtr native_defType = JNIEnv.NewString (defType);
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_defType);
				__args [2] = new JValue (native_name);
				// GetArray copies the elements out of the Java array returned by the call and releases its
				// local reference.
				int[] __ret = (int[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getIntArray_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (int));
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_defType);
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_getLayoutId_Landroid_content_Context_Ljava_lang_String_;
		/// <summary>
		/// Same shape as GetAnimId, calling getLayoutId.
		/// </summary>
		public static unsafe int GetLayoutId (global::Android.Content.Context context, string name)
		{
			if (id_getLayoutId_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_getLayoutId_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getLayoutId", "(Landroid/content/Context;Ljava/lang/String;)I");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_name);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getLayoutId_Landroid_content_Context_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_getStringId_Landroid_content_Context_Ljava_lang_String_;
		/// <summary>
		/// Same shape, calling getStringId.
		/// </summary>
		public static unsafe int GetStringId (global::Android.Content.Context context, string name)
		{
			if (id_getStringId_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_getStringId_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getStringId", "(Landroid/content/Context;Ljava/lang/String;)I");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_name);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getStringId_Landroid_content_Context_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_getStyleId_Landroid_content_Context_Ljava_lang_String_;
		/// <summary>
		/// Same shape, calling getStyleId.
		/// </summary>
		public static unsafe int GetStyleId (global::Android.Content.Context context, string name)
		{
			if (id_getStyleId_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_getStyleId_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getStyleId", "(Landroid/content/Context;Ljava/lang/String;)I");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_name);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getStyleId_Landroid_content_Context_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

	}
}
