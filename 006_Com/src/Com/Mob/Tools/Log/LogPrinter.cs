/*
 * Connects the Java class com/mob/tools/log/LogPrinter to managed code in both directions. The
 * constructor creates or adopts the Java object, using the cached class reference and constructor
 * ID. Calls from Java enter through the static n_ methods, which turn JNI handles into managed
 * strings and objects and then call NativeCrashLog, Println, SetCollector or SetContext. Each
 * Get...Handler method builds its callback's delegate on first request and keeps it in a static
 * field.
 */
using System;
using Android.Runtime;

namespace Com.Mob.Tools.Log
{


	/// <summary>
	/// <para>日志打印类。 </para>
	/// </summary>
	/// <remarks>
	///   <para>日志打印类。</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/mob/tools/log/LogPrinter", DoNotGenerateAcw=true)]
	public partial class LogPrinter : global::Java.Lang.Object {

		/// <summary>
		/// FindClass stores the class reference here on the first lookup. Because class_ref passes
		/// this field by ref, only the first read searches for the class and later reads reuse it.
		/// The new modifier hides the base member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mob/tools/log/LogPrinter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the base binding class which Java class and which
		/// managed type this wrapper represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LogPrinter); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer decides whether the wrapper takes over
		/// the JNI reference or leaves it with the caller.
		/// </summary>
		protected LogPrinter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;




		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LogPrinter ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a Java object is already attached, so no new one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's runtime
				// type, so the Java class mapped to that subclass is instantiated instead of plain
				// LogPrinter.
				if (GetType () != typeof (LogPrinter)) {
					// Creation is split in two steps. StartCreateInstance allocates the object and
					// SetHandle adopts its local reference, then FinishCreateInstance runs the
					// no-argument constructor on that handle.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				// The constructor method ID is looked up once on class_ref and cached for all
				// later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}

		static Delegate cb_nativeCrashLog_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate only on the first request; CreateDelegate wraps the static
		/// method so that Java can call it.
		/// </summary>
		static Delegate GetNativeCrashLog_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_nativeCrashLog_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_nativeCrashLog_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_NativeCrashLog_Ljava_lang_String_Ljava_lang_String_);
			return cb_nativeCrashLog_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Resolves the managed LogPrinter for the Java object and reads both string arguments, all
		/// with DoNotTransfer so the caller keeps the references, then forwards to NativeCrashLog.
		/// </summary>
		static void n_NativeCrashLog_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Mob.Tools.Log.LogPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.Log.LogPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.NativeCrashLog (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_nativeCrashLog_Ljava_lang_String_Ljava_lang_String_;

		static Delegate cb_println_Ljava_lang_String_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPrintln_Ljava_lang_String_IILjava_lang_String_Handler ()
		{
			if (cb_println_Ljava_lang_String_IILjava_lang_String_ == null)
				cb_println_Ljava_lang_String_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int>) n_Println_Ljava_lang_String_IILjava_lang_String_);
			return cb_println_Ljava_lang_String_IILjava_lang_String_;
		}

		/// <summary>
		/// The two int arguments pass through unchanged, and Println's int result is the value
		/// returned to Java.
		/// </summary>
		static int n_Println_Ljava_lang_String_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Com.Mob.Tools.Log.LogPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.Log.LogPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Println (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_println_Ljava_lang_String_IILjava_lang_String_;

		static Delegate cb_setCollector_Ljava_lang_String_Lcom_mob_tools_log_LogCollector_;
#pragma warning disable 0169
		static Delegate GetSetCollector_Ljava_lang_String_Lcom_mob_tools_log_LogCollector_Handler ()
		{
			if (cb_setCollector_Ljava_lang_String_Lcom_mob_tools_log_LogCollector_ == null)
				cb_setCollector_Ljava_lang_String_Lcom_mob_tools_log_LogCollector_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCollector_Ljava_lang_String_Lcom_mob_tools_log_LogCollector_);
			return cb_setCollector_Ljava_lang_String_Lcom_mob_tools_log_LogCollector_;
		}

		static void n_SetCollector_Ljava_lang_String_Lcom_mob_tools_log_LogCollector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Mob.Tools.Log.LogPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.Log.LogPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The collector handle is wrapped as the managed ILogCollector interface before
			// SetCollector is called.
			global::Com.Mob.Tools.Log.ILogCollector  p1 = global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.Log.ILogCollector > (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetCollector (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setCollector_Ljava_lang_String_Lcom_mob_tools_log_LogCollector_;

		static Delegate cb_setContext_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetSetContext_Landroid_content_Context_Handler ()
		{
			if (cb_setContext_Landroid_content_Context_ == null)
				cb_setContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContext_Landroid_content_Context_);
			return cb_setContext_Landroid_content_Context_;
		}

		static void n_SetContext_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Mob.Tools.Log.LogPrinter __this = global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.Log.LogPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Context handle is resolved to its managed Context wrapper before SetContext
			// runs.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetContext (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setContext_Landroid_content_Context_;
	}
}
