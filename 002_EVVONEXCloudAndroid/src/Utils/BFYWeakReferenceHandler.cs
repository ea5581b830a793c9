/*
 * Binds the abstract Java class bf/cloud/android/utils/BFYWeakReferenceHandler, an
 * android.os.Handler subclass with a type parameter T, and lets managed code subclass it and
 * receive its two-argument handleMessage callback. The constructors create the Java object from an
 * Object argument and, optionally, a Looper. When Java calls handleMessage(T, Message), the
 * connector named in the Register attribute supplies a cached delegate. That delegate resolves the
 * managed peers of the handler and both arguments and dispatches to the managed override.
 * BFYWeakReferenceHandlerInvoker works the other way, wrapping a Java instance that has no managed
 * subclass and forwarding HandleMessage to Java.
 */
using System;

using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace EVVONEX.Cloud.Android.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='bf.cloud.android.utils']/class[@name='BFYWeakReferenceHandler']"
	[JavaTypeParameters (new string [] { "T" })]
	[Register ("bf/cloud/android/utils/BFYWeakReferenceHandler", DoNotGenerateAcw=true)]
	public abstract partial class BFYWeakReferenceHandler : global::Android.OS.Handler {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bf/cloud/android/utils/BFYWeakReferenceHandler", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BFYWeakReferenceHandler); }
		}

		// Wrapping constructor; BFYWeakReferenceHandlerInvoker reaches it through base(handle,
		// transfer).
		protected BFYWeakReferenceHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// ID of the Java (Ljava/lang/Object;)V constructor. T is erased to Object in the JNI
		// descriptor, so p0 may be any Java.Lang.Object.
		static IntPtr id_ctor_Ljava_lang_Object_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='bf.cloud.android.utils']/class[@name='BFYWeakReferenceHandler']/constructor[@name='BFYWeakReferenceHandler' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register (".ctor", "(Ljava/lang/Object;)V", "")]
		[JavaTypeParameters (new string [] { "T" })]
		public BFYWeakReferenceHandler (global::Java.Lang.Object p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass must have a Java object of its own Java type, so that type
				// and the signature are passed, with p0 wrapped in a JValue.
				if (GetType () != typeof (BFYWeakReferenceHandler)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Object;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Object;)V", new JValue (p0));
					return;
				}

				if (id_ctor_Ljava_lang_Object_ == IntPtr.Zero)
					id_ctor_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Object;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Object_, new JValue (p0)), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Object_, new JValue (p0));
			} finally {
			}
		}

		// Overload that also passes a Looper; the creation steps are the same, with a two-argument
		// signature.
		static IntPtr id_ctor_Ljava_lang_Object_Landroid_os_Looper_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='bf.cloud.android.utils']/class[@name='BFYWeakReferenceHandler']/constructor[@name='BFYWeakReferenceHandler' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='android.os.Looper']]"
		[Register (".ctor", "(Ljava/lang/Object;Landroid/os/Looper;)V", "")]
		[JavaTypeParameters (new string [] { "T" })]
		public BFYWeakReferenceHandler (global::Java.Lang.Object p0, global::Android.OS.Looper p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (BFYWeakReferenceHandler)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Object;Landroid/os/Looper;)V", new JValue (p0), new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Object;Landroid/os/Looper;)V", new JValue (p0), new JValue (p1));
					return;
				}

				if (id_ctor_Ljava_lang_Object_Landroid_os_Looper_ == IntPtr.Zero)
					id_ctor_Ljava_lang_Object_Landroid_os_Looper_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Object;Landroid/os/Looper;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Object_Landroid_os_Looper_, new JValue (p0), new JValue (p1)), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Object_Landroid_os_Looper_, new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		// Connector delegate, built once and kept in a static field so it stays referenced for as
		// long as Java may call it.
		static Delegate cb_handleMessage_Ljava_lang_Object_Landroid_os_Message_;
#pragma warning disable 0169
		// Named in the Register attribute of HandleMessage; the runtime calls it when it registers
		// native methods for a managed subclass.
		static Delegate GetHandleMessage_Ljava_lang_Object_Landroid_os_Message_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static callback so that managed exceptions
			// are handled before control returns to Java.
			if (cb_handleMessage_Ljava_lang_Object_Landroid_os_Message_ == null)
				cb_handleMessage_Ljava_lang_Object_Landroid_os_Message_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_HandleMessage_Ljava_lang_Object_Landroid_os_Message_);
			return cb_handleMessage_Ljava_lang_Object_Landroid_os_Message_;
		}

		// Java-to-managed entry point. The three references belong to the JNI call, so each is
		// wrapped with DoNotTransfer and none is released here.
		static void n_HandleMessage_Ljava_lang_Object_Landroid_os_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			BFYWeakReferenceHandler __this = global::Java.Lang.Object.GetObject<BFYWeakReferenceHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Message p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Message> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch reaches the managed subclass's override.
			__this.HandleMessage (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_handleMessage_Landroid_os_Message_;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.utils']/class[@name='BFYWeakReferenceHandler']/method[@name='handleMessage' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='android.os.Message']]"
		[Register ("handleMessage", "(Ljava/lang/Object;Landroid/os/Message;)V", "GetHandleMessage_Ljava_lang_Object_Landroid_os_Message_Handler")]
		protected abstract void HandleMessage (global::Java.Lang.Object p0, global::Android.OS.Message p1);

	}

	/// <summary>
	/// Registered under the same Java class. The runtime uses this concrete type to wrap a Java
	/// instance that has no managed subclass, because the abstract class cannot be instantiated.
	/// </summary>
	[global::Android.Runtime.Register ("bf/cloud/android/utils/BFYWeakReferenceHandler", DoNotGenerateAcw=true)]
	internal class BFYWeakReferenceHandlerInvoker : BFYWeakReferenceHandler {

		public BFYWeakReferenceHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returns the invoker's own type, so for an invoker instance it equals GetType().
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BFYWeakReferenceHandlerInvoker); }
		}

		static IntPtr id_handleMessage_Ljava_lang_Object_Landroid_os_Message_;
		protected override unsafe void HandleMessage (global::Java.Lang.Object p0, global::Android.OS.Message p1)
		{
			// Looked up on class_ref inherited from the abstract class; JNI resolves the
			// implementation of the actual Java object at call time.
			if (id_handleMessage_Ljava_lang_Object_Landroid_os_Message_ == IntPtr.Zero)
				id_handleMessage_Ljava_lang_Object_Landroid_os_Message_ = JNIEnv.GetMethodID (class_ref, "handleMessage", "(Ljava/lang/Object;Landroid/os/Message;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// CallVoidMethod dispatches virtually on the Java object behind Handle, so the Java
			// implementation of handleMessage runs.
			JNIEnv.CallVoidMethod (Handle, id_handleMessage_Ljava_lang_Object_Landroid_os_Message_, __args);
		}

	}
}
