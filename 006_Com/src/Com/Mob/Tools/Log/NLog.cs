/*
 * Binds the Java class com/mob/tools/log/NLog to managed code so C# can construct it, subclass it,
 * and call its static setup methods and logging methods. Each call follows one pattern. It
 * resolves the Java class through class_ref, looks up a JNI method ID once and caches it in a
 * static field, and turns string or array arguments into JNI local references. It then invokes the
 * method on Handle or on the class and releases those references in a finally block. SDKTag is the
 * one member Java calls back into. GetGetSDKTagHandler routes a Java getSDKTag call to a managed
 * override, and NLogInvoker serves NLog instances that reach managed code without a managed
 * subclass.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Lang;
using Android.Content;
using Android.OS;
using Java.IO;

namespace Com.Mob.Tools.Log {
	[Register ("com/mob/tools/log/NLog", DoNotGenerateAcw=true)]
	public abstract partial class NLog : Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference, filled in by JNIEnv.FindClass on the first use of class_ref;
		/// new hides the field declared by Java.Lang.Object, so this type keeps its own.
		/// </summary>
		internal static new IntPtr java_class_handle;

		static IntPtr id_ctor;

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference. The runtime uses it when it hands Java instances to managed code.
		/// </summary>
		protected NLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public NLog ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when the runtime created the Java peer first and is now
			// building the managed side, so creating a second Java object here would leave one of
			// them unbound.
			if (Handle != IntPtr.Zero)
				return;

			try {
								// A managed subclass needs its generated Java wrapper type
								// instantiated rather than plain NLog, so that overridden members
								// such as SDKTag can be reached from Java; StartCreateInstance
								// resolves that type from GetType().
								if (GetType () != typeof (NLog)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor on the object that
					// StartCreateInstance allocated. The split lets SetHandle bind the managed
					// peer before any Java constructor code runs.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Resolves the Java class on the first call and returns the cached reference afterwards;
		/// every method ID below is looked up against this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mob/tools/log/NLog", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding level stands for; MobLog overrides both for its own level.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NLog); }
		}

		/// <summary>
		/// Holds the delegate once created, so every registration lookup gets the same instance.
		/// </summary>
		static Delegate cb_getSDKTag;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on SDKTag; the runtime calls it while
		/// registering native methods for a managed subclass's Java wrapper.
		/// </summary>
		static Delegate GetGetSDKTagHandler ()
		{
			if (cb_getSDKTag == null)
				cb_getSDKTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSDKTag);
			return cb_getSDKTag;
		}

		/// <summary>
		/// Entry point Java reaches when it calls getSDKTag on an object backed by a managed
		/// subclass.
		/// </summary>
		static IntPtr n_GetSDKTag (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling JNI frame; the
			// lookup returns the existing managed peer without taking ownership.
			Com.Mob.Tools.Log.NLog __this = global::Java.Lang.Object.GetObject<Com.Mob.Tools.Log.NLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a local reference that goes back to Java as the method result, so it
			// is not deleted here.
			return JNIEnv.NewString (__this.SDKTag);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each managed subclass supplies the tag. For Java instances without a managed type,
		/// NLogInvoker reads the tag from Java instead.
		/// </summary>
		protected abstract string SDKTag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mob.tools.log']/class[@name='NLog']/method[@name='getSDKTag' and count(parameter)=0]"
			[Register ("getSDKTag", "()Ljava/lang/String;", "GetGetSDKTagHandler")]
			get;
		}

		static IntPtr id_setContext_Landroid_content_Context_;
		/// <summary>
		/// The Context goes straight through as a JValue, so no local reference is created and
		/// there is nothing to release.
		/// </summary>
		public static void SetContext (Android.Content.Context p0)
		{
			if (id_setContext_Landroid_content_Context_ == IntPtr.Zero)
				id_setContext_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "setContext", "(Landroid/content/Context;)V");
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setContext_Landroid_content_Context_, new JValue (p0));
			} finally {
			}
		}

		static IntPtr id_setCollector_Ljava_lang_String_Lcom_mob_tools_log_LogCollector_;
		public static void SetCollector (string p0, Com.Mob.Tools.Log.ILogCollector p1)
		{
			if (id_setCollector_Ljava_lang_String_Lcom_mob_tools_log_LogCollector_ == IntPtr.Zero)
				id_setCollector_Ljava_lang_String_Lcom_mob_tools_log_LogCollector_ = JNIEnv.GetStaticMethodID (class_ref, "setCollector", "(Ljava/lang/String;Lcom/mob/tools/log/LogCollector;)V");
			// p0 becomes a Java string local reference that must be freed after the call; p1 goes
			// through directly as the interface object.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setCollector_Ljava_lang_String_Lcom_mob_tools_log_LogCollector_, new JValue (native_p0), new JValue (p1));
			} finally {
				// Deleted in finally, so the local reference is released even when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_getInstanceForSDK_Ljava_lang_String_Z;
		/// <summary>
		/// Returns the Java-side logger for the given name and flag, wrapped as a managed NLog.
		/// </summary>
		public static Com.Mob.Tools.Log.NLog GetInstanceForSDK (string p0, bool p1)
		{
			if (id_getInstanceForSDK_Ljava_lang_String_Z == IntPtr.Zero)
				id_getInstanceForSDK_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "getInstanceForSDK", "(Ljava/lang/String;Z)Lcom/mob/tools/log/NLog;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// TransferLocalRef hands the returned local reference to the wrapper, which takes
				// ownership of it.
				return global::Java.Lang.Object.GetObject<Com.Mob.Tools.Log.NLog> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstanceForSDK_Ljava_lang_String_Z, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_v_Ljava_lang_Object_arrayLjava_lang_Object_;
		/// <summary>
		/// Object-plus-arguments overload. The same shape repeats for D, I, W and E, each bound to
		/// the Java method of the matching lowercase name and signature.
		/// </summary>
		public void V (Java.Lang.Object p0, params global::Java.Lang.Object[] p1)
		{
			if (id_v_Ljava_lang_Object_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_v_Ljava_lang_Object_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "v", "(Ljava/lang/Object;[Ljava/lang/Object;)V");
			// Copies the managed argument array into a new Java Object[] local reference.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JNIEnv.CallVoidMethod  (Handle, id_v_Ljava_lang_Object_arrayLjava_lang_Object_, new JValue (p0), new JValue (native_p1));
			} finally {
				// Skipped when p1 is null, since then there is nothing to copy back or free.
				// Otherwise CopyArray writes the Java array's elements back into p1 before the
				// local array is deleted.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		static IntPtr id_d_Ljava_lang_Object_arrayLjava_lang_Object_;
		/// <summary>
		/// Same steps as the V overload above, bound to Java d.
		/// </summary>
		public void D (Java.Lang.Object p0, params global::Java.Lang.Object[] p1)
		{
			if (id_d_Ljava_lang_Object_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_d_Ljava_lang_Object_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "d", "(Ljava/lang/Object;[Ljava/lang/Object;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JNIEnv.CallVoidMethod  (Handle, id_d_Ljava_lang_Object_arrayLjava_lang_Object_, new JValue (p0), new JValue (native_p1));
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		static IntPtr id_i_Ljava_lang_Object_arrayLjava_lang_Object_;
		public void I (Java.Lang.Object p0, params global::Java.Lang.Object[] p1)
		{
			if (id_i_Ljava_lang_Object_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_i_Ljava_lang_Object_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "i", "(Ljava/lang/Object;[Ljava/lang/Object;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JNIEnv.CallVoidMethod  (Handle, id_i_Ljava_lang_Object_arrayLjava_lang_Object_, new JValue (p0), new JValue (native_p1));
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		static IntPtr id_w_Ljava_lang_Object_arrayLjava_lang_Object_;
		public void W (Java.Lang.Object p0, params global::Java.Lang.Object[] p1)
		{
			if (id_w_Ljava_lang_Object_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_w_Ljava_lang_Object_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "w", "(Ljava/lang/Object;[Ljava/lang/Object;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JNIEnv.CallVoidMethod  (Handle, id_w_Ljava_lang_Object_arrayLjava_lang_Object_, new JValue (p0), new JValue (native_p1));
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		static IntPtr id_e_Ljava_lang_Object_arrayLjava_lang_Object_;
		/// <summary>
		/// Same steps as the V overload above, bound to Java e.
		/// </summary>
		public void E (Java.Lang.Object p0, params global::Java.Lang.Object[] p1)
		{
			if (id_e_Ljava_lang_Object_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_e_Ljava_lang_Object_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "e", "(Ljava/lang/Object;[Ljava/lang/Object;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JNIEnv.CallVoidMethod  (Handle, id_e_Ljava_lang_Object_arrayLjava_lang_Object_, new JValue (p0), new JValue (native_p1));
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		static IntPtr id_v_Ljava_lang_Throwable_;
		/// <summary>
		/// Throwable-only overloads pass p0 through as a JValue with no local references to
		/// release, which is why their finally blocks are empty.
		/// </summary>
		public void V (Java.Lang.Throwable p0)
		{
			if (id_v_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_v_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "v", "(Ljava/lang/Throwable;)V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_v_Ljava_lang_Throwable_, new JValue (p0));
			} finally {
			}
		}

		static IntPtr id_d_Ljava_lang_Throwable_;
		public void D (Java.Lang.Throwable p0)
		{
			if (id_d_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_d_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "d", "(Ljava/lang/Throwable;)V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_d_Ljava_lang_Throwable_, new JValue (p0));
			} finally {
			}
		}

		static IntPtr id_i_Ljava_lang_Throwable_;
		public void I (Java.Lang.Throwable p0)
		{
			if (id_i_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_i_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "i", "(Ljava/lang/Throwable;)V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_i_Ljava_lang_Throwable_, new JValue (p0));
			} finally {
			}
		}

		static IntPtr id_w_Ljava_lang_Throwable_;
		public void W (Java.Lang.Throwable p0)
		{
			if (id_w_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_w_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "w", "(Ljava/lang/Throwable;)V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_w_Ljava_lang_Throwable_, new JValue (p0));
			} finally {
			}
		}

		static IntPtr id_e_Ljava_lang_Throwable_;
		public void E (Java.Lang.Throwable p0)
		{
			if (id_e_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_e_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "e", "(Ljava/lang/Throwable;)V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_e_Ljava_lang_Throwable_, new JValue (p0));
			} finally {
			}
		}

		static IntPtr id_v_Ljava_lang_Throwable_Ljava_lang_Object_arrayLjava_lang_Object_;
		/// <summary>
		/// These overloads combine both shapes. p0 goes through directly, and p1 becomes a Java
		/// array that is copied back and freed as in the Object overloads.
		/// </summary>
		public void V (Java.Lang.Throwable p0, params global::Java.Lang.Object[] p1)
		{
			if (id_v_Ljava_lang_Throwable_Ljava_lang_Object_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_v_Ljava_lang_Throwable_Ljava_lang_Object_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "v", "(Ljava/lang/Throwable;[Ljava/lang/Object;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JNIEnv.CallVoidMethod  (Handle, id_v_Ljava_lang_Throwable_Ljava_lang_Object_arrayLjava_lang_Object_, new JValue (p0), new JValue (native_p1));
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		static IntPtr id_d_Ljava_lang_Throwable_Ljava_lang_Object_arrayLjava_lang_Object_;
		public void D (Java.Lang.Throwable p0, params global::Java.Lang.Object[] p1)
		{
			if (id_d_Ljava_lang_Throwable_Ljava_lang_Object_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_d_Ljava_lang_Throwable_Ljava_lang_Object_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "d", "(Ljava/lang/Throwable;[Ljava/lang/Object;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JNIEnv.CallVoidMethod  (Handle, id_d_Ljava_lang_Throwable_Ljava_lang_Object_arrayLjava_lang_Object_, new JValue (p0), new JValue (native_p1));
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		static IntPtr id_i_Ljava_lang_Throwable_Ljava_lang_Object_arrayLjava_lang_Object_;
		public void I (Java.Lang.Throwable p0, params global::Java.Lang.Object[] p1)
		{
			if (id_i_Ljava_lang_Throwable_Ljava_lang_Object_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_i_Ljava_lang_Throwable_Ljava_lang_Object_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "i", "(Ljava/lang/Throwable;[Ljava/lang/Object;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JNIEnv.CallVoidMethod  (Handle, id_i_Ljava_lang_Throwable_Ljava_lang_Object_arrayLjava_lang_Object_, new JValue (p0), new JValue (native_p1));
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		static IntPtr id_w_Ljava_lang_Throwable_Ljava_lang_Object_arrayLjava_lang_Object_;
		public void W (Java.Lang.Throwable p0, params global::Java.Lang.Object[] p1)
		{
			if (id_w_Ljava_lang_Throwable_Ljava_lang_Object_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_w_Ljava_lang_Throwable_Ljava_lang_Object_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "w", "(Ljava/lang/Throwable;[Ljava/lang/Object;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JNIEnv.CallVoidMethod  (Handle, id_w_Ljava_lang_Throwable_Ljava_lang_Object_arrayLjava_lang_Object_, new JValue (p0), new JValue (native_p1));
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		static IntPtr id_e_Ljava_lang_Throwable_Ljava_lang_Object_arrayLjava_lang_Object_;
		public void E (Java.Lang.Throwable p0, params global::Java.Lang.Object[] p1)
		{
			if (id_e_Ljava_lang_Throwable_Ljava_lang_Object_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_e_Ljava_lang_Throwable_Ljava_lang_Object_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "e", "(Ljava/lang/Throwable;[Ljava/lang/Object;)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JNIEnv.CallVoidMethod  (Handle, id_e_Ljava_lang_Throwable_Ljava_lang_Object_arrayLjava_lang_Object_, new JValue (p0), new JValue (native_p1));
			} finally {
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		static IntPtr id_crash_Ljava_lang_Throwable_;
		/// <summary>
		/// Forwards the throwable to the Java crash method; nothing is handled on the managed side.
		/// </summary>
		public void Crash (Java.Lang.Throwable p0)
		{
			if (id_crash_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_crash_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "crash", "(Ljava/lang/Throwable;)V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_crash_Ljava_lang_Throwable_, new JValue (p0));
			} finally {
			}
		}

		static IntPtr id_nativeCrashLog_Ljava_lang_String_;
		/// <summary>
		/// The only instance method here that takes a string, so it alone allocates and then
		/// deletes a Java string local reference.
		/// </summary>
		public void NativeCrashLog (string p0)
		{
			if (id_nativeCrashLog_Ljava_lang_String_ == IntPtr.Zero)
				id_nativeCrashLog_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "nativeCrashLog", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod  (Handle, id_nativeCrashLog_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}

	[global::Android.Runtime.Register ("com/mob/tools/log/NLog", DoNotGenerateAcw=true)]
	internal partial class NLogInvoker : NLog {
		/// <summary>
		/// Method ID cache for getSDKTag, separate from the one MobLog keeps.
		/// </summary>
		static IntPtr id_getSDKTag;

		/// <summary>
		/// The only constructor takes an existing Java handle. It lets the runtime wrap Java NLog
		/// objects in a concrete type, since NLog itself is abstract.
		/// </summary>
		public NLogInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (NLogInvoker); }
		}

		protected override string SDKTag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mob.tools.log']/class[@name='NLog']/method[@name='getSDKTag' and count(parameter)=0]"
			[Register ("getSDKTag", "()Ljava/lang/String;", "GetGetSDKTagHandler")]
			get {
				if (id_getSDKTag == IntPtr.Zero)
					id_getSDKTag = JNIEnv.GetMethodID (class_ref, "getSDKTag", "()Ljava/lang/String;");
				try {
					// Calls getSDKTag virtually, so the Java object's own implementation answers.
					// TransferLocalRef lets GetString free the returned string reference.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSDKTag), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}

}
