/*
 * Lets managed code call a Java-side instance of the grid adapter through its JNI handle. Each
 * overridden member looks up its Java method ID against class_ref on first use, keeps it in a
 * static field, then calls that method on Handle. The constructor passes the handle and its
 * ownership mode to the base class.
 */
using System;
using Android.Runtime;

namespace Com.Mob.Tools.Gui {
	[global::Android.Runtime.Register ("com/mob/tools/gui/PullToRefreshGridAdapter", DoNotGenerateAcw=true)]
	internal class PullToRefreshGridAdapterInvoker : global::Com.Mob.Tools.Gui.PullToRefreshGridAdapter {
				static IntPtr id_getCount;
		public override unsafe int Count {
			[global::Android.Runtime.Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				// A zero ID means the lookup has not happened yet; once resolved, the ID is reused
				// by every later call.
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getCount);
				} finally {
				}
			}
		}

		static IntPtr id_getItem_I;

		static IntPtr id_getItemId_I;

		static IntPtr id_getView_ILandroid_view_View_Landroid_view_ViewGroup_;

		static IntPtr id_getHeaderView;
		public override unsafe global::Android.Views.View HeaderView {
			[global::Android.Runtime.Register ("getHeaderView", "()Landroid/view/View;", "GetGetHeaderViewHandler")]
			get {
				if (id_getHeaderView == IntPtr.Zero)
					id_getHeaderView = JNIEnv.GetMethodID (class_ref, "getHeaderView", "()Landroid/view/View;");
				try {
					// TransferLocalRef hands the returned local reference to the managed wrapper,
					// which then owns and releases it.
					return Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getHeaderView), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_onPullDown_I;

		static IntPtr id_onRequest;
		[global::Android.Runtime.Register ("onRequest", "()V", "GetOnRequestHandler")]
		public override unsafe void OnRequest ()
		{
			if (id_onRequest == IntPtr.Zero)
				id_onRequest = JNIEnv.GetMethodID (class_ref, "onRequest", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_onRequest);
			} finally {
			}
		}

		/// <summary>
		/// The transfer mode decides whether the wrapper takes over the given Java reference.
		/// </summary>
		public PullToRefreshGridAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PullToRefreshGridAdapterInvoker); }
		}
	}
}
