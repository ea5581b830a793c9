/*
 * Binds the Java bf.cloud.android.playutils.LivePlayer, a BasePlayer subclass, in both directions.
 * Outgoing, the VideoName getter and the two stat-report methods call into Java through cached JNI
 * method IDs. Incoming, each member has a static n_ callback and a Get...Handler that builds its
 * delegate once, and the Register attribute names that handler so a Java-side call can reach a C#
 * override. Comparing GetType() with ThresholdType picks virtual dispatch for a plain LivePlayer
 * and non-virtual dispatch to the Java code for a C# subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EVVONEX.Cloud.Android.Playutils {
	// Metadata.xml XPath class reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='LivePlayer']"
	[global::Android.Runtime.Register ("bf/cloud/android/playutils/LivePlayer", DoNotGenerateAcw=true)]
	public class LivePlayer : BasePlayer {

		/// <summary>
		/// The new modifier hides BasePlayer's class handle and class_ref, so the method IDs and
		/// ThresholdClass here resolve against the LivePlayer Java class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bf/cloud/android/playutils/LivePlayer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Subclasses pass an existing Java reference and its ownership mode straight up to
		/// BasePlayer.
		/// </summary>
		protected LivePlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (LivePlayer); }
		}

		static Delegate cb_getVideoName;
		/// <summary>
		/// Creates the JNI-callable delegate for n_GetVideoName on the first request and returns
		/// that same delegate afterwards. Its name matches the handler string in the getter's
		/// Register attribute.
		/// </summary>
		static Delegate GetGetVideoNameHandler ()
		{
			if (cb_getVideoName == null)
				cb_getVideoName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoName);
			return cb_getVideoName;
		}

		/// <summary>
		/// Runs when Java calls getVideoName on an object with a C# peer. It finds the managed
		/// wrapper without taking ownership of native__this and returns the VideoName result as a
		/// new Java string.
		/// </summary>
		static IntPtr n_GetVideoName (IntPtr jnienv, IntPtr native__this)
		{
			LivePlayer __this = global::Java.Lang.Object.GetObject<LivePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VideoName);
		}

		static IntPtr id_getVideoName;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='LivePlayer']/method[@name='getVideoName' and count(parameter)=0]"
		public override unsafe string VideoName {
			[global::Android.Runtime.Register ("getVideoName", "()Ljava/lang/String;", "GetGetVideoNameHandler")]
			get {
				if (id_getVideoName == IntPtr.Zero)
					id_getVideoName = JNIEnv.GetMethodID (class_ref, "getVideoName", "()Ljava/lang/String;");
				try {

					// A plain LivePlayer calls virtually. For a C# subclass, a virtual call would
					// come back through n_GetVideoName into the subclass override and recurse. The
					// Java method is therefore called non-virtually on ThresholdClass, with its ID
					// looked up on every such call rather than cached.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVideoName), JniHandleOwnership.TransferLocalRef);
					else
 						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVideoName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static Delegate cb_reportPlayExperienceStatInfo;
		static Delegate GetReportPlayExperienceStatInfoHandler ()
		{
			// Builds the callback delegate once and reuses it. The Register attribute on
			// ReportPlayExperienceStatInfo names this handler.
			if (cb_reportPlayExperienceStatInfo == null)
				cb_reportPlayExperienceStatInfo = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReportPlayExperienceStatInfo);
			return cb_reportPlayExperienceStatInfo;
		}

		static void n_ReportPlayExperienceStatInfo (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns the reference. The call
			// then dispatches to the most derived C# override.
			LivePlayer __this = global::Java.Lang.Object.GetObject<LivePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReportPlayExperienceStatInfo ();
		}

		static IntPtr id_reportPlayExperienceStatInfo;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='LivePlayer']/method[@name='reportPlayExperienceStatInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reportPlayExperienceStatInfo", "()V", "GetReportPlayExperienceStatInfoHandler")]
		protected override unsafe void ReportPlayExperienceStatInfo ()
		{
			if (id_reportPlayExperienceStatInfo == IntPtr.Zero)
				id_reportPlayExperienceStatInfo = JNIEnv.GetMethodID (class_ref, "reportPlayExperienceStatInfo", "()V");
			try {

				// Makes the same choice as VideoName: a virtual call for LivePlayer itself, and a
				// non-virtual call to the Java LivePlayer code for C# subclasses so the override
				// is not re-entered.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reportPlayExperienceStatInfo);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reportPlayExperienceStatInfo", "()V"));
			} finally {
			}
		}
		static Delegate cb_reportPlayProcessStatInfo;
		static Delegate GetReportPlayProcessStatInfoHandler ()
		{
			if (cb_reportPlayProcessStatInfo == null)
				cb_reportPlayProcessStatInfo = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReportPlayProcessStatInfo);
			return cb_reportPlayProcessStatInfo;
		}

		static void n_ReportPlayProcessStatInfo (IntPtr jnienv, IntPtr native__this)
		{
			// Mirrors n_ReportPlayExperienceStatInfo for the process stat report.
			LivePlayer __this = global::Java.Lang.Object.GetObject<LivePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReportPlayProcessStatInfo ();
		}

		static IntPtr id_reportPlayProcessStatInfo;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='LivePlayer']/method[@name='reportPlayProcessStatInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reportPlayProcessStatInfo", "()V", "GetReportPlayProcessStatInfoHandler")]
		protected override unsafe void ReportPlayProcessStatInfo ()
		{
			if (id_reportPlayProcessStatInfo == IntPtr.Zero)
				id_reportPlayProcessStatInfo = JNIEnv.GetMethodID (class_ref, "reportPlayProcessStatInfo", "()V");
			try {

				// Follows the same dispatch rule as the other two members, so a subclass that
				// calls base reaches Java instead of looping.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reportPlayProcessStatInfo);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reportPlayProcessStatInfo", "()V"));
			} finally {
			}
		}
	}
}
