/*
 * Wraps a Java bf.cloud.android.playutils.BasePlayer object by its handle and forwards its two
 * parameterless stat-report methods to Java over JNI. Each method looks up its Java method ID
 * once, keeps it in a static field, and then calls the Java method virtually on Handle, so any
 * Java override runs.
 */
using System;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Playutils {

	[global::Android.Runtime.Register ("bf/cloud/android/playutils/BasePlayer", DoNotGenerateAcw=true)]
	internal class BasePlayerInvoker : BasePlayer {

		/// <summary>
		/// JNI method IDs stay zero until the matching method first runs, and all instances reuse
		/// them afterwards.
		/// </summary>
		static IntPtr id_reportPlayExperienceStatInfo;
		static IntPtr id_reportPlayProcessStatInfo;

		public BasePlayerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{}

		protected override Type ThresholdType {
			get { return typeof (BasePlayerInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='reportPlayExperienceStatInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reportPlayExperienceStatInfo", "()V", "GetReportPlayExperienceStatInfoHandler")]
		protected override void ReportPlayExperienceStatInfo ()
		{
			// The ID is resolved on the class_ref inherited from BasePlayer; CallVoidMethod still
			// dispatches virtually, so a Java subclass override is reached.
			if (id_reportPlayExperienceStatInfo == IntPtr.Zero)
				id_reportPlayExperienceStatInfo = JNIEnv.GetMethodID (class_ref, "reportPlayExperienceStatInfo", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_reportPlayExperienceStatInfo);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='reportPlayProcessStatInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reportPlayProcessStatInfo", "()V", "GetReportPlayProcessStatInfoHandler")]
		protected override void ReportPlayProcessStatInfo ()
		{
			if (id_reportPlayProcessStatInfo == IntPtr.Zero)
				id_reportPlayProcessStatInfo = JNIEnv.GetMethodID (class_ref, "reportPlayProcessStatInfo", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_reportPlayProcessStatInfo);
			} finally {
			}
		}
	}
}
