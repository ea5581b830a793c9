/*
 * Exposes the static Java class bf/cloud/vr/Points to managed code through JNI. Every member
 * reaches the Java class through class_ref, looks up its field or method ID once, caches it in a
 * static IntPtr and reuses it afterwards. The four array properties read or replace whole static
 * Java arrays. GetUV and GetXYZ call static Java methods and copy the float[] each returns into a
 * new managed array. No per-instance state is kept; the constructor only creates a Java Points
 * object and binds it to this wrapper.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace EVVONEX.Cloud.VR {
	// Metadata.xml XPath class reference: path="/api/package[@name='bf.cloud.vr']/class[@name='Points']"
	[global::Android.Runtime.Register ("bf/cloud/vr/Points", DoNotGenerateAcw=true)]
	public partial class Points : global::Java.Lang.Object {
		/// <summary>
		/// Global class reference, zero until the first FindClass call fills it through the ref
		/// parameter; later lookups reuse it.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bf/cloud/vr/Points", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for, so it can tell a plain Points from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Points); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected Points (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='bf.cloud.vr']/class[@name='Points']/constructor[@name='Points' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Points ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this managed peer, so a
			// second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own Java type, so that type and
				// the signature are used instead of class_ref and the cached id_ctor.
				if (GetType () != typeof (Points)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object, and SetHandle takes its local
				// reference before FinishCreateInstance runs the Java constructor on it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Field ID of the static Java field index; its JNI type "[S" means short[].
		/// </summary>
		static IntPtr index_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.vr']/class[@name='Points']/field[@name='index']"
		[Register ("index")]
		public unsafe static global::System.Collections.Generic.IList<short> Index {
			get {
				if (index_jfieldId == IntPtr.Zero)
					index_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "index", "[S");
				// The field is read afresh on every get, so a value replaced on the Java side
				// shows up on the next read.
				return global::Android.Runtime.JavaArray<short>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, index_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (index_jfieldId == IntPtr.Zero)
					index_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "index", "[S");
				// The list becomes a Java short[] local reference. After SetStaticField the static
				// field holds the array, so the finally only drops this call's reference, and it
				// does so even if the set throws.
				IntPtr native_value = global::Android.Runtime.JavaArray<short>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, index_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field ID of the static field pp, typed "[F" (float[]); Ps and Tt below repeat this
		/// pattern with their own cached IDs.
		/// </summary>
		static IntPtr pp_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.vr']/class[@name='Points']/field[@name='pp']"
		[Register ("pp")]
		public unsafe static global::System.Collections.Generic.IList<float> Pp {
			get {
				if (pp_jfieldId == IntPtr.Zero)
					pp_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pp", "[F");
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, pp_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (pp_jfieldId == IntPtr.Zero)
					pp_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pp", "[F");
				IntPtr native_value = global::Android.Runtime.JavaArray<float>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, pp_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr ps_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.vr']/class[@name='Points']/field[@name='ps']"
		[Register ("ps")]
		public unsafe static global::System.Collections.Generic.IList<float> Ps {
			get {
				if (ps_jfieldId == IntPtr.Zero)
					ps_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ps", "[F");
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ps_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ps_jfieldId == IntPtr.Zero)
					ps_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ps", "[F");
				IntPtr native_value = global::Android.Runtime.JavaArray<float>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, ps_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr tt_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.vr']/class[@name='Points']/field[@name='tt']"
		[Register ("tt")]
		public unsafe static global::System.Collections.Generic.IList<float> Tt {
			get {
				if (tt_jfieldId == IntPtr.Zero)
					tt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "tt", "[F");
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, tt_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tt_jfieldId == IntPtr.Zero)
					tt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "tt", "[F");
				IntPtr native_value = global::Android.Runtime.JavaArray<float>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, tt_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached ID of the static method getUV, signature "()[F": no arguments, returns float[].
		/// </summary>
		static IntPtr id_getUV;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.vr']/class[@name='Points']/method[@name='getUV' and count(parameter)=0]"
		[Register ("getUV", "()[F", "")]
		public static unsafe float[] GetUV ()
		{
			if (id_getUV == IntPtr.Zero)
				id_getUV = JNIEnv.GetStaticMethodID (class_ref, "getUV", "()[F");
			try {
				// GetArray with TransferLocalRef copies the Java array into a new float[] and
				// frees the local reference, so the result does not follow later Java-side
				// changes.
				return (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUV), JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}

		/// <summary>
		/// Same steps as GetUV, calling the static getXYZ.
		/// </summary>
		static IntPtr id_getXYZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.vr']/class[@name='Points']/method[@name='getXYZ' and count(parameter)=0]"
		[Register ("getXYZ", "()[F", "")]
		public static unsafe float[] GetXYZ ()
		{
			if (id_getXYZ == IntPtr.Zero)
				id_getXYZ = JNIEnv.GetStaticMethodID (class_ref, "getXYZ", "()[F");
			try {
				return (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getXYZ), JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}

	}
}
