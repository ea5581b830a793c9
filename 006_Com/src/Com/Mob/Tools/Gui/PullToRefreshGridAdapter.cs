/*
 * Lets C# code subclass a Java grid adapter class and lets Java call back into those C#
 * subclasses. class_ref finds and caches the Java class, and ThresholdClass and ThresholdType hand
 * that class and this C# type to the Java.Lang.Object base. Each abstract member carries a
 * Register attribute that names a static handler getter. When Java calls getCount, getHeaderView
 * or onRequest on an object that has a C# peer, the delegate cached by that getter runs the
 * matching n_ method, which finds the managed peer and calls its override.
 */
using System;
using Android.Runtime;

namespace Com.Mob.Tools.Gui {

	/// <summary>
	/// Binds the abstract com/mob/tools/gui/PullToRefreshGridAdapter; PullToRefreshGridAdapterInvoker
	/// wraps Java instances of it.
	/// </summary>
	[global::Android.Runtime.Register ("com/mob/tools/gui/PullToRefreshGridAdapter", DoNotGenerateAcw=true)]
	public abstract class PullToRefreshGridAdapter : global::Com.Mob.Tools.Gui.PullToRefreshAdatper {

		/// <summary>
		/// Declared new so that this class keeps its own cached Java class apart from the one
		/// PullToRefreshAdatper keeps. It stays zero until class_ref is first read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass looks the class up only while java_class_handle is zero and stores the
				// global reference there, so every later read returns the cached handle.
				return JNIEnv.FindClass ("com/mob/tools/gui/PullToRefreshGridAdapter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PullToRefreshGridAdapter); }
		}

		/// <summary>
		/// Used when a Java object already exists and is being wrapped; transfer says whether this
		/// wrapper takes over javaReference.
		/// </summary>
		protected PullToRefreshGridAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getCount;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in C# calls this: it is reached by name through the third argument of the
		/// Register attribute on Count. The delegate is built once and kept in cb_getCount, which
		/// keeps it alive while Java may call through it.
		/// </summary>
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because native__this belongs to the Java caller. GetObject gives back
			// the existing C# peer without taking that reference.
			global::Com.Mob.Tools.Gui.PullToRefreshGridAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.Gui.PullToRefreshGridAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count;
		}
#pragma warning restore 0169

		public abstract int Count {
			[Register ("getCount", "()I", "GetGetCountHandler")] get;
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
			global::Com.Mob.Tools.Gui.PullToRefreshGridAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.Gui.PullToRefreshGridAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives the C# view as a local reference created for this return value.
			return JNIEnv.ToLocalJniHandle (__this.HeaderView);
		}
#pragma warning restore 0169

		public abstract global::Android.Views.View HeaderView {
			[Register ("getHeaderView", "()Landroid/view/View;", "GetGetHeaderViewHandler")] get;
		}

		static Delegate cb_onRequest;
#pragma warning disable 0169
		static Delegate GetOnRequestHandler ()
		{
			if (cb_onRequest == null)
				cb_onRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRequest);
			return cb_onRequest;
		}

		static void n_OnRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mob.Tools.Gui.PullToRefreshGridAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.Gui.PullToRefreshGridAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the C# override on the same thread that made the Java call.
			__this.OnRequest ();
		}
#pragma warning restore 0169

		[Register ("onRequest", "()V", "GetOnRequestHandler")]
		public abstract void OnRequest ();
	}
}
