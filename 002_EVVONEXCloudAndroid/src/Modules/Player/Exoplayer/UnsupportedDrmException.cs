using System;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Modules.Player.Exoplayer
{
	/// <summary>
	/// <para>Thrown when the media requires a DRM scheme which is not supported on this device. </para>
	/// </summary>
	/// <java-name>
	/// bf/cloud/android/modules/player/exoplayer/UnsupportedDrmException
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("bf/cloud/android/modules/player/exoplayer/UnsupportedDrmException", DoNotGenerateAcw=true)]
	public sealed class UnsupportedDrmException : global::Java.Lang.Exception
	{
		/// <summary>
		/// <para>The requested content does not use a DRM scheme. </para>
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("REASON_NO_DRM")]
		public const int ReasonNoDrm = (int) (0);
		/// <summary>
		/// <para>The content uses an unknown DRM implementation. </para>
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("REASON_UNKNOWN")]
		public const int ReasonUnknown = (int) (2);
		/// <summary>
		/// <para>The content uses a DRM scheme that is not supported on this device. </para>
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("REASON_UNSUPPORTED_SCHEME")]
		public const int ReasonUnsupportedScheme = (int) (1);
		/// <summary>
		/// The field ID is resolved on first access of Reason and reused after that. It stays zero
		/// until then.
		/// </summary>
		static IntPtr reason_jfieldId;
		/// <summary>
		/// Class reference cached by class_ref when it is first needed.
		/// </summary>
		internal static new IntPtr java_class_handle;
		static IntPtr id_ctor_I;
		static IntPtr id_ctor_ILjava_lang_Exception_;
		/// <summary>
		/// Internal, so only this assembly can wrap an existing Java exception in this type.
		/// </summary>
		internal UnsupportedDrmException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
		
		/// <summary>
		/// <para>One of  REASON_NO_DRM ,  REASON_UNSUPPORTED_SCHEME and  REASON_UNKNOWN . </para>
		/// </summary>
		/// <java-name>
		/// reason
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("reason")]
		public int Reason {
			get {
				// Looks up the int field "reason" only once. If two threads race here, both
				// resolve the same ID, so the value stored is the same either way.
				if (reason_jfieldId == IntPtr.Zero)
					reason_jfieldId = JNIEnv.GetFieldID (class_ref, "reason", "I");
				try {
					// Reads the Java field on every call. Nothing is cached on the managed side,
					// so a change made in Java shows up at once.
					return JNIEnv.GetIntField (Handle, reason_jfieldId);
				} finally {
				}
			}
			
			set {
				if (reason_jfieldId == IntPtr.Zero)
					reason_jfieldId = JNIEnv.GetFieldID (class_ref, "reason", "I");
				try {
					// Writes straight into the Java object. Values other than the three REASON
					// constants are not rejected here.
					JNIEnv.SetField (Handle, reason_jfieldId, value);
				} finally {
				}
			}
		}
		
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bf/cloud/android/modules/player/exoplayer/UnsupportedDrmException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UnsupportedDrmException); }
		}

	}
}
