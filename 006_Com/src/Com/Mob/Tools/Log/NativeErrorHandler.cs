/*
 * Binds the Java class com/mob/tools/log/NativeErrorHandler and its nested class NativeCrashInfo
 * for managed callers. Prepare is a static call that hands an Android Context to Java, with its
 * method ID cached after the first lookup. NativeCrashInfo exposes two Java fields, signal as an
 * int and time as a long. Its properties read and write the Java object directly, so no managed
 * copy of either value is kept.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Android.Content;
using Android.OS;
using Java.IO;

namespace Com.Mob.Tools.Log {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mob.tools.log']/class[@name='NativeErrorHandler']"
	[Register ("com/mob/tools/log/NativeErrorHandler", DoNotGenerateAcw=true)]
	public partial class NativeErrorHandler : Java.Lang.Object {
		[Register ("com/mob/tools/log/NativeErrorHandler$NativeCrashInfo", DoNotGenerateAcw=true)]
		public partial class NativeCrashInfo : Java.Lang.Object {
			/// <summary>
			/// Field ID shared by the Signal getter and setter; whichever runs first performs the
			/// lookup.
			/// </summary>
			static IntPtr signal_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mob.tools.log']/class[@name='NativeErrorHandler']/class[@name='NativeCrashInfo']/field[@name='signal']"
			[Register ("signal")]
			public int Signal {
				get {
					if (signal_jfieldId == IntPtr.Zero)
						signal_jfieldId = JNIEnv.GetFieldID (class_ref, "signal", "I");
					// Reads the live Java field on every access, so a value written by Java code
					// shows up here immediately.
					return JNIEnv.GetIntField (Handle, signal_jfieldId);
				}
				set {
					if (signal_jfieldId == IntPtr.Zero)
						signal_jfieldId = JNIEnv.GetFieldID (class_ref, "signal", "I");
					try {
						JNIEnv.SetField (Handle, signal_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// time has JNI signature J, a 64-bit Java long, matching the C# long property.
			/// </summary>
			static IntPtr time_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.mob.tools.log']/class[@name='NativeErrorHandler']/class[@name='NativeCrashInfo']/field[@name='time']"
			[Register ("time")]
			public long Time {
				get {
					if (time_jfieldId == IntPtr.Zero)
						time_jfieldId = JNIEnv.GetFieldID (class_ref, "time", "J");
					return JNIEnv.GetLongField (Handle, time_jfieldId);
				}
				set {
					if (time_jfieldId == IntPtr.Zero)
						time_jfieldId = JNIEnv.GetFieldID (class_ref, "time", "J");
					try {
						JNIEnv.SetField (Handle, time_jfieldId, value);
					} finally {
					}
				}
			}
			/// <summary>
			/// Separate class cache for the nested Java class, whose JNI name joins outer and inner
			/// with $.
			/// </summary>
			internal static new IntPtr java_class_handle;

			/// <summary>
			/// The only constructor takes an existing handle, so managed code obtains
			/// NativeCrashInfo instances from Java rather than creating them.
			/// </summary>
			protected NativeCrashInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/mob/tools/log/NativeErrorHandler$NativeCrashInfo", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (NativeErrorHandler.NativeCrashInfo); }
			}

		}
		internal static new IntPtr java_class_handle;

		static IntPtr id_ctor;

		protected NativeErrorHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public NativeErrorHandler ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the runtime has already attached a Java peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
								// A managed subclass gets its own Java wrapper type created so its
								// overrides are visible to Java. Otherwise the plain Java
								// constructor runs through the cached id_ctor.
								if (GetType () != typeof (NativeErrorHandler)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mob/tools/log/NativeErrorHandler", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NativeErrorHandler); }
		}

		static IntPtr id_prepare_Landroid_content_Context_;
		/// <summary>
		/// The Context passes directly as a JValue, so there is no local reference to clean up.
		/// </summary>
		public static void Prepare (Android.Content.Context p0)
		{
			if (id_prepare_Landroid_content_Context_ == IntPtr.Zero)
				id_prepare_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "prepare", "(Landroid/content/Context;)V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_prepare_Landroid_content_Context_, new JValue (p0));
			} finally {
			}
		}

	}

}
