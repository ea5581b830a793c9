using System;
using Android.Runtime;
using Java.Interop;

namespace EVVONEX.Cloud.Android.Playutils {
	// Metadata.xml XPath class reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='VodPlayer']"
	[global::Android.Runtime.Register ("bf/cloud/android/playutils/VodPlayer", DoNotGenerateAcw=true)]
	public class VodPlayer : BasePlayer {

		/// <summary>
		/// The new modifier hides BasePlayer's class handle so that lookups here resolve VodPlayer
		/// and not the base class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bf/cloud/android/playutils/VodPlayer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; the handle ownership follows
		/// transfer.
		/// </summary>
		protected VodPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (VodPlayer); }
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		/// <summary>
		/// Creates the Java player inside the given context; a managed subclass gets a Java
		/// instance of its own type.
		/// </summary>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='VodPlayer']/constructor[@name='VodPlayer' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe VodPlayer (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (VodPlayer)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
					return;
				}

				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Handler that lets Java reach a managed override of Pause; it is created once on first
		/// use.
		/// </summary>
		static Delegate cb_pause;
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			VodPlayer __this = global::Java.Lang.Object.GetObject<VodPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}

		static IntPtr id_pause;
		/// <summary>
		/// VodPlayer makes BasePlayer's protected pause public, so a caller can pause playback and
		/// Start resumes it.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='VodPlayer']/method[@name='pause' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pause", "()V", "GetPauseHandler")]
		public new virtual unsafe void Pause ()
		{
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_pause);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pause", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Handler that lets Java reach a managed override of ReportPlayExperienceStatInfo; it is
		/// created once on first use.
		/// </summary>
		static Delegate cb_reportPlayExperienceStatInfo;
		static Delegate GetReportPlayExperienceStatInfoHandler ()
		{
			if (cb_reportPlayExperienceStatInfo == null)
				cb_reportPlayExperienceStatInfo = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReportPlayExperienceStatInfo);
			return cb_reportPlayExperienceStatInfo;
		}

		/// <summary>
		/// Entry point from Java; DoNotTransfer leaves the incoming reference owned by the caller.
		/// </summary>
		static void n_ReportPlayExperienceStatInfo (IntPtr jnienv, IntPtr native__this)
		{
			VodPlayer __this = global::Java.Lang.Object.GetObject<VodPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReportPlayExperienceStatInfo ();
		}

		static IntPtr id_reportPlayExperienceStatInfo;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='VodPlayer']/method[@name='reportPlayExperienceStatInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reportPlayExperienceStatInfo", "()V", "GetReportPlayExperienceStatInfoHandler")]
		protected override unsafe void ReportPlayExperienceStatInfo ()
		{
			if (id_reportPlayExperienceStatInfo == IntPtr.Zero)
				id_reportPlayExperienceStatInfo = JNIEnv.GetMethodID (class_ref, "reportPlayExperienceStatInfo", "()V");
			try {

				// Same rule as Pause: a subclass instance must use the nonvirtual call to
				// reach the Java implementation and so avoid infinite recursion.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reportPlayExperienceStatInfo);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reportPlayExperienceStatInfo", "()V"));
			} finally {
			}
		}
		/// <summary>
		/// Handler that lets Java reach a managed override of ReportPlayProcessStatInfo; it is
		/// created once on first use.
		/// </summary>
		static Delegate cb_reportPlayProcessStatInfo;
		static Delegate GetReportPlayProcessStatInfoHandler ()
		{
			if (cb_reportPlayProcessStatInfo == null)
				cb_reportPlayProcessStatInfo = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReportPlayProcessStatInfo);
			return cb_reportPlayProcessStatInfo;
		}

		/// <summary>
		/// Entry point from Java; it resolves the managed wrapper for the Java instance and
		/// dispatches to the virtual method.
		/// </summary>
		static void n_ReportPlayProcessStatInfo (IntPtr jnienv, IntPtr native__this)
		{
			VodPlayer __this = global::Java.Lang.Object.GetObject<VodPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReportPlayProcessStatInfo ();
		}

		static IntPtr id_reportPlayProcessStatInfo;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='VodPlayer']/method[@name='reportPlayProcessStatInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reportPlayProcessStatInfo", "()V", "GetReportPlayProcessStatInfoHandler")]
		protected override unsafe void ReportPlayProcessStatInfo ()
		{
			if (id_reportPlayProcessStatInfo == IntPtr.Zero)
				id_reportPlayProcessStatInfo = JNIEnv.GetMethodID (class_ref, "reportPlayProcessStatInfo", "()V");
			try {

				// For subclasses the method ID is looked up on every call instead of being cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reportPlayProcessStatInfo);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reportPlayProcessStatInfo", "()V"));
			} finally {
			}
		}
	}
}
