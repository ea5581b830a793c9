/*
 * Exposes a Java pull-to-refresh list adapter and view to C# over JNI. The adapter invoker wraps a
 * Java adapter instance, and each member forwards to the matching Java method on Handle.
 * PullToRefreshView works in both directions. Its C# methods call into Java. Its static handler
 * and n_ callbacks let Java reach C# overrides by resolving the managed peer from the native
 * handle. JNI method IDs and callback delegates are static, filled in on first use and then shared
 * by every instance.
 */
using System;
using Android.Runtime;
using Android.Views;

namespace Com.Mob.Tools.Gui {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mob.tools.gui']/class[@name='PullToRefreshListAdapter']"
	[global::Android.Runtime.Register ("com/mob/tools/gui/PullToRefreshListAdapter", DoNotGenerateAcw=true)]
	internal class PullToRefreshListAdapterInvoker : global::Com.Mob.Tools.Gui.PullToRefreshListAdapter {
	
		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// over the handle's reference or only borrows it.
		/// </summary>
		public PullToRefreshListAdapterInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	
		/// <summary>
		/// Cached method ID for getCount. It is zero until Count is first read, and every instance
		/// then reuses it.
		/// </summary>
		static IntPtr id_getCount;

		/// <summary>
		/// GetItem and GetItemId compare this with GetType() to decide between a virtual and a
		/// nonvirtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PullToRefreshListAdapterInvoker); }
		}

