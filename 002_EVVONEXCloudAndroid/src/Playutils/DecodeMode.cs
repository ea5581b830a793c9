/*
 * Exposes the Java enum bf.cloud.android.playutils.DecodeMode to C#, with its AUTO and SOFT
 * constants, its int value() and the static values() list. Every member reaches Java through JNI.
 * Field and method IDs are looked up on first use and kept in static fields, and class_ref
 * supplies the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EVVONEX.Cloud.Android.Playutils {
	// Metadata.xml XPath class reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='DecodeMode']"
	[global::Android.Runtime.Register ("bf/cloud/android/playutils/DecodeMode", DoNotGenerateAcw=true)]
	public sealed class DecodeMode : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("AUTO")]
		public static DecodeMode Auto {
			get {
				// The zero check limits the field lookup to the first access. GetStaticObjectField
				// still returns a fresh local reference on every read, so the constant itself is
				// never cached here.
				if (AUTO_jfieldId == IntPtr.Zero)
					AUTO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUTO", "Lbf/cloud/android/playutils/DecodeMode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AUTO_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper, so it is not left
				// open in the JNI frame.
				return global::Java.Lang.Object.GetObject<DecodeMode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr AUTO_jfieldId;

		[global::Android.Runtime.Register ("SOFT")]
		public static DecodeMode Soft {
			get {
				if (SOFT_jfieldId == IntPtr.Zero)
					SOFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOFT", "Lbf/cloud/android/playutils/DecodeMode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SOFT_jfieldId);
				return global::Java.Lang.Object.GetObject<DecodeMode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SOFT_jfieldId;
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass loads the class on the first call and stores its handle in java_class_handle
		/// through the ref argument. Later calls reuse that handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bf/cloud/android/playutils/DecodeMode", ref java_class_handle);
			}
		}

		/// <summary>
		/// Because the constructor is internal, code outside the assembly gets instances from Auto,
		/// Soft, Values or other wrapped Java results, not by construction.
		/// </summary>
		internal DecodeMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DecodeMode); }
		}


		static IntPtr id_value;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='DecodeMode']/method[@name='value' and count(parameter)=0]"
		[global::Android.Runtime.Register ("value", "()I", "")]
		public int Value ()
		{
			// Calls Java value() on this constant and returns its int unchanged. The number's
			// meaning is defined on the Java side.
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()I");
			try {
				return JNIEnv.CallIntMethod (Handle, id_value);
			} finally {
			}
		}


		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='DecodeMode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lbf/cloud/android/playutils/DecodeMode;", "")]
		public static unsafe DecodeMode[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lbf/cloud/android/playutils/DecodeMode;");
			try {
				// Calls the static Java values() and turns the returned Java array into a
				// DecodeMode array, taking over the array's local reference.
				return (DecodeMode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (DecodeMode));
			} finally {
			}
		}

	}
}
