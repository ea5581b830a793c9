/*
 * Calls static float-array routines of the Java class bf/cloud/android/utils/MatrixUtil. Java code
 * cannot read managed arrays, so each array argument is first copied into a new Java array with
 * NewArray. The void methods then copy the Java result array back into the caller's result, which
 * is how the Java writes reach managed code. M4Multiply instead returns a new managed float[] and
 * copies back only m1. Local array references are deleted in finally, and each Java method ID is
 * cached after its first lookup.
 */
using System;

using Android.Runtime;

namespace EVVONEX.Cloud.Android.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='bf.cloud.android.utils']/class[@name='MatrixUtil']"
	[global::Android.Runtime.Register ("bf/cloud/android/utils/MatrixUtil", DoNotGenerateAcw=true)]
	public partial class MatrixUtil : global::Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bf/cloud/android/utils/MatrixUtil", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MatrixUtil); }
		}

		protected MatrixUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='bf.cloud.android.utils']/class[@name='MatrixUtil']/constructor[@name='MatrixUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MatrixUtil ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (MatrixUtil)) {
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
		/// Descriptor "([F[F[F[F)V": four float[] in and nothing returned, so output comes only
		/// through result.
		/// </summary>
		static IntPtr id_m4LookAt_arrayFarrayFarrayFarrayF;
		public static unsafe void M4LookAt (float[] result, float[] eyePos, float[] lookAtPos, float[] upDirection)
		{
			if (id_m4LookAt_arrayFarrayFarrayFarrayF == IntPtr.Zero)
				id_m4LookAt_arrayFarrayFarrayFarrayF = JNIEnv.GetStaticMethodID (class_ref, "m4LookAt", "([F[F[F[F)V");
			// result must be allocated by the caller; its contents are copied to Java, and the
			// Java method writes into that copy rather than creating a new array.
			IntPtr native_result = JNIEnv.NewArray (result);
			IntPtr native_eyePos = JNIEnv.NewArray (eyePos);
			IntPtr native_lookAtPos = JNIEnv.NewArray (lookAtPos);
			IntPtr native_upDirection = JNIEnv.NewArray (upDirection);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_result);
				__args [1] = new JValue (native_eyePos);
				__args [2] = new JValue (native_lookAtPos);
				__args [3] = new JValue (native_upDirection);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_m4LookAt_arrayFarrayFarrayFarrayF, __args);
				// This copy-back is what gives result its output; without it the Java writes would
				// be lost when the local reference is deleted.
				JNIEnv.CopyArray (native_result, result);
			} finally {
				JNIEnv.CopyArray (native_result, result); JNIEnv.DeleteLocalRef (native_result);
				// eyePos, lookAtPos and upDirection are released without being copied back, so
				// they are inputs only.
				JNIEnv.DeleteLocalRef (native_eyePos);
				JNIEnv.DeleteLocalRef (native_lookAtPos);
				JNIEnv.DeleteLocalRef (native_upDirection);
			}
		}

		static IntPtr id_m4Multiply_arrayFarrayFarrayF;
		public static unsafe float[] M4Multiply (float[] m1, float[] m2)
		{
			if (id_m4Multiply_arrayFarrayFarrayF == IntPtr.Zero)
				id_m4Multiply_arrayFarrayFarrayF = JNIEnv.GetStaticMethodID (class_ref, "m4Multiply", "([F[F)[F");
			IntPtr native_m1 = JNIEnv.NewArray (m1);
			IntPtr native_m2 = JNIEnv.NewArray (m2);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_m1);
				__args [1] = new JValue (native_m2);
				// The returned Java float[] is copied into a managed array by GetArray, which also
				// releases its local reference.
				float[] __ret = (float[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_m4Multiply_arrayFarrayFarrayF, __args), JniHandleOwnership.TransferLocalRef, typeof (float));
				return __ret;
			} finally {
				// m1 is copied back from its Java copy before release, so a change the Java side
				// makes to it reaches the caller's array; m2 is not copied back.
				JNIEnv.CopyArray (native_m1, m1); JNIEnv.DeleteLocalRef (native_m1);
				JNIEnv.DeleteLocalRef (native_m2);
			}
		}

		static IntPtr id_m4RotateX_arrayFarrayFF;
		/// <summary>
		/// M4RotateX, M4RotateY and M4RotateZ share one shape, "([FFF)V". result is copied to Java,
		/// the two floats are passed by value, and result is copied back.
		/// </summary>
		public static unsafe void M4RotateX (float[] result, float offset, float rotateX)
		{
			if (id_m4RotateX_arrayFarrayFF == IntPtr.Zero)
				id_m4RotateX_arrayFarrayFF = JNIEnv.GetStaticMethodID (class_ref, "m4RotateX", "([FFF)V");
			IntPtr native_result = JNIEnv.NewArray (result);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_result);
				// JValue(float) keeps each value as a Java float, matching the F entries of the
				// descriptor.
				__args [1] = new JValue (offset);
				__args [2] = new JValue (rotateX);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_m4RotateX_arrayFarrayFF, __args);
				JNIEnv.CopyArray (native_result, result);
			} finally {
				JNIEnv.CopyArray (native_result, result); JNIEnv.DeleteLocalRef (native_result);
			}
		}

		static IntPtr id_m4RotateY_arrayFarrayFF;
		/// <summary>
		/// Same steps as M4RotateX, calling m4RotateY.
		/// </summary>
		public static unsafe void M4RotateY (float[] result, float offset, float rotateY)
		{
			if (id_m4RotateY_arrayFarrayFF == IntPtr.Zero)
				id_m4RotateY_arrayFarrayFF = JNIEnv.GetStaticMethodID (class_ref, "m4RotateY", "([FFF)V");
			IntPtr native_result = JNIEnv.NewArray (result);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_result);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (rotateY);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_m4RotateY_arrayFarrayFF, __args);
				JNIEnv.CopyArray (native_result, result);
			} finally {
				JNIEnv.CopyArray (native_result, result); JNIEnv.DeleteLocalRef (native_result);
			}
		}

		static IntPtr id_m4RotateZ_arrayFarrayFF;
		/// <summary>
		/// Same steps again, calling m4RotateZ.
		/// </summary>
		public static unsafe void M4RotateZ (float[] result, float offset, float rotateZ)
		{
			if (id_m4RotateZ_arrayFarrayFF == IntPtr.Zero)
				id_m4RotateZ_arrayFarrayFF = JNIEnv.GetStaticMethodID (class_ref, "m4RotateZ", "([FFF)V");
			IntPtr native_result = JNIEnv.NewArray (result);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_result);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (rotateZ);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_m4RotateZ_arrayFarrayFF, __args);
				JNIEnv.CopyArray (native_result, result);
			} finally {
				JNIEnv.CopyArray (native_result, result); JNIEnv.DeleteLocalRef (native_result);
			}
		}

	}
}
