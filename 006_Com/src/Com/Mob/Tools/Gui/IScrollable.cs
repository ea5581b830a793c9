/*
 * Binds a Java Scrollable interface with a single boolean property and gives Java objects that
 * implement it a managed wrapper. The invoker validates the handle and keeps a global reference to
 * the object's runtime class. It looks up isReadyToPull against that class on first read and
 * releases the class reference on dispose.
 */
using System;
using Android.Runtime;

namespace Com.Mob.Tools.Gui {

	/// <summary>
	/// A view the pull-to-refresh adapters can scroll; ScrollableListView and ScrollableGridView
	/// implement it.
	/// </summary>
	[Register ("com/mob/tools/gui/Scrollable", "", "Com.Mob.Tools.Gui.IScrollableInvoker")]
	public interface IScrollable : IJavaObject {

		bool IsReadyToPull {
			[Register ("isReadyToPull", "()Z", "GetIsReadyToPullHandler:Com.Mob.Tools.Gui.IScrollableInvoker, ShareSDKBinding")] get;
		}
	}

	[global::Android.Runtime.Register ("com/mob/tools/gui/Scrollable", DoNotGenerateAcw=true)]
	internal class IScrollableInvoker : global::Java.Lang.Object, IScrollable {

		/// <summary>
		/// Resolved once when the type is initialised and used only by Validate to check the
		/// interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/mob/tools/gui/Scrollable");

		/// <summary>
		/// The runtime class of the wrapped object, held as a global reference so it outlives the
		/// local frame. ThresholdClass and the method lookup both use it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The Java object is checked to be a Scrollable before this wrapper takes its handle.
		/// </summary>
		public IScrollableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Only the global copy is kept; the local reference is freed at once.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static IScrollable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IScrollable> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object is not a Scrollable throws InvalidCastException naming its
			// actual class, before the base constructor takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mob.tools.gui.Scrollable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field makes a second Dispose skip DeleteGlobalRef.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IScrollableInvoker); }
		}

		static Delegate cb_isReadyToPull;
#pragma warning disable 0169
		static Delegate GetIsReadyToPullHandler ()
		{
			if (cb_isReadyToPull == null)
				cb_isReadyToPull = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReadyToPull);
			return cb_isReadyToPull;
		}

		static bool n_IsReadyToPull (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mob.Tools.Gui.IScrollable __this = global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.Gui.IScrollable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReadyToPull;
		}
#pragma warning restore 0169

		IntPtr id_isReadyToPull;
		public bool IsReadyToPull {
			get {
				// The ID is cached per instance, because each wrapper may hold a different runtime
				// class.
				if (id_isReadyToPull == IntPtr.Zero)
					id_isReadyToPull = JNIEnv.GetMethodID (class_ref, "isReadyToPull", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_isReadyToPull);
				} finally {
				}
			}
		}
	}
}
