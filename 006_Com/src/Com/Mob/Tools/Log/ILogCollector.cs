using System;
using Android.Runtime;

namespace Com.Mob.Tools.Log {

	/// <summary>
	/// The collector LogPrinter and NLog hand their logs to (Java com/mob/tools/log/LogCollector);
	/// its LEVEL_* constants are in LogCollector.
	/// </summary>
	[Register ("com/mob/tools/log/LogCollector", "", "Com.Mob.Tools.Log.ILogCollectorInvoker")]
	public interface ILogCollector : IJavaObject {
	}

	[global::Android.Runtime.Register ("com/mob/tools/log/LogCollector", DoNotGenerateAcw=true)]
	internal class ILogCollectorInvoker : global::Java.Lang.Object, ILogCollector {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mob/tools/log/LogCollector");

		IntPtr class_ref;

		/// <summary>
		/// The Java object is checked to be a LogCollector before this wrapper takes its handle.
		/// </summary>
		public ILogCollectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static ILogCollector GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILogCollector> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mob.tools.log.LogCollector"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILogCollectorInvoker); }
		}
	}
}
