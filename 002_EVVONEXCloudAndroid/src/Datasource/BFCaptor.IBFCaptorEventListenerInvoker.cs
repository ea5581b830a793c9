/*
 * Lets managed code call a Java object that implements the event-listener interface but has no
 * managed peer. The constructor checks the handle's Java class and keeps a global reference to the
 * object's concrete class for method lookup; Dispose releases that reference. OnEvent finds
 * onEvent once per instance and calls it with the int, while n_OnEvent_I routes Java calls the
 * other way into a managed implementation.
 */
using System;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Datasource {
	public partial class BFCaptor {
		[global::Android.Runtime.Register ("bf/cloud/android/datasource/BFCaptor$BFCaptorEventListener", DoNotGenerateAcw=true)]
		internal class IBFCaptorEventListenerInvoker : global::Java.Lang.Object, global::EVVONEX.Cloud.Android.Datasource.BFCaptor.IBFCaptorEventListener {
			static readonly IntPtr java_class_ref = JNIEnv.FindClass ("bf/cloud/android/datasource/BFCaptor$BFCaptorEventListener");
			IntPtr class_ref;

			/// <summary>
			/// Validate runs before the base constructor takes the handle, so a wrong type throws
			/// InvalidCastException before any wrapper exists. The local class reference becomes a
			/// global one and the local is freed, because a local reference ends when the current
			/// native frame returns.
			/// </summary>
			public IBFCaptorEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			public static BFCaptor.IBFCaptorEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<BFCaptor.IBFCaptorEventListener> (handle, transfer);
			}
			
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "bf.cloud.android.datasource.BFCaptor.BFCaptorEventListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing class_ref after the delete keeps a second Dispose from deleting the
				// global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IBFCaptorEventListenerInvoker); }
			}

			static Delegate cb_onEvent_I;
#pragma warning disable 0169
			static Delegate GetOnEvent_IHandler ()
			{
				if (cb_onEvent_I == null)
					cb_onEvent_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnEvent_I);
				return cb_onEvent_I;
			}

			static void n_OnEvent_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				BFCaptor.IBFCaptorEventListener __this = global::Java.Lang.Object.GetObject<BFCaptor.IBFCaptorEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnEvent (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Held per instance, not in a static, because class_ref is the concrete class of this
			/// particular Java object.
			/// </summary>
			IntPtr id_onEvent_I;
			public void OnEvent (int p0)
			{
				if (id_onEvent_I == IntPtr.Zero)
					id_onEvent_I = JNIEnv.GetMethodID (class_ref, "onEvent", "(I)V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onEvent_I, new JValue (p0));
			}
		}
	}
}
