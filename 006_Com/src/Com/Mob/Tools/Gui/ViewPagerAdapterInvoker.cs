/*
 * Wraps an existing Java object handle as a ViewPagerAdapter and forwards Count to the Java
 * getCount method through JNI.
 */
using System;
using Android.Runtime;

namespace Com.Mob.Tools.Gui
{


	[global::Android.Runtime.Register ("com/mob/tools/gui/ViewPagerAdapter", DoNotGenerateAcw=true)]
	internal class ViewPagerAdapterInvoker : ViewPagerAdapter {

		public ViewPagerAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ViewPagerAdapterInvoker); }
		}

		static IntPtr id_getCount;
		public override int Count {
			[global::Android.Runtime.Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				// The getCount method ID is looked up once on the ViewPagerAdapter Java class and
				// kept in the static field, so later reads of Count reuse it.
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID (ViewPagerAdapter.class_ref, "getCount", "()I");
				try {
					return JNIEnv.CallIntMethod (Handle, id_getCount);
				} finally {
				}
			}
		}

		static IntPtr id_getView_ILandroid_view_View_Landroid_view_ViewGroup_;
	}
}
