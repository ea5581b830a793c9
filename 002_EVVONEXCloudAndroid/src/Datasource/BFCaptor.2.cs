/*
 * Wraps a Java capture class so managed code can read its camera type, rotation and state, start
 * and stop it, and attach or remove listeners, by calling Java methods through JNI on the wrapped
 * handle. Each bound member looks up its JNI method id on first use and keeps it in a static
 * field. Instance members call Java virtually for a plain wrapper, and non-virtually on the bound
 * class when the object is a managed subclass. Calls from Java run the other way: a Get...Handler
 * builds a delegate once, and its n_ method turns the Java handles into managed objects and calls
 * the virtual member, so managed overrides receive them.
 */
using System;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Datasource {
	[global::Android.Runtime.Register ("bf/cloud/android/datasource/BFCaptor", DoNotGenerateAcw=true)]
	public partial class BFCaptor : global::Java.Lang.Object {

		/// <summary>
		/// Mirrors the Java constant registered as EVENT_UPLOAD_STREAM_CLOSE; being a C# const, the
		/// value is compiled into callers and is not read from Java at run time.
		/// </summary>
		[Register ("EVENT_UPLOAD_STREAM_CLOSE")]
		public const int EventUploadStreamClose = 1001;

		[Register ("EVENT_UPLOAD_STREAM_ERROR")]
		public const int EventUploadStreamError = 1002;

		/// <summary>
		/// Ready holds 1000, the lowest of the three codes although it is declared last; the values
		/// 1000, 1001 and 1002 are distinct, so a switch over them has no overlapping cases.
		/// </summary>
		[Register ("EVENT_UPLOAD_STREAM_READY")]
		public const int EventUploadStreamReady = 1000;

		/// <summary>
		/// Class reference shared by all wrappers of this class; it stays zero until class_ref is
		/// first read, then FindClass fills it through the ref argument.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Because the handle is passed by ref, FindClass only searches for the Java class
				// while java_class_handle is still zero; later reads reuse the stored reference.
				return JNIEnv.FindClass ("bf/cloud/android/datasource/BFCaptor", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class whose method is called non-virtually when this object is a managed subclass;
		/// see the GetType checks in the members below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each instance member compares this with GetType(): equal means a plain wrapper, so the
		/// Java method may be called virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BFCaptor); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the given JNI reference or only borrows it.
		/// </summary>
		protected BFCaptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once by GetGetCameraTypeHandler and reused, so every registration gets the same
		/// delegate object.
		/// </summary>
		static Delegate cb_getCameraType;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on the CameraType getter; the
		/// runtime calls it when a managed subclass overriding that getter has its Java peer
		/// registered.
		/// </summary>
		static Delegate GetGetCameraTypeHandler ()
		{
			if (cb_getCameraType == null)
				cb_getCameraType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCameraType);
			return cb_getCameraType;
		}

		/// <summary>
		/// Entry point when Java calls getCameraType on a managed subclass: the Java this-reference
		/// is only borrowed (DoNotTransfer), and the managed property, including any override,
		/// supplies the value.
		/// </summary>
		static IntPtr n_GetCameraType (IntPtr jnienv, IntPtr native__this)
		{
			BFCaptor __this = global::Java.Lang.Object.GetObject<BFCaptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a JNI handle, not a managed object, so the CameraType wrapper is turned
			// into a new local reference for the caller.
			return JNIEnv.ToLocalJniHandle (__this.CameraType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter, created on first request by the handler method below.
		/// </summary>
		static Delegate cb_setCameraType_Lbf_cloud_android_datasource_CameraRecorder_CameraType_;
#pragma warning disable 0169
		static Delegate GetSetCameraType_Lbf_cloud_android_datasource_CameraRecorder_CameraType_Handler ()
		{
			if (cb_setCameraType_Lbf_cloud_android_datasource_CameraRecorder_CameraType_ == null)
				cb_setCameraType_Lbf_cloud_android_datasource_CameraRecorder_CameraType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCameraType_Lbf_cloud_android_datasource_CameraRecorder_CameraType_);
			return cb_setCameraType_Lbf_cloud_android_datasource_CameraRecorder_CameraType_;
		}

		/// <summary>
		/// Entry point for setCameraType from Java: both incoming handles stay owned by Java, and
		/// the argument is wrapped as a managed CameraType before the managed setter runs.
		/// </summary>
		static void n_SetCameraType_Lbf_cloud_android_datasource_CameraRecorder_CameraType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			BFCaptor __this = global::Java.Lang.Object.GetObject<BFCaptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CameraRecorder.CameraType p0 = global::Java.Lang.Object.GetObject<CameraRecorder.CameraType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CameraType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ids for the getter and setter; each is looked up the first time its accessor runs
		/// and kept for later calls.
		/// </summary>
		static IntPtr id_getCameraType;
		static IntPtr id_setCameraType_Lbf_cloud_android_datasource_CameraRecorder_CameraType_;
		public virtual unsafe global::EVVONEX.Cloud.Android.Datasource.CameraRecorder.CameraType CameraType {
			// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.datasource']/class[@name='BFCaptor']/method[@name='getCameraType' and count(parameter)=0]"
			[Register ("getCameraType", "()Lbf/cloud/android/datasource/CameraRecorder$CameraType;", "GetGetCameraTypeHandler")]
			get {
				if (id_getCameraType == IntPtr.Zero)
					id_getCameraType = JNIEnv.GetMethodID (class_ref, "getCameraType", "()Lbf/cloud/android/datasource/CameraRecorder$CameraType;");
				try {

					// A plain wrapper calls getCameraType virtually, so a Java subclass override
					// still runs. A managed subclass calls the bound class's method non-virtually
					// instead, which keeps Java from dispatching back into the managed override
					// and looping; that path calls GetMethodID again each time. TransferLocalRef
					// lets the wrapper take over and free the returned local reference.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Datasource.CameraRecorder.CameraType> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCameraType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Datasource.CameraRecorder.CameraType> (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCameraType", "()Lbf/cloud/android/datasource/CameraRecorder$CameraType;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCameraType", "(Lbf/cloud/android/datasource/CameraRecorder$CameraType;)V", "GetSetCameraType_Lbf_cloud_android_datasource_CameraRecorder_CameraType_Handler")]
			set {
				if (id_setCameraType_Lbf_cloud_android_datasource_CameraRecorder_CameraType_ == IntPtr.Zero)
					id_setCameraType_Lbf_cloud_android_datasource_CameraRecorder_CameraType_ = JNIEnv.GetMethodID (class_ref, "setCameraType", "(Lbf/cloud/android/datasource/CameraRecorder$CameraType;)V");
				try {
					// One JNI argument slot on the stack; stackalloc is why the property is marked
					// unsafe.
					JValue* __args = stackalloc JValue [1];
					// JValue carries the JNI handle of value, so Java receives a reference to the
					// same Java object rather than a copy.
					__args [0] = new JValue (value);

					// Same virtual versus non-virtual choice as the getter, with the uncached
					// GetMethodID on the non-virtual path.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setCameraType_Lbf_cloud_android_datasource_CameraRecorder_CameraType_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCameraType", "(Lbf/cloud/android/datasource/CameraRecorder$CameraType;)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static method id for getInstance; a static call has no subclass case, so there is only
		/// one call path.
		/// </summary>
		static IntPtr id_getInstance;
		public static unsafe global::EVVONEX.Cloud.Android.Datasource.BFCaptor Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.datasource']/class[@name='BFCaptor']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lbf/cloud/android/datasource/BFCaptor;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lbf/cloud/android/datasource/BFCaptor;");
				try {
					// Every read calls getInstance in Java and maps the returned reference to a
					// managed BFCaptor, taking over the local reference.
					return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Datasource.BFCaptor> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getRoatation on managed subclasses.
		/// </summary>
		static Delegate cb_getRoatation;
#pragma warning disable 0169
		static Delegate GetGetRoatationHandler ()
		{
			if (cb_getRoatation == null)
				cb_getRoatation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRoatation);
			return cb_getRoatation;
		}

		/// <summary>
		/// Java-to-managed path for getRoatation; an int needs no handle conversion, so the managed
		/// value goes back as it is.
		/// </summary>
		static int n_GetRoatation (IntPtr jnienv, IntPtr native__this)
		{
			BFCaptor __this = global::Java.Lang.Object.GetObject<BFCaptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Roatation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for getRoatation, filled in on the first read of Roatation.
		/// </summary>
		static IntPtr id_getRoatation;
		public virtual unsafe int Roatation {
			// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.datasource']/class[@name='BFCaptor']/method[@name='getRoatation' and count(parameter)=0]"
			[Register ("getRoatation", "()I", "GetGetRoatationHandler")]
			get {
				if (id_getRoatation == IntPtr.Zero)
					id_getRoatation = JNIEnv.GetMethodID (class_ref, "getRoatation", "()I");
				try {

					// The result is a primitive, so CallIntMethod returns the int directly and
					// there is no reference to take over.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getRoatation);
					else
						return JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRoatation", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getState on managed subclasses.
		/// </summary>
		static Delegate cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
			return cb_getState;
		}

		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			BFCaptor __this = global::Java.Lang.Object.GetObject<BFCaptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed CaptorState wrapper becomes a new local JNI reference for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.State);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for getState, looked up on the first read of State.
		/// </summary>
		static IntPtr id_getState;
		public virtual unsafe global::EVVONEX.Cloud.Android.Datasource.BFCaptor.CaptorState State {
			// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.datasource']/class[@name='BFCaptor']/method[@name='getState' and count(parameter)=0]"
			[Register ("getState", "()Lbf/cloud/android/datasource/BFCaptor$CaptorState;", "GetGetStateHandler")]
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lbf/cloud/android/datasource/BFCaptor$CaptorState;");
				try {

					// Same dispatch rule as CameraType; the returned enum constant is wrapped as a
					// CaptorState that takes over the local reference.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Datasource.BFCaptor.CaptorState> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getState), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Datasource.BFCaptor.CaptorState> (JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getState", "()Lbf/cloud/android/datasource/BFCaptor$CaptorState;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_registBFCaptorErrorListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorErrorListener_;
#pragma warning disable 0169
		static Delegate GetRegistBFCaptorErrorListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorErrorListener_Handler ()
		{
			if (cb_registBFCaptorErrorListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorErrorListener_ == null)
				cb_registBFCaptorErrorListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorErrorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegistBFCaptorErrorListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorErrorListener_);
			return cb_registBFCaptorErrorListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorErrorListener_;
		}

		/// <summary>
		/// Java registers an error listener through this on a managed subclass; GetObject yields
		/// the managed listener itself or, for a purely Java implementation, an
		/// IBFCaptorErrorListenerInvoker wrapped around it.
		/// </summary>
		static void n_RegistBFCaptorErrorListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			BFCaptor __this = global::Java.Lang.Object.GetObject<BFCaptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EVVONEX.Cloud.Android.Datasource.BFCaptor.IBFCaptorErrorListener p0 = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Datasource.BFCaptor.IBFCaptorErrorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegistBFCaptorErrorListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_registBFCaptorErrorListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorErrorListener_;

		static Delegate cb_registBFCaptorEventListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorEventListener_;
#pragma warning disable 0169
		static Delegate GetRegistBFCaptorEventListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorEventListener_Handler ()
		{
			if (cb_registBFCaptorEventListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorEventListener_ == null)
				cb_registBFCaptorEventListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegistBFCaptorEventListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorEventListener_);
			return cb_registBFCaptorEventListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorEventListener_;
		}

		/// <summary>
		/// Same as the error-listener path, but the handle becomes an IBFCaptorEventListener,
		/// wrapped by IBFCaptorEventListenerInvoker when it is a Java implementation.
		/// </summary>
		static void n_RegistBFCaptorEventListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			BFCaptor __this = global::Java.Lang.Object.GetObject<BFCaptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EVVONEX.Cloud.Android.Datasource.BFCaptor.IBFCaptorEventListener p0 = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Datasource.BFCaptor.IBFCaptorEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegistBFCaptorEventListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_registBFCaptorEventListener_Lbf_cloud_android_datasource_BFCaptor_BFCaptorEventListener_;

		/// <summary>
		/// Cached delegate so a managed override of Release can receive Java's release calls.
		/// </summary>
		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Java-to-managed path for release; it borrows the Java reference and calls the virtual
		/// Release.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			BFCaptor __this = global::Java.Lang.Object.GetObject<BFCaptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for release, looked up on the first call of Release.
		/// </summary>
		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.datasource']/class[@name='BFCaptor']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			try {
				// Virtual call for plain wrappers; managed subclasses call the bound release
				// non-virtually, so base.Release() in an override does not recurse into itself.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_release);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to setFrameRateRange(int, int).
		/// </summary>
		static Delegate cb_setFrameRateRange_II;
#pragma warning disable 0169
		static Delegate GetSetFrameRateRange_IIHandler ()
		{
			if (cb_setFrameRateRange_II == null)
				cb_setFrameRateRange_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetFrameRateRange_II);
			return cb_setFrameRateRange_II;
		}

		/// <summary>
		/// Both ints reach the managed SetFrameRateRange unchanged and in the order Java passed
		/// them.
		/// </summary>
		static void n_SetFrameRateRange_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			BFCaptor __this = global::Java.Lang.Object.GetObject<BFCaptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFrameRateRange (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setFrameRateRange_II;

		/// <summary>
		/// Cached delegate for Java calls to setPreview.
		/// </summary>
		static Delegate cb_setPreview_Lbf_cloud_android_datasource_CameraPreview_;
#pragma warning disable 0169
		static Delegate GetSetPreview_Lbf_cloud_android_datasource_CameraPreview_Handler ()
		{
			if (cb_setPreview_Lbf_cloud_android_datasource_CameraPreview_ == null)
				cb_setPreview_Lbf_cloud_android_datasource_CameraPreview_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPreview_Lbf_cloud_android_datasource_CameraPreview_);
			return cb_setPreview_Lbf_cloud_android_datasource_CameraPreview_;
		}

		/// <summary>
		/// The preview handle is borrowed from Java and wrapped as a managed CameraPreview before
		/// SetPreview runs.
		/// </summary>
		static void n_SetPreview_Lbf_cloud_android_datasource_CameraPreview_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			BFCaptor __this = global::Java.Lang.Object.GetObject<BFCaptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EVVONEX.Cloud.Android.Datasource.CameraPreview p0 = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Datasource.CameraPreview> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPreview (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setPreview_Lbf_cloud_android_datasource_CameraPreview_;

		/// <summary>
		/// Cached delegate for Java calls to setRotation(int).
		/// </summary>
		static Delegate cb_setRotation_I;
#pragma warning disable 0169
		static Delegate GetSetRotation_IHandler ()
		{
			if (cb_setRotation_I == null)
				cb_setRotation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRotation_I);
			return cb_setRotation_I;
		}

		/// <summary>
		/// The int reaches the managed SetRotation unchanged.
		/// </summary>
		static void n_SetRotation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			BFCaptor __this = global::Java.Lang.Object.GetObject<BFCaptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRotation (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setRotation_I;

		/// <summary>
		/// Cached delegate for Java calls to start(String).
		/// </summary>
		static Delegate cb_start_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStart_Ljava_lang_String_Handler ()
		{
			if (cb_start_Ljava_lang_String_ == null)
				cb_start_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Ljava_lang_String_);
			return cb_start_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is copied into a managed string without taking over Java's reference,
		/// then passed to the managed Start.
		/// </summary>
		static void n_Start_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			BFCaptor __this = global::Java.Lang.Object.GetObject<BFCaptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}
#pragma warning restore 0169

		static IntPtr id_start_Ljava_lang_String_;

		/// <summary>
		/// Cached delegate so a managed override of Stop can receive Java's stop calls.
		/// </summary>
		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Java-to-managed path for stop; it borrows the Java reference and calls the virtual Stop.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			BFCaptor __this = global::Java.Lang.Object.GetObject<BFCaptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for stop, looked up on the first call of Stop.
		/// </summary>
		static IntPtr id_stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.datasource']/class[@name='BFCaptor']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			try {
				// Virtual call for plain wrappers; managed subclasses call the bound stop
				// non-virtually, so an override that calls the base method reaches Java instead of
				// itself.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stop);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to unregistBFCaptorErrorListener.
		/// </summary>
		static Delegate cb_unregistBFCaptorErrorListener;
#pragma warning disable 0169
		static Delegate GetUnregistBFCaptorErrorListenerHandler ()
		{
			if (cb_unregistBFCaptorErrorListener == null)
				cb_unregistBFCaptorErrorListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregistBFCaptorErrorListener);
			return cb_unregistBFCaptorErrorListener;
		}

		static void n_UnregistBFCaptorErrorListener (IntPtr jnienv, IntPtr native__this)
		{
			BFCaptor __this = global::Java.Lang.Object.GetObject<BFCaptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregistBFCaptorErrorListener ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for unregistBFCaptorErrorListener, looked up on first use.
		/// </summary>
		static IntPtr id_unregistBFCaptorErrorListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.datasource']/class[@name='BFCaptor']/method[@name='unregistBFCaptorErrorListener' and count(parameter)=0]"
		[Register ("unregistBFCaptorErrorListener", "()V", "GetUnregistBFCaptorErrorListenerHandler")]
		public virtual unsafe void UnregistBFCaptorErrorListener ()
		{
			if (id_unregistBFCaptorErrorListener == IntPtr.Zero)
				id_unregistBFCaptorErrorListener = JNIEnv.GetMethodID (class_ref, "unregistBFCaptorErrorListener", "()V");
			try {
				// Same virtual versus non-virtual choice as Release, with GetMethodID repeated on
				// the non-virtual path.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unregistBFCaptorErrorListener);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregistBFCaptorErrorListener", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to unregistBFCaptorEventListener.
		/// </summary>
		static Delegate cb_unregistBFCaptorEventListener;
#pragma warning disable 0169
		static Delegate GetUnregistBFCaptorEventListenerHandler ()
		{
			if (cb_unregistBFCaptorEventListener == null)
				cb_unregistBFCaptorEventListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregistBFCaptorEventListener);
			return cb_unregistBFCaptorEventListener;
		}

		static void n_UnregistBFCaptorEventListener (IntPtr jnienv, IntPtr native__this)
		{
			BFCaptor __this = global::Java.Lang.Object.GetObject<BFCaptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregistBFCaptorEventListener ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for unregistBFCaptorEventListener, looked up on first use.
		/// </summary>
		static IntPtr id_unregistBFCaptorEventListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.datasource']/class[@name='BFCaptor']/method[@name='unregistBFCaptorEventListener' and count(parameter)=0]"
		[Register ("unregistBFCaptorEventListener", "()V", "GetUnregistBFCaptorEventListenerHandler")]
		public virtual unsafe void UnregistBFCaptorEventListener ()
		{
			if (id_unregistBFCaptorEventListener == IntPtr.Zero)
				id_unregistBFCaptorEventListener = JNIEnv.GetMethodID (class_ref, "unregistBFCaptorEventListener", "()V");
			try {
				// Same dispatch rule as the other void members without arguments.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unregistBFCaptorEventListener);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregistBFCaptorEventListener", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Managed form of the Java error-listener interface; the Register attribute names
		/// IBFCaptorErrorListenerInvoker as the wrapper for Java objects that implement it.
		/// </summary>
		[global::Android.Runtime.Register ("bf/cloud/android/datasource/BFCaptor$BFCaptorErrorListener", "", "EVVONEX.Cloud.Android.Datasource.BFCaptor/IBFCaptorErrorListenerInvoker")]
		public interface IBFCaptorErrorListener : IJavaObject {
			
			/// <summary>
			/// The handler string points the runtime at GetOnError_IHandler in the invoker class,
			/// which routes Java's onError calls to managed implementations.
			/// </summary>
			[global::Android.Runtime.Register ("onError", "(I)V", "GetOnError_IHandler:EVVONEX.Cloud.Android.Datasource.BFCaptor/IBFCaptorErrorListenerInvoker, Velnelor.Droid.Binding")]
			void OnError (int p0);

		}
		/// <summary>
		/// Carries the int passed to OnEvent to EventHandler subscribers; P0 returns it unchanged.
		/// </summary>
		public class BFCaptorEventEventArgs : global::System.EventArgs {
			
			public BFCaptorEventEventArgs (int p0) : base ()
			{
				this.p0 = p0;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}
		}
		
		/// <summary>
		/// Managed form of the Java event-listener interface; Java objects that implement it are
		/// wrapped by IBFCaptorEventListenerInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("bf/cloud/android/datasource/BFCaptor$BFCaptorEventListener", "", "EVVONEX.Cloud.Android.Datasource.BFCaptor/IBFCaptorEventListenerInvoker")]
		public interface IBFCaptorEventListener : IJavaObject {
			
			[global::Android.Runtime.Register ("onEvent", "(I)V", "GetOnEvent_IHandler:EVVONEX.Cloud.Android.Datasource.BFCaptor/IBFCaptorEventListenerInvoker, Velnelor.Droid.Binding")]
			void OnEvent (int p0);
		}
		/// <summary>
		/// Wraps the Java enum nested in the capture class; the constructor is internal and only
		/// wraps existing references, so values come from the static properties, Values or Java
		/// results.
		/// </summary>
		[global::Android.Runtime.Register ("bf/cloud/android/datasource/BFCaptor$CaptorState", DoNotGenerateAcw=true)]
			public sealed class CaptorState : global::Java.Lang.Enum {
			
			/// <summary>
			/// Class reference for the enum, filled in on first use by class_ref and then reused.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("bf/cloud/android/datasource/BFCaptor$CaptorState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CaptorState); }
			}
			
			internal CaptorState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;

			
			static IntPtr id_values;
			/// <summary>
			/// Java's values() returns a new array each call; GetArray converts it to a managed
			/// CaptorState[] and takes over the local array reference.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lbf/cloud/android/datasource/BFCaptor$CaptorState;", "")]
			public static unsafe global::EVVONEX.Cloud.Android.Datasource.BFCaptor.CaptorState[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lbf/cloud/android/datasource/BFCaptor$CaptorState;");
				try {
					return (global::EVVONEX.Cloud.Android.Datasource.BFCaptor.CaptorState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::EVVONEX.Cloud.Android.Datasource.BFCaptor.CaptorState));
				} finally {
				}
			}

			/// <summary>
			/// Only the field id is cached; the constant itself is read again from Java on each
			/// access.
			/// </summary>
			static IntPtr STATE_NOT_STARTED_jfieldId;

			[global::Android.Runtime.Register ("STATE_NOT_STARTED")]
			public static global::EVVONEX.Cloud.Android.Datasource.BFCaptor.CaptorState StateNotStarted {
				get {
					// The field id is looked up once, then every read fetches the static field and
					// wraps the returned local reference.
					if (STATE_NOT_STARTED_jfieldId == IntPtr.Zero)
						STATE_NOT_STARTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_NOT_STARTED", "Lbf/cloud/android/datasource/BFCaptor$CaptorState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STATE_NOT_STARTED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Datasource.BFCaptor.CaptorState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr STATE_STARTED_jfieldId;

			/// <summary>
			/// Same pattern as StateNotStarted, reading the STATE_STARTED field.
			/// </summary>
			[global::Android.Runtime.Register ("STATE_STARTED")]
			public static global::EVVONEX.Cloud.Android.Datasource.BFCaptor.CaptorState StateStarted {
				get {
					if (STATE_STARTED_jfieldId == IntPtr.Zero)
						STATE_STARTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_STARTED", "Lbf/cloud/android/datasource/BFCaptor$CaptorState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STATE_STARTED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Datasource.BFCaptor.CaptorState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr STATE_STARTING_jfieldId;

			/// <summary>
			/// Same pattern as StateNotStarted, reading the STATE_STARTING field.
			/// </summary>
			[global::Android.Runtime.Register ("STATE_STARTING")]
			public static global::EVVONEX.Cloud.Android.Datasource.BFCaptor.CaptorState StateStarting {
				get {
					if (STATE_STARTING_jfieldId == IntPtr.Zero)
						STATE_STARTING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_STARTING", "Lbf/cloud/android/datasource/BFCaptor$CaptorState;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STATE_STARTING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Datasource.BFCaptor.CaptorState> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
		

		/// <summary>
		/// Binds a Java HandlerThread subclass nested in the capture class; its only constructor
		/// wraps an existing Java reference, so managed code can only get instances that Java
		/// created.
		/// </summary>
		[global::Android.Runtime.Register ("bf/cloud/android/datasource/BFCaptor$CaptorHandlerThread", DoNotGenerateAcw=true)]
		public class CaptorHandlerThread : global::Android.OS.HandlerThread {
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("bf/cloud/android/datasource/BFCaptor$CaptorHandlerThread", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CaptorHandlerThread); }
			}

			protected CaptorHandlerThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static IntPtr id_ctor_Lbf_cloud_android_datasource_BFCaptor_Ljava_lang_String_I;

		}
	}
}
