// Stand-in for the Android host (Mono.Android): Java.Lang.Object, Throwable, Exception and Enum, managed wrappers of handles the stand-in's JNIEnv hands out; no Java VM.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject {

		IntPtr handle;

		/// <summary>
		/// A managed-created object gets a fresh handle of its nearest registered Java class.
		/// </summary>
		public Object ()
		{
			SetHandle (JNIEnv.NewObject (GetType ()), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/lang/Object"); }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (value != IntPtr.Zero)
				JNIEnv.Remember (this);
		}

		/// <summary>
		/// The transfer argument is ignored here, while Mono.Android deletes a local reference that
		/// is handed over with TransferLocalRef.
		/// </summary>
		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return JNIEnv.GetObject<T> (handle);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return JNIEnv.GetObject<T> (handle);
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		/// <summary>
		/// This only drops the peer entry and zeroes the handle; Mono.Android also releases the
		/// Java reference.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
			JNIEnv.Forget (handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw=true)]
	public class Throwable : global::System.Exception, IJavaObject {

		IntPtr handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			this.handle = handle;
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/lang/Throwable"); }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Throwable); }
		}

		public void Dispose ()
		{
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw=true)]
	public class Exception : Throwable {
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Java.IO {

	[Register ("java/io/IOException", DoNotGenerateAcw=true)]
	public class IOException : Java.Lang.Exception {
		public IOException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
