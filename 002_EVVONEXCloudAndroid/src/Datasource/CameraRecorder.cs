/*
 * Wraps the Java CameraRecorder class and its nested CameraType enum as managed types that hold
 * Java references and add no behaviour. Both resolve their Java class lazily through class_ref.
 * Their ThresholdClass and ThresholdType overrides report that class and type, so calls made
 * through a managed subclass can be routed to the Java implementation.
 */
using System;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Datasource {

	/// <summary>
	/// The camera recorder BFCaptor drives; only its CameraType enum is used from here.
	/// </summary>
	[global::Android.Runtime.Register ("bf/cloud/android/datasource/CameraRecorder", DoNotGenerateAcw=true)]
	public class CameraRecorder : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The Java class is looked up once and cached in java_class_handle, so repeated
				// ThresholdClass reads do not repeat the lookup.
				return JNIEnv.FindClass ("bf/cloud/android/datasource/CameraRecorder", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java instance. The transfer value
		/// says how the wrapper treats the JNI reference it is given.
		/// </summary>
		protected CameraRecorder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CameraRecorder); }
		}

		/// <summary>
		/// Which camera records (Java enum CameraRecorder.CameraType); BFCaptor.CameraType gets and sets it.
		/// </summary>
		[global::Android.Runtime.Register ("bf/cloud/android/datasource/CameraRecorder$CameraType", DoNotGenerateAcw=true)]
		public sealed class CameraType : global::Java.Lang.Enum {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The nested enum is named with a $ separator, the JNI form for an inner
					// class, so it resolves separately from CameraRecorder itself.
					return JNIEnv.FindClass ("bf/cloud/android/datasource/CameraRecorder$CameraType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Because the constructor is internal, code outside this assembly cannot construct
			/// CameraType. Instances come from wrapping Java enum references.
			/// </summary>
			internal CameraType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CameraType); }
			}
		}
	}
}
