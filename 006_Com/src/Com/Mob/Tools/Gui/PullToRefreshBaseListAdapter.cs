/*
 * Binds an abstract Java adapter so a managed subclass can supply its items, views and
 * pull-to-refresh state to Java. For each member that has a handler, a static getter creates a
 * delegate on first request and caches it. Java calls through that delegate into an n_ method,
 * which finds the managed object for the Java handle and returns the override's value. Object
 * results are handed back as new local JNI handles. GetItem, GetItemId, GetView, OnScroll and
 * OnPullDown name no handler in their Register attributes, unlike the other abstract members.
 */
using System;
using Android.Runtime;

namespace Com.Mob.Tools.Gui {

	/// <summary>
	/// Binds the abstract com/mob/tools/gui/PullToRefreshBaseListAdapter, whose body is a scrollable
	/// view; PullToRefreshBaseListAdapterInvoker wraps Java instances of it.
	/// </summary>
	[global::Android.Runtime.Register ("com/mob/tools/gui/PullToRefreshBaseListAdapter", DoNotGenerateAcw=true)]
	public abstract class PullToRefreshBaseListAdapter : global::Com.Mob.Tools.Gui.PullToRefreshAdatper {

		/// <summary>
		/// The new modifier hides the base adapter's class handle, so class_ref here resolves this
		/// Java class and caches it in its own field.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mob/tools/gui/PullToRefreshBaseListAdapter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PullToRefreshBaseListAdapter); }
		}

		protected PullToRefreshBaseListAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getCount;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built once; later requests return the same instance.
		/// </summary>
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the caller; the wrapper only
			// looks it up.
			global::Com.Mob.Tools.Gui.PullToRefreshBaseListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.Gui.PullToRefreshBaseListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns whatever the subclass's Count getter yields; no range check is made here.
			return __this.Count;
		}
#pragma warning restore 0169

		public abstract int Count {
			// The getter, not the property, carries the Register attribute, because Java sees it
			// as the method getCount.
			[Register ("getCount", "()I", "GetGetCountHandler")] get;
		}

		static Delegate cb_isFling;
#pragma warning disable 0169
		static Delegate GetIsFlingHandler ()
		{
			if (cb_isFling == null)
				cb_isFling = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFling);
			return cb_isFling;
		}

		static bool n_IsFling (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mob.Tools.Gui.PullToRefreshBaseListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.Gui.PullToRefreshBaseListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFling;
		}
#pragma warning restore 0169

		public abstract bool IsFling {
			[Register ("isFling", "()Z", "GetIsFlingHandler")] get;
		}

		static Delegate cb_getBodyView;
#pragma warning disable 0169
		static Delegate GetGetBodyViewHandler ()
		{
			if (cb_getBodyView == null)
				cb_getBodyView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBodyView);
			return cb_getBodyView;
		}

		static IntPtr n_GetBodyView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mob.Tools.Gui.PullToRefreshBaseListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.Gui.PullToRefreshBaseListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed scrollable is converted to a local JNI handle for Java to receive.
			return JNIEnv.ToLocalJniHandle (__this.BodyView);
		}
#pragma warning restore 0169

		public abstract global::Com.Mob.Tools.Gui.IScrollable BodyView {
			[Register ("getBodyView", "()Lcom/mob/tools/gui/Scrollable;", "GetGetBodyViewHandler")] get;
		}

		static Delegate cb_getHeaderView;
#pragma warning disable 0169
		static Delegate GetGetHeaderViewHandler ()
		{
			if (cb_getHeaderView == null)
				cb_getHeaderView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeaderView);
			return cb_getHeaderView;
		}

		static IntPtr n_GetHeaderView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mob.Tools.Gui.PullToRefreshBaseListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.Gui.PullToRefreshBaseListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as BodyView, applied to the header view.
			return JNIEnv.ToLocalJniHandle (__this.HeaderView);
		}
#pragma warning restore 0169

		public abstract global::Android.Views.View HeaderView {
			[Register ("getHeaderView", "()Landroid/view/View;", "GetGetHeaderViewHandler")] get;
		}

		static Delegate cb_isPullReady;
#pragma warning disable 0169
		static Delegate GetIsPullReadyHandler ()
		{
			if (cb_isPullReady == null)
				cb_isPullReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPullReady);
			return cb_isPullReady;
		}

		static bool n_IsPullReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mob.Tools.Gui.PullToRefreshBaseListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.Gui.PullToRefreshBaseListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPullReady;
		}
#pragma warning restore 0169

		public abstract bool IsPullReady {
			[Register ("isPullReady", "()Z", "GetIsPullReadyHandler")] get;
		}

		/// <summary>
		/// Takes a position, as do GetItemId and GetView.
		/// </summary>
		[Register ("getItem", "(I)Ljava/lang/Object;", "")]
		public abstract global::Java.Lang.Object GetItem (int p0);

		[Register ("getItemId", "(I)J", "")]
		public abstract long GetItemId (int p0);

		[Register ("getView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", "")]
		public abstract global::Android.Views.View GetView (int p0, global::Android.Views.View p1, global::Android.Views.ViewGroup p2);

		/// <summary>
		/// OnScroll receives the scrolled Scrollable and three integers. Like OnPullDown it is
		/// abstract, so every concrete subclass must implement it.
		/// </summary>
		[Register ("onScroll", "(Lcom/mob/tools/gui/Scrollable;III)V", "")]
		public abstract void OnScroll (global::Com.Mob.Tools.Gui.IScrollable p0, int p1, int p2, int p3);

		[Register ("onPullDown", "(I)Z", "")]
		public abstract bool OnPullDown (int p0);

		static Delegate cb_onRequest;
#pragma warning disable 0169
		static Delegate GetOnRequestHandler ()
		{
			if (cb_onRequest == null)
				cb_onRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRequest);
			return cb_onRequest;
		}

		/// <summary>
		/// Forwards Java's onRequest to the managed override; nothing is returned to Java.
		/// </summary>
		static void n_OnRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mob.Tools.Gui.PullToRefreshBaseListAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.Gui.PullToRefreshBaseListAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRequest ();
		}
#pragma warning restore 0169

		[Register ("onRequest", "()V", "GetOnRequestHandler")]
		public abstract void OnRequest ();
	}
}
