using System;
using Android.Runtime;

namespace Com.Mob.Tools.Gui {

	/// <summary>
	/// The adapter type PullToRefreshView.SetAdapter takes; the pull-to-refresh list and grid adapters
	/// derive from it. The Java name keeps its spelling.
	/// </summary>
	[global::Android.Runtime.Register ("com/mob/tools/gui/PullToRefreshAdatper", DoNotGenerateAcw=true)]
	public abstract class PullToRefreshAdatper : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mob/tools/gui/PullToRefreshAdatper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PullToRefreshAdatper); }
		}

		protected PullToRefreshAdatper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
