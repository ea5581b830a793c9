/*
 * Binds a Java pager adapter class whose only bound member is the abstract getCount, so a C#
 * subclass supplies the count that Java asks for. Java's call reaches n_GetCount through the
 * delegate cached by GetGetCountHandler, and n_GetCount finds the C# peer and returns its Count.
 */
using System;
using Android.Runtime;

namespace Com.Mob.Tools.Gui {

	/// <summary>
	/// Binds the abstract com/mob/tools/gui/ViewPagerAdapter; ViewPagerAdapterInvoker wraps Java
	/// instances of it.
	/// </summary>
	[global::Android.Runtime.Register ("com/mob/tools/gui/ViewPagerAdapter", DoNotGenerateAcw=true)]
	public abstract class ViewPagerAdapter : global::Java.Lang.Object {

		/// <summary>
		/// Zero until class_ref first reads it; FindClass then stores the class's global reference
		/// here for reuse.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mob/tools/gui/ViewPagerAdapter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ViewPagerAdapter); }
		}

		protected ViewPagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getCount;
#pragma warning disable 0169
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Runs on whatever thread the Java code calls getCount from.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mob.Tools.Gui.ViewPagerAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.Gui.ViewPagerAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count;
		}
#pragma warning restore 0169

		public abstract int Count {
			[Register ("getCount", "()I", "GetGetCountHandler")] get;
		}
	}
}
