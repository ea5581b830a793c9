/*
 * Wraps three static Java methods of bf/cloud/vr/RawResourceReader. Each takes an Android Context
 * and an int resource ID and returns a short[], a float[] or a string, copied into managed memory.
 * Each method caches its JNI method ID on first call, packs its two arguments into a
 * stack-allocated JValue buffer and calls the static method on class_ref. The constructor and
 * threshold members follow the usual wrapper steps and hold no state.
 */
using System;

using Android.Content;
using Android.Runtime;

namespace EVVONEX.Cloud.VR {
	// Metadata.xml XPath class reference: path="/api/package[@name='bf.cloud.vr']/class[@name='RawResourceReader']"
	[global::Android.Runtime.Register ("bf/cloud/vr/RawResourceReader", DoNotGenerateAcw=true)]
	public partial class RawResourceReader : global::Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bf/cloud/vr/RawResourceReader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RawResourceReader); }
		}

		protected RawResourceReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='bf.cloud.vr']/class[@name='RawResourceReader']/constructor[@name='RawResourceReader' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public RawResourceReader ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once when a Java object is already attached; otherwise a managed subclass
			// gets its Java object created through its own type.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (RawResourceReader)) {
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
		/// Cached ID for readIndeces, descriptor "(Landroid/content/Context;I)[S": a Context and an
		/// int in, a short[] out.
		/// </summary>
		static IntPtr id_readIndeces_Landroid_content_Context_I;
		public static unsafe short[] ReadIndeces (global::Android.Content.Context ctx, int resId)
		{
			if (id_readIndeces_Landroid_content_Context_I == IntPtr.Zero)
				id_readIndeces_Landroid_content_Context_I = JNIEnv.GetStaticMethodID (class_ref, "readIndeces", "(Landroid/content/Context;I)[S");
			// The JValue buffer lives on the stack only for this call. ctx is passed by its
			// existing handle, so there is no local reference to release and no try/finally is
			// needed.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (ctx);
			__args [1] = new JValue (resId);
			// The returned Java short[] is copied into a new managed array and its local reference
			// is released.
			short[] __ret = (short[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_readIndeces_Landroid_content_Context_I, __args), JniHandleOwnership.TransferLocalRef, typeof (short));
			return __ret;
		}

		static IntPtr id_readPoints_Landroid_content_Context_I;
		public static unsafe float[] ReadPoints (global::Android.Content.Context ctx, int resId)
		{
			if (id_readPoints_Landroid_content_Context_I == IntPtr.Zero)
				id_readPoints_Landroid_content_Context_I = JNIEnv.GetStaticMethodID (class_ref, "readPoints", "(Landroid/content/Context;I)[F");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (ctx);
			__args [1] = new JValue (resId);
			// Same steps as ReadIndeces, but the descriptor ends in "[F", so the copy is a
			// float[].
			float[] __ret = (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_readPoints_Landroid_content_Context_I, __args), JniHandleOwnership.TransferLocalRef, typeof (float));
			return __ret;
		}

		static IntPtr id_readTextFileFromRawResource_Landroid_content_Context_I;
		public static unsafe string ReadTextFileFromRawResource (global::Android.Content.Context context, int resourceId)
		{
			if (id_readTextFileFromRawResource_Landroid_content_Context_I == IntPtr.Zero)
				id_readTextFileFromRawResource_Landroid_content_Context_I = JNIEnv.GetStaticMethodID (class_ref, "readTextFileFromRawResource", "(Landroid/content/Context;I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (resourceId);
			// GetString turns the returned java.lang.String into a managed string and releases its
			// local reference.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_readTextFileFromRawResource_Landroid_content_Context_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
