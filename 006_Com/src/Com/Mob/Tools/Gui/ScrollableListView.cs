/*
 * Exposes a Java list view class to managed code and lets managed subclasses override its
 * isReadyToPull check. Java reaches the managed property through a delegate built once. The
 * property calls back into Java through a cached method ID.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Com.Mob.Tools.Gui {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mob.tools.gui']/class[@name='ScrollableListView']"
	[Register ("com/mob/tools/gui/ScrollableListView", DoNotGenerateAcw = true)]
	public class ScrollableListView : ListView, IScrollable, IJavaObject, IDisposable {

		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;
		static Delegate cb_isReadyToPull;
		static IntPtr id_isReadyToPull;

		/// <summary>
		/// Wraps an existing Java instance, and transfer states whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected ScrollableListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/mob/tools/gui/ScrollableListView", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ScrollableListView); }
		}

		static Delegate GetIsReadyToPullHandler ()
		{
			// Built once and cached, so Java always gets the same callback for isReadyToPull.
			if (cb_isReadyToPull == null)
				cb_isReadyToPull = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReadyToPull);
			return cb_isReadyToPull;
		}

		static bool n_IsReadyToPull (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<ScrollableListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReadyToPull;
		}

		public virtual bool IsReadyToPull {
			[Register ("isReadyToPull", "()Z", "GetIsReadyToPullHandler")]
			get {
				if (id_isReadyToPull == IntPtr.Zero)
					id_isReadyToPull = JNIEnv.GetMethodID (class_ref, "isReadyToPull", "()Z");
				// The exact type can use a virtual call; subclasses use a non-virtual call so an
				// override cannot recurse into itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isReadyToPull);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReadyToPull", "()Z"));
			}
		}
	}
}
