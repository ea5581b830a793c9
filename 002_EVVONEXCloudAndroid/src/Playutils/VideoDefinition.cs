/*
 * Mirrors the Java enum bf.cloud.android.playutils.VideoDefinition and exposes its six constants
 * (FLUENT, HIGH, K2, P1080, STANDARD, UNKNOWN) as static properties, plus value() and values().
 * All access goes through JNI. class_ref caches the class handle, and each field or method ID is
 * looked up on first use and kept in its own static field. Every property read fetches the
 * constant from Java again and wraps it. Field names and type descriptors are plain strings, so a
 * mismatch with the Java class shows up at the first access rather than at build time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EVVONEX.Cloud.Android.Playutils {
	// Metadata.xml XPath class reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='VideoDefinition']"
	[global::Android.Runtime.Register ("bf/cloud/android/playutils/VideoDefinition", DoNotGenerateAcw=true)]
	public sealed class VideoDefinition : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("FLUENT")]
		public static VideoDefinition Fluent {
			get {
				// GetStaticFieldID resolves by both name and type descriptor, so the descriptor
				// string must match the Java field type exactly.
				if (FLUENT_jfieldId == IntPtr.Zero)
					FLUENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FLUENT", "Lbf/cloud/android/playutils/VideoDefinition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FLUENT_jfieldId);
				// Each read returns a new local reference, and TransferLocalRef gives it to the
				// wrapper so it is not left open.
				return global::Java.Lang.Object.GetObject<VideoDefinition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FLUENT_jfieldId;

		[global::Android.Runtime.Register ("HIGH")]
		public static VideoDefinition High {
			get {
				// Uses the same lazy lookup as Fluent, with its own cached ID.
				if (HIGH_jfieldId == IntPtr.Zero)
					HIGH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HIGH", "Lbf/cloud/android/playutils/VideoDefinition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HIGH_jfieldId);
				return global::Java.Lang.Object.GetObject<VideoDefinition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr HIGH_jfieldId;

		[global::Android.Runtime.Register ("K2")]
		public static VideoDefinition K2 {
			get {
				// The C# name K2 is the Java field name as it stands.
				if (K2_jfieldId == IntPtr.Zero)
					K2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "K2", "Lbf/cloud/android/playutils/VideoDefinition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, K2_jfieldId);
				return global::Java.Lang.Object.GetObject<VideoDefinition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr K2_jfieldId;

		[global::Android.Runtime.Register ("P1080")]
		public static VideoDefinition P1080 {
			get {
				// The Java field name P1080 is also used unchanged as the property name.
				if (P1080_jfieldId == IntPtr.Zero)
					P1080_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "P1080", "Lbf/cloud/android/playutils/VideoDefinition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, P1080_jfieldId);
				return global::Java.Lang.Object.GetObject<VideoDefinition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr P1080_jfieldId;

		[global::Android.Runtime.Register ("STANDARD")]
		public static VideoDefinition Standard {
			get {
				// The lookup happens once per constant; later reads reuse STANDARD_jfieldId.
				if (STANDARD_jfieldId == IntPtr.Zero)
					STANDARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STANDARD", "Lbf/cloud/android/playutils/VideoDefinition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STANDARD_jfieldId);
				return global::Java.Lang.Object.GetObject<VideoDefinition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr STANDARD_jfieldId;

		[global::Android.Runtime.Register ("UNKNOWN")]
		public static VideoDefinition Unknown {
			get {
				// UNKNOWN is read exactly like the other constants, with no special handling on
				// the C# side.
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lbf/cloud/android/playutils/VideoDefinition;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<VideoDefinition> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UNKNOWN_jfieldId;
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Finds the class on the first call and stores its handle in java_class_handle
				// through ref; later calls reuse it.
				return JNIEnv.FindClass ("bf/cloud/android/playutils/VideoDefinition", ref java_class_handle);
			}
		}

		/// <summary>
		/// The constructor is internal, so outside code gets instances through the constant
		/// properties, Values or other wrapped Java results.
		/// </summary>
		internal VideoDefinition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ThresholdClass and ThresholdType both point at VideoDefinition itself, which fits a
		/// sealed class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (VideoDefinition); }
		}


		static IntPtr id_value;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='VideoDefinition']/method[@name='value' and count(parameter)=0]"
		[global::Android.Runtime.Register ("value", "()I", "")]
		public int Value ()
		{
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()I");
			try {
				// Returns the constant's int from Java value() unchanged. Any mapping from this
				// number to a definition lives in Java.
				return JNIEnv.CallIntMethod (Handle, id_value);
			} finally {
			}
		}


		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='VideoDefinition']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lbf/cloud/android/playutils/VideoDefinition;", "")]
		public static unsafe VideoDefinition[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lbf/cloud/android/playutils/VideoDefinition;");
			try {
				// Calls the static values() and builds a VideoDefinition array from the returned
				// Java array, taking over its local reference. The order is the Java declaration
				// order.
				return (VideoDefinition[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (VideoDefinition));
			} finally {
			}
		}

	}
}
