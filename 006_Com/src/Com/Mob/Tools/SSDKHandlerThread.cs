/*
 * Binds a Java class as abstract, so that C# code reaches it only through existing Java instances,
 * which the protected handle constructor wraps. class_ref finds the class and caches it.
 */
using System;
using Android.Runtime;

namespace Com.Mob.Tools {

	/// <summary>
	/// Binds com/mob/tools/SSDKHandlerThread. Java instances of its concrete subclasses are wrapped by
	/// SSDKHandlerThreadInvoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/mob/tools/SSDKHandlerThread", DoNotGenerateAcw=true)]
	public abstract class SSDKHandlerThread : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mob/tools/SSDKHandlerThread", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SSDKHandlerThread); }
		}

		/// <summary>
		/// transfer says whether this wrapper takes over javaReference.
		/// </summary>
		protected SSDKHandlerThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