		public override int Count {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mob.tools.gui']/class[@name='PullToRefreshListAdapter']/method[@name='getCount' and count(parameter)=0]"
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				// The method ID is looked up on first use only, so later reads skip the JNI
				// lookup.
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
				try {
					// This call dispatches virtually, so the Java object's own getCount runs. The
					// int comes back directly, with no reference to release.
					return JNIEnv.CallIntMethod  (Handle, id_getCount);
				} finally {
				}
			}
		}

		static IntPtr id_getHeaderView;
		public override global::Android.Views.View HeaderView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mob.tools.gui']/class[@name='PullToRefreshListAdapter']/method[@name='getHeaderView' and count(parameter)=0]"
			[Register ("getHeaderView", "()Landroid/view/View;", "GetGetHeaderViewHandler")]
			get {
				if (id_getHeaderView == IntPtr.Zero)
					id_getHeaderView = JNIEnv.GetMethodID (class_ref, "getHeaderView", "()Landroid/view/View;");
				try {
					// The returned local reference goes to GetObject with TransferLocalRef, so the
					// managed View takes ownership of it.
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getHeaderView), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_onRequest;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mob.tools.gui']/class[@name='PullToRefreshListAdapter']/method[@name='onRequest' and count(parameter)=0]"
		[Register ("onRequest", "()V", "GetOnRequestHandler")]
		public override void OnRequest ()
		{
			if (id_onRequest == IntPtr.Zero)
				id_onRequest = JNIEnv.GetMethodID (class_ref, "onRequest", "()V");
			try {
				// This call is always made virtually, whatever the managed type of this wrapper.
				JNIEnv.CallVoidMethod  (Handle, id_onRequest);
			} finally {
			}
		}

		static IntPtr id_getItem_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mob.tools.gui']/class[@name='PullToRefreshListAdapter']/method[@name='getItem' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getItem", "(I)Ljava/lang/Object;", "")]
		public override Java.Lang.Object GetItem (int p0)
		{
			if (id_getItem_I == IntPtr.Zero)
				id_getItem_I = JNIEnv.GetMethodID (class_ref, "getItem", "(I)Ljava/lang/Object;");
			try {

				// For a plain invoker, GetType() equals ThresholdType, so getItem dispatches
				// virtually. For a managed subclass they differ, and CallNonvirtualObjectMethod
				// binds the call to ThresholdClass's getItem.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getItem_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getItem_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_getItemId_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mob.tools.gui']/class[@name='PullToRefreshListAdapter']/method[@name='getItemId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getItemId", "(I)J", "")]
		public override long GetItemId (int p0)
		{
			// The signature (I)J takes a Java int and returns a Java long, which maps straight to
			// C# long.
			if (id_getItemId_I == IntPtr.Zero)
				id_getItemId_I = JNIEnv.GetMethodID (class_ref, "getItemId", "(I)J");
			try {

				// This uses the same threshold rule as GetItem. With a subclass, the nonvirtual
				// call runs ThresholdClass's getItemId.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getItemId_I, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, id_getItemId_I, new JValue (p0));
			} finally {
			}
		}

		static IntPtr id_getView_ILandroid_view_View_Landroid_view_ViewGroup_;

		static IntPtr id_onPullDown_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mob.tools.gui']/class[@name='PullToRefreshListAdapter']/method[@name='onPullDown' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onPullDown", "(I)V", "")]
		public override void OnPullDown (int p0)
		{
			if (id_onPullDown_I == IntPtr.Zero)
				id_onPullDown_I = JNIEnv.GetMethodID (class_ref, "onPullDown", "(I)V");
			try {
				// p0 is wrapped in a JValue to match the single int argument in the (I)V
				// signature.
				JNIEnv.CallVoidMethod  (Handle, id_onPullDown_I, new JValue (p0));
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mob.tools.gui']/class[@name='PullToRefreshView']"
	[global::Android.Runtime.Register ("com/mob/tools/gui/PullToRefreshView", DoNotGenerateAcw=true)]
	public partial class PullToRefreshView : global::Android.Widget.RelativeLayout {

		/// <summary>
		/// Holds the class reference that FindClass stores on the first read of class_ref, so later
		/// reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class is named in JNI form, with slashes separating package parts.
				return JNIEnv.FindClass ("com/mob/tools/gui/PullToRefreshView", ref java_class_handle);
			}
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// Used when a managed wrapper is needed for a Java PullToRefreshView that already exists.
		/// </summary>
		protected PullToRefreshView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Supplies the Java class that the nonvirtual branches of LockPulling, ReleaseLock and
		/// StopPulling call against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PullToRefreshView); }
		}

		static Delegate cb_lockPulling;
		/// <summary>
		/// The Register attribute on LockPulling names this method. It builds the marshaling
		/// delegate once and caches it, so Java calls to lockPulling on a managed subclass reach
		/// n_LockPulling.
		/// </summary>
		static Delegate GetLockPullingHandler ()
		{
			if (cb_lockPulling == null)
				cb_lockPulling = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LockPulling);
			return cb_lockPulling;
		}

		/// <summary>
		/// Java calls in here. It resolves the managed peer with DoNotTransfer, because the handle
		/// still belongs to the caller. It then calls the virtual LockPulling so that a C# override
		/// runs.
		/// </summary>
		static void n_LockPulling (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mob.Tools.Gui.PullToRefreshView __this = global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.Gui.PullToRefreshView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LockPulling ();
		}

		static IntPtr id_lockPulling;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mob.tools.gui']/class[@name='PullToRefreshView']/method[@name='lockPulling' and count(parameter)=0]"
		[Register ("lockPulling", "()V", "GetLockPullingHandler")]
		public virtual void LockPulling ()
		{
			if (id_lockPulling == IntPtr.Zero)
				id_lockPulling = JNIEnv.GetMethodID (class_ref, "lockPulling", "()V");
			try {
				// For an exact PullToRefreshView the call is virtual. For a managed subclass it is
				// nonvirtual against ThresholdClass, so Java's lockPulling runs instead of
				// dispatching back into the managed override. The nonvirtual branch looks up its
				// method ID on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_lockPulling);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "lockPulling", "()V"));
			} finally {
			}
		}

		static Delegate cb_performPulling_Z;
		static Delegate GetPerformPulling_ZHandler ()
		{
			// Like the other handlers, the delegate is created once. The delegate type carries the
			// extra bool argument.
			if (cb_performPulling_Z == null)
				cb_performPulling_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_PerformPulling_Z);
			return cb_performPulling_Z;
		}

		static void n_PerformPulling_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// The Java boolean arrives already marshaled as a C# bool through the delegate
			// signature.
			global::Com.Mob.Tools.Gui.PullToRefreshView __this = global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.Gui.PullToRefreshView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PerformPulling (p0);
		}

		static IntPtr id_performPulling_Z;

		static Delegate cb_releaseLock;
		static Delegate GetReleaseLockHandler ()
		{
			// Built once for the releaseLock registration, then cached.
			if (cb_releaseLock == null)
				cb_releaseLock = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseLock);
			return cb_releaseLock;
		}

		static void n_ReleaseLock (IntPtr jnienv, IntPtr native__this)
		{
			// The peer is resolved the same way as in n_LockPulling, before the virtual
			// ReleaseLock is invoked.
			global::Com.Mob.Tools.Gui.PullToRefreshView __this = global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.Gui.PullToRefreshView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseLock ();
		}

		static IntPtr id_releaseLock;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mob.tools.gui']/class[@name='PullToRefreshView']/method[@name='releaseLock' and count(parameter)=0]"
		[Register ("releaseLock", "()V", "GetReleaseLockHandler")]
		public virtual void ReleaseLock ()
		{
			if (id_releaseLock == IntPtr.Zero)
				id_releaseLock = JNIEnv.GetMethodID (class_ref, "releaseLock", "()V");
			try {
				// This follows the same threshold rule as LockPulling, including the per-call
				// method lookup in the nonvirtual branch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_releaseLock);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "releaseLock", "()V"));
			} finally {
			}
		}

		static Delegate cb_setAdapter_Lcom_mob_tools_gui_PullToRefreshAdatper_;
		static Delegate GetSetAdapter_Lcom_mob_tools_gui_PullToRefreshAdatper_Handler ()
		{
			// Caches the three-argument delegate: the JNI environment, the view and the adapter
			// handle.
			if (cb_setAdapter_Lcom_mob_tools_gui_PullToRefreshAdatper_ == null)
				cb_setAdapter_Lcom_mob_tools_gui_PullToRefreshAdatper_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdapter_Lcom_mob_tools_gui_PullToRefreshAdatper_);
			return cb_setAdapter_Lcom_mob_tools_gui_PullToRefreshAdatper_;
		}

		static void n_SetAdapter_Lcom_mob_tools_gui_PullToRefreshAdatper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mob.Tools.Gui.PullToRefreshView __this = global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.Gui.PullToRefreshView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The adapter argument is also resolved with DoNotTransfer, since native_p0 remains
			// the Java caller's reference.
			global::Com.Mob.Tools.Gui.PullToRefreshAdatper p0 = global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.Gui.PullToRefreshAdatper> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAdapter (p0);
		}

		static IntPtr id_setAdapter_Lcom_mob_tools_gui_PullToRefreshAdatper_;

		static Delegate cb_stopPulling;
		static Delegate GetStopPullingHandler ()
		{
			// Built once for the stopPulling registration.
			if (cb_stopPulling == null)
				cb_stopPulling = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopPulling);
			return cb_stopPulling;
		}

		static void n_StopPulling (IntPtr jnienv, IntPtr native__this)
		{
			// This resolves the view's managed peer, then calls StopPulling, so a C# override
			// handles the Java call.
			global::Com.Mob.Tools.Gui.PullToRefreshView __this = global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.Gui.PullToRefreshView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopPulling ();
		}

		static IntPtr id_stopPulling;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mob.tools.gui']/class[@name='PullToRefreshView']/method[@name='stopPulling' and count(parameter)=0]"
		[Register ("stopPulling", "()V", "GetStopPullingHandler")]
		public virtual void StopPulling ()
		{
			if (id_stopPulling == IntPtr.Zero)
				id_stopPulling = JNIEnv.GetMethodID (class_ref, "stopPulling", "()V");
			try {
				// A managed subclass calls stopPulling nonvirtually on ThresholdClass, which
				// avoids routing back through its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopPulling);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopPulling", "()V"));
			} finally {
			}
		}

	}
}
