/*
 * Binds a Java volume manager class so that managed code can call it through JNI, and Java can
 * call back into managed overrides. Each member resolves and caches a JNI method ID on first use.
 * The call then goes either virtually or nonvirtually, depending on whether the runtime type is
 * exactly this binding type. Each Java-facing callback first builds a cached delegate through its
 * handler factory. It then turns the native `this` into the managed wrapper and invokes the
 * matching virtual member.
 */
using System;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Components.Mediaplayer.Proxy
{
	// Metadata.xml XPath class reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='BFVolumeManager']"
	[global::Android.Runtime.Register("bf/cloud/android/components/mediaplayer/proxy/BFVolumeManager", DoNotGenerateAcw=true)]
	public partial class BFVolumeManager : global::Java.Lang.Object {

		/// <summary>
		/// Starts at zero; FindClass fills it through the ref argument on first access to
		/// class_ref, and later accesses reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bf/cloud/android/components/mediaplayer/proxy/BFVolumeManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member to choose between virtual and nonvirtual JNI
		/// dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BFVolumeManager); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of the handle.
		/// </summary>
		protected BFVolumeManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// These delegate and method-ID fields begin null or zero and are filled lazily by the
		/// handler factories and members below, then kept for the life of the class.
		/// </summary>
		static Delegate cb_getCurrentVolume;
		static IntPtr id_getCurrentVolume;
		static Delegate cb_getMaxVolume;
		static IntPtr id_getMaxVolume;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='BFVolumeManager']/method[@name='decVolume' and count(parameter)=0]"
		static Delegate cb_decVolume;
		static IntPtr id_decVolume;
		static IntPtr id_getInstance_Landroid_content_Context_;
		static Delegate cb_incVolume;
		static IntPtr id_incVolume;
		static Delegate cb_setVolume_I;
		static IntPtr id_setVolume_I;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CurrentVolume; builds the JNI-callable delegate only
		/// once and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetCurrentVolumeHandler ()
		{
			if (cb_getCurrentVolume == null)
				cb_getCurrentVolume = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentVolume);
			return cb_getCurrentVolume;
		}

		static int n_GetCurrentVolume (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the incoming reference with the caller, so this
			// lookup does not release it.
			BFVolumeManager __this = global::Java.Lang.Object.GetObject<BFVolumeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed subclass override supplies the value
			// returned to Java.
			return __this.CurrentVolume;
		}
		#pragma warning restore 0169

		public virtual int CurrentVolume {
			[Register ("getCurrentVolume", "()I", "GetGetCurrentVolumeHandler")]
			get {
				if (id_getCurrentVolume == IntPtr.Zero)
					id_getCurrentVolume = JNIEnv.GetMethodID (class_ref, "getCurrentVolume", "()I");
				try {
					// An exact BFVolumeManager instance uses an ordinary virtual call. A subclass
					// instance instead calls the Java implementation nonvirtually, so a managed
					// override that calls base does not re-enter itself through Java. That path
					// looks up its method ID on every call rather than caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getCurrentVolume);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentVolume", "()I"));
				} finally {
				}
			}
		}

		static Delegate GetGetMaxVolumeHandler ()
		{
			if (cb_getMaxVolume == null)
				cb_getMaxVolume = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxVolume);
			return cb_getMaxVolume;
		}

		static int n_GetMaxVolume (IntPtr jnienv, IntPtr native__this)
		{
			BFVolumeManager __this = global::Java.Lang.Object.GetObject<BFVolumeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same route as n_GetCurrentVolume, reading MaxVolume.
			return __this.MaxVolume;
		}

		public virtual int MaxVolume {
			[Register ("getMaxVolume", "()I", "GetGetMaxVolumeHandler")]
			get {
				if (id_getMaxVolume == IntPtr.Zero)
					id_getMaxVolume = JNIEnv.GetMethodID (class_ref, "getMaxVolume", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getMaxVolume);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxVolume", "()I"));
				} finally {
				}
			}
		}

		static Delegate GetDecVolumeHandler ()
		{
			if (cb_decVolume == null)
				cb_decVolume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DecVolume);
			return cb_decVolume;
		}

		static void n_DecVolume (IntPtr jnienv, IntPtr native__this)
		{
			BFVolumeManager __this = global::Java.Lang.Object.GetObject<BFVolumeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Invokes the virtual method so a managed override handles the Java-side call.
			__this.DecVolume ();
		}

		[Register ("decVolume", "()V", "GetDecVolumeHandler")]
		public virtual void DecVolume ()
		{
			// The ID is resolved against class_ref once and reused for the virtual path.
			if (id_decVolume == IntPtr.Zero)
				id_decVolume = JNIEnv.GetMethodID (class_ref, "decVolume", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_decVolume);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decVolume", "()V"));
			} finally {
			}
		}

		static Delegate GetIncVolumeHandler ()
		{
			if (cb_incVolume == null)
				cb_incVolume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_IncVolume);
			return cb_incVolume;
		}

		static void n_IncVolume (IntPtr jnienv, IntPtr native__this)
		{
			BFVolumeManager __this = global::Java.Lang.Object.GetObject<BFVolumeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call to the managed IncVolume, which may be overridden.
			__this.IncVolume ();
		}

		[Register ("incVolume", "()V", "GetIncVolumeHandler")]
		public virtual void IncVolume ()
		{
			if (id_incVolume == IntPtr.Zero)
				id_incVolume = JNIEnv.GetMethodID (class_ref, "incVolume", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_incVolume);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "incVolume", "()V"));
			} finally {
			}
		}

		static Delegate GetSetVolume_IHandler ()
		{
			if (cb_setVolume_I == null)
				cb_setVolume_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVolume_I);
			return cb_setVolume_I;
		}

		static void n_SetVolume_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			BFVolumeManager __this = global::Java.Lang.Object.GetObject<BFVolumeManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java int argument is passed unchanged to the managed SetVolume.
			__this.SetVolume (p0);
		}

	}
}
