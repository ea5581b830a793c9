/*
 * Lets C# code call the Java class com/mob/tools/gui/PullToRefreshBaseListAdapter through JNI, for
 * Java instances that only have this wrapper on the managed side. Each property or method follows
 * the same pattern. On first use it looks up the JNI method ID by name and type descriptor against
 * class_ref and caches it in a static field shared by all instances. It then calls the Java method
 * on Handle. Reference arguments become temporary local JNI handles that are released afterwards.
 * Object results are wrapped with GetObject, which takes over the returned local reference.
 */
using System;
using Com.Mob.Tools;
using Com.Mob.Tools.Gui;
using Android.Runtime;
using Java.Lang;
using Android.Views;

namespace Com.Mob.Tools.Gui {
	
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to the Java class name without producing a Java
	/// callable wrapper for it, so the Java side keeps its own implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/mob/tools/gui/PullToRefreshBaseListAdapter", DoNotGenerateAcw=true)]
	internal class PullToRefreshBaseListAdapterInvoker : Com.Mob.Tools.Gui.PullToRefreshBaseListAdapter {
		
		/// <summary>
		/// The binding runtime calls this constructor to wrap an existing Java reference; transfer
		/// tells the base whether the handle is copied or taken over.
		/// </summary>
		public PullToRefreshBaseListAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (PullToRefreshBaseListAdapterInvoker); }
		}

		/// <summary>
		/// IntPtr.Zero means the method ID has not been looked up yet; once set it is reused for
		/// every later call on any instance.
		/// </summary>
		static IntPtr id_getCount;
		
		#region " Properties "
		/// <summary>
		/// Descriptor "()I" means no arguments and a Java int result, read back with CallIntMethod.
		/// </summary>
		public override int Count {
			[global::Android.Runtime.Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getCount);
				} finally {
				}
			}
		}
		
		
		
		static IntPtr id_isFling;
		
		/// <summary>
		/// Descriptor "()Z" means a Java boolean result, so CallBooleanMethod is used.
		/// </summary>
		public override bool IsFling {
			[global::Android.Runtime.Register ("isFling", "()Z", "GetIsFlingHandler")]
			get {
				if (id_isFling == IntPtr.Zero)
					id_isFling = JNIEnv.GetMethodID (class_ref, "isFling", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isFling);
				} finally {
				}
			}
		}
		
		
		static IntPtr id_getBodyView;
		
		/// <summary>
		/// The Java result is a Scrollable reference; GetObject wraps it as IScrollable and owns
		/// the local reference, so no separate delete is needed here.
		/// </summary>
		public override Com.Mob.Tools.Gui.IScrollable BodyView {
			[global::Android.Runtime.Register ("getBodyView", "()Lcom/mob/tools/gui/Scrollable;", "GetGetBodyViewHandler")]
			get {
				if (id_getBodyView == IntPtr.Zero)
					id_getBodyView = JNIEnv.GetMethodID (class_ref, "getBodyView", "()Lcom/mob/tools/gui/Scrollable;");
				try {
					// TransferLocalRef hands the local reference from CallObjectMethod to the
					// wrapper; deleting it afterwards as well would release it twice.
					return global::Java.Lang.Object.GetObject<Com.Mob.Tools.Gui.IScrollable> (JNIEnv.CallObjectMethod  (Handle, id_getBodyView), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		
		static IntPtr id_getHeaderView;
		
		/// <summary>
		/// Same lookup and wrap steps as BodyView, but the result is exposed as an Android View.
		/// </summary>
		public override Android.Views.View HeaderView {
			[global::Android.Runtime.Register ("getHeaderView", "()Landroid/view/View;", "GetGetHeaderViewHandler")]
			get {
				if (id_getHeaderView == IntPtr.Zero)
					id_getHeaderView = JNIEnv.GetMethodID (class_ref, "getHeaderView", "()Landroid/view/View;");
				try {
					return global::Java.Lang.Object.GetObject<Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getHeaderView), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		
		static IntPtr id_isPullReady;
		
		public override bool IsPullReady {
			[global::Android.Runtime.Register ("isPullReady", "()Z", "GetIsPullReadyHandler")]
			get {
				if (id_isPullReady == IntPtr.Zero)
					id_isPullReady = JNIEnv.GetMethodID (class_ref, "isPullReady", "()Z");
				try {
					return JNIEnv.CallBooleanMethod  (Handle, id_isPullReady);
				} finally {
				}
			}
		}
		#endregion
		
		
		/// <summary>
		/// The descriptor "(I)Ljava/lang/Object;" must match the Java signature exactly, or
		/// GetMethodID fails to find the method.
		/// </summary>
		static IntPtr id_getItem_I;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mob.tools.gui']/class[@name='PullToRefreshBaseListAdapter']/method[@name='getItem' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getItem", "(I)Ljava/lang/Object;", "")]
		public override Java.Lang.Object GetItem (int param0)
		{
			if (id_getItem_I == IntPtr.Zero)
				id_getItem_I = JNIEnv.GetMethodID (class_ref, "getItem", "(I)Ljava/lang/Object;");
			try {
				// The position travels as a JValue int, and the untyped Java result is returned as
				// a plain Java.Lang.Object.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getItem_I, new JValue (param0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
		
		static IntPtr id_getItemId_I;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mob.tools.gui']/class[@name='PullToRefreshBaseListAdapter']/method[@name='getItemId' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getItemId", "(I)J", "")]
		public override long GetItemId (int param0)
		{
			if (id_getItemId_I == IntPtr.Zero)
				id_getItemId_I = JNIEnv.GetMethodID (class_ref, "getItemId", "(I)J");
			try {
				// Descriptor "(I)J" maps the Java long result to a C# long; for example,
				// GetItemId(3) passes JValue(3) and returns whatever the Java method returns for
				// position 3.
				return JNIEnv.CallLongMethod  (Handle, id_getItemId_I, new JValue (param0));
			} finally {
			}
		}
		
		
		static IntPtr id_getView_ILandroid_view_View_Landroid_view_ViewGroup_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mob.tools.gui']/class[@name='PullToRefreshBaseListAdapter']/method[@name='getView' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.view.View'] and parameter[3][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("getView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", "")]
		public override unsafe Android.Views.View GetView (int param0, Android.Views.View param1, Android.Views.ViewGroup param2)
		{
			if (id_getView_ILandroid_view_View_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_getView_ILandroid_view_View_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "getView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;");
			// Each view argument gets its own local JNI handle so it can be passed in the JValue
			// array; both handles are deleted in the finally block.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (param1);
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (param2);
			try {
				// The three slots must follow the descriptor order: int position, then View, then
				// ViewGroup.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (param0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
			// The returned view is wrapped with ownership of its local reference, in the same way
			// as HeaderView.
			return global::Java.Lang.Object.GetObject<Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getView_ILandroid_view_View_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// These deletes run even when the Java call throws, so the local references never
				// stay held after this method.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
		
		
		static IntPtr id_onScroll_Lcom_mob_tools_gui_Scrollable_III;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mob.tools.gui']/class[@name='PullToRefreshBaseListAdapter']/method[@name='onScroll' and count(parameter)=4 and parameter[1][@type='com.mob.tools.gui.Scrollable'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("onScroll", "(Lcom/mob/tools/gui/Scrollable;III)V", "")]
		public override unsafe void OnScroll (Com.Mob.Tools.Gui.IScrollable param0, int param1, int param2, int param3)
		{
			if (id_onScroll_Lcom_mob_tools_gui_Scrollable_III == IntPtr.Zero)
				id_onScroll_Lcom_mob_tools_gui_Scrollable_III = JNIEnv.GetMethodID (class_ref, "onScroll", "(Lcom/mob/tools/gui/Scrollable;III)V");
			// The Scrollable argument is turned into a local handle that the finally block always
			// releases.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (param0);
			try {
				// Four slots match "(Lcom/mob/tools/gui/Scrollable;III)V": the scrollable first,
				// then the three ints in the order they were received.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (param1);
				__args [2] = new JValue (param2);
				__args [3] = new JValue (param3);
				JNIEnv.CallVoidMethod (Handle, id_onScroll_Lcom_mob_tools_gui_Scrollable_III, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		
		static IntPtr id_onPullDown_I;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mob.tools.gui']/class[@name='PullToRefreshBaseListAdapter']/method[@name='onPullDown' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onPullDown", "(I)Z", "")]
		public override bool OnPullDown (int param0)
		{
			// Descriptor "(I)Z" takes one int and returns the Java boolean as the result.
			if (id_onPullDown_I == IntPtr.Zero)
id_onPullDown_I = JNIEnv.GetMethodID (class_ref, "onPullDown", "(I)Z");			try {
				return JNIEnv.CallBooleanMethod (Handle, id_onPullDown_I, new JValue (param0));
			} finally {
			}
		}
		
		static IntPtr id_onRequest;
		
		#region " Public methods "
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mob.tools.gui']/class[@name='PullToRefreshBaseListAdapter']/method[@name='onRequest' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onRequest", "()V", "GetOnRequestHandler")]
		public override void OnRequest ()
		{
			// Descriptor "()V" means no arguments and no result, so CallVoidMethod is used with
			// only the handle and the ID.
			if (id_onRequest == IntPtr.Zero)
				id_onRequest = JNIEnv.GetMethodID (class_ref, "onRequest", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_onRequest);
			} finally {
			}
		}
		
		#endregion
	}
}
