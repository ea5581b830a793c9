/*
 * Adds C# entry points for two methods of the Java view, performPulling and setAdapter. Each looks
 * up its Java method ID on first use and caches it, then places its single argument in a
 * stack-allocated JValue. It calls Java virtually when this object's type equals ThresholdType.
 * Otherwise it calls the implementation on ThresholdClass non-virtually, so that a C# override
 * which calls base does not dispatch back into itself.
 */
using System;
using Android.Runtime;

namespace Com.Mob.Tools.Gui {

	public partial class PullToRefreshView {

		[Register ("performPulling", "(Z)V", "GetPerformPulling_ZHandler")]
		public virtual unsafe void PerformPulling (bool p0)
		{
			if (id_performPulling_Z == IntPtr.Zero)
				id_performPulling_Z = JNIEnv.GetMethodID (class_ref, "performPulling", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_performPulling_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performPulling", "(Z)V"), __args);
			} finally {
			}
		}

		[Register ("setAdapter", "(Lcom/mob/tools/gui/PullToRefreshAdatper;)V", "GetSetAdapter_Lcom_mob_tools_gui_PullToRefreshAdatper_Handler")]
		public virtual unsafe void SetAdapter (global::Com.Mob.Tools.Gui.PullToRefreshAdatper p0)
		{
			if (id_setAdapter_Lcom_mob_tools_gui_PullToRefreshAdatper_ == IntPtr.Zero)
				id_setAdapter_Lcom_mob_tools_gui_PullToRefreshAdatper_ = JNIEnv.GetMethodID (class_ref, "setAdapter", "(Lcom/mob/tools/gui/PullToRefreshAdatper;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The adapter goes to Java as the handle of its Java object.
				__args [0] = new JValue (p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAdapter_Lcom_mob_tools_gui_PullToRefreshAdatper_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdapter", "(Lcom/mob/tools/gui/PullToRefreshAdatper;)V"), __args);
			} finally {
			}
		}
	}
}
