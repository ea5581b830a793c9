/*
 * Mirrors the Java enum bf.cloud.android.playutils.PlayTaskType with its LIVE and VOD constants,
 * an int value() and the static values() list. Each member goes through JNI. An ID is looked up on
 * the first call and stored in a static field, and class_ref supplies the Java class, whose handle
 * is kept after the first lookup. The properties read the Java constant on every access and wrap
 * it in a PlayTaskType.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EVVONEX.Cloud.Android.Playutils {
	// Metadata.xml XPath class reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='PlayTaskType']"
	[global::Android.Runtime.Register ("bf/cloud/android/playutils/PlayTaskType", DoNotGenerateAcw=true)]
	public sealed class PlayTaskType : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("LIVE")]
		public static PlayTaskType Live {
			get {
				// Because LIVE_jfieldId starts at zero, this check runs the field lookup once
				// rather than on every access.
				if (LIVE_jfieldId == IntPtr.Zero)
					LIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LIVE", "Lbf/cloud/android/playutils/PlayTaskType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LIVE_jfieldId);
				// Each read yields a new local reference, which TransferLocalRef hands over to the
				// returned wrapper.
				return global::Java.Lang.Object.GetObject<PlayTaskType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("VOD")]
		public static PlayTaskType Vod {
			get {
				if (VOD_jfieldId == IntPtr.Zero)
					VOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VOD", "Lbf/cloud/android/playutils/PlayTaskType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VOD_jfieldId);
				return global::Java.Lang.Object.GetObject<PlayTaskType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each static field ID is shared by all callers once it is resolved.
		/// </summary>
		static IntPtr LIVE_jfieldId;

		static IntPtr VOD_jfieldId;
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Loads the class on the first access and caches its handle in java_class_handle
				// through the ref parameter.
				return JNIEnv.FindClass ("bf/cloud/android/playutils/PlayTaskType", ref java_class_handle);
			}
		}

		/// <summary>
		/// This constructor is internal, so code outside the assembly cannot create instances
		/// directly and gets them from Live, Vod or Values.
		/// </summary>
		internal PlayTaskType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (PlayTaskType); }
		}


		static IntPtr id_value;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='PlayTaskType']/method[@name='value' and count(parameter)=0]"
		[global::Android.Runtime.Register ("value", "()I", "")]
		public int Value ()
		{
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()I");
			try {
				// Returns the int from Java value() as it is; the C# side gives the number no
				// meaning.
				return JNIEnv.CallIntMethod (Handle, id_value);
			} finally {
			}
		}


		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='PlayTaskType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lbf/cloud/android/playutils/PlayTaskType;", "")]
		public static unsafe PlayTaskType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lbf/cloud/android/playutils/PlayTaskType;");
			try {
				// Converts the Java array from values() into PlayTaskType wrappers, one per
				// constant in Java declaration order.
				return (PlayTaskType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (PlayTaskType));
			} finally {
			}
		}

	}
}
