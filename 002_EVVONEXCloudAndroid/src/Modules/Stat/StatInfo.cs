/*
 * Exposes a Java StatInfo object to managed code over JNI. Each property reads or writes one Java
 * instance field, and each method calls the Java method of the same name. Field IDs, method IDs
 * and the class handle are looked up on first use and then kept in static fields, so every
 * instance shares them. Calls also run the other way: the n_ methods let Java reach a managed
 * override, through delegates built lazily by the handler names given in each RegisterAttribute.
 * The default constructor must set Handle before any property or method is used.
 */
using System;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Modules.Stat
{
	/// <summary>
	/// <para>添加日志时, 设置StatInfo()里的参数. </para>
	/// </summary>
	/// <java-name>
	/// bf/cloud/android/modules/stat/StatInfo
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("bf/cloud/android/modules/stat/StatInfo", DoNotGenerateAcw=true)]
	public class StatInfo : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI field IDs, one per Java field. Each stays IntPtr.Zero until its property is first
		/// read or written, and is then reused for every instance.
		/// </summary>
		static IntPtr breakCount_jfieldId;
		static IntPtr decodeMode_jfieldId;
		static IntPtr deviceId_jfieldId;
		static IntPtr errorCode_jfieldId;
		static IntPtr firstBufferSuccess_jfieldId;
		static IntPtr firstBufferTime_jfieldId;
		static IntPtr gcid_jfieldId;
		static IntPtr os_jfieldId;
		static IntPtr platform_jfieldId;
		static IntPtr sdkVersion_jfieldId;
		static IntPtr streamMode_jfieldId;
		static IntPtr userId_jfieldId;
		/// <summary>
		/// Filled through class_ref on first need. It hides the base class field of the same name,
		/// so this type keeps its own class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Java no-argument constructor ID, used only when the exact type StatInfo is being
		/// created.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Each cb_ delegate is built at most once by its Get*Handler and then reused. Each id_
		/// field caches the Java method ID used when managed code calls that method.
		/// </summary>
		static Delegate cb_init;
		static IntPtr id_init;
		static Delegate cb_makeLiveExpUrl;
		static IntPtr id_makeLiveExpUrl;
		static Delegate cb_makeLiveProUrl;
		static IntPtr id_makeLiveProUrl;
		static Delegate cb_makeVodExpUrl;
		static IntPtr id_makeVodExpUrl;
		static Delegate cb_makeVodProUrl;
		static IntPtr id_makeVodProUrl;
		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
		/// the given reference or only borrows it.
		/// </summary>
		protected StatInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
		
		/// <summary>
		/// Passes IntPtr.Zero to the base, so no Java object exists yet; the body creates one and
		/// attaches it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe StatInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the base constructor received a Java reference for this
			// wrapper, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java peer class, so creation goes by the runtime
				// type and the "()V" signature instead of the cached StatInfo constructor ID.
				if (GetType () != typeof (StatInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[]{}),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[]{});
					return;
				}

				// Direct construction of StatInfo: the constructor ID is resolved once and reused
				// for later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Hands the newly allocated local reference to this wrapper, which takes ownership
				// of it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue[]{}),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the instance allocated above, after Handle has
				// already been set.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue[]{});
			} finally {
			}
		}
		
		/// <summary>
		/// <para>缓冲次数</para>
		/// </summary>
		/// <java-name>
		/// breakCount
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("breakCount")]
		public int BreakCount {
			// Every accessor follows the same steps: resolve the field ID if it is still zero,
			// then read or write the field of this Java instance through Handle. "I" is the JNI
			// signature for a Java int.
			get {
				if (breakCount_jfieldId == IntPtr.Zero)
					breakCount_jfieldId = JNIEnv.GetFieldID (class_ref, "breakCount", "I");
				try {
					// Reads the Java value on every call. Nothing is held on the managed side, so
					// changes made by Java code show up at once.
					return JNIEnv.GetIntField (Handle, breakCount_jfieldId);
				} finally {
				}
			}
			
			set {
				if (breakCount_jfieldId == IntPtr.Zero)
					breakCount_jfieldId = JNIEnv.GetFieldID (class_ref, "breakCount", "I");
				try {
					// Writes straight into the Java object, so Java code using this instance sees
					// the new value.
					JNIEnv.SetField (Handle, breakCount_jfieldId, value);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// <para>解码模式</para>
		/// </summary>
		/// <java-name>
		/// decodeMode
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("decodeMode")]
		public int DecodeMode {
			get {
				if (decodeMode_jfieldId == IntPtr.Zero)
					decodeMode_jfieldId = JNIEnv.GetFieldID (class_ref, "decodeMode", "I");
				try {
					return JNIEnv.GetIntField (Handle, decodeMode_jfieldId);
				} finally {
				}
			}
			
			set {
				if (decodeMode_jfieldId == IntPtr.Zero)
					decodeMode_jfieldId = JNIEnv.GetFieldID (class_ref, "decodeMode", "I");
				try {
					JNIEnv.SetField (Handle, decodeMode_jfieldId, value);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// <para>设备id </para>
		/// </summary>
		/// <java-name>
		/// deviceId
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("deviceId")]
		public string DeviceId {
			// String fields use the object signature "Ljava/lang/String;" and go through
			// GetObjectField instead of a primitive getter.
			get {
				if (deviceId_jfieldId == IntPtr.Zero)
					deviceId_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceId", "Ljava/lang/String;");
				try {
					IntPtr __ret = JNIEnv.GetObjectField (Handle, deviceId_jfieldId);
					// TransferLocalRef makes GetString release the local reference after
					// converting it, so repeated reads do not pile up references.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			set {
				if (deviceId_jfieldId == IntPtr.Zero)
					deviceId_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceId", "Ljava/lang/String;");
				// Creates a Java copy of the value as a local reference, which SetField then
				// stores in the field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, deviceId_jfieldId, native_value);
				} finally {
					// Deleting the local reference in finally frees it even if SetField throws.
					// After a successful set, the Java field still refers to the string.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// <para>错误码</para>
		/// </summary>
		/// <java-name>
		/// errorCode
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("errorCode")]
		public int ErrorCode {
			get {
				if (errorCode_jfieldId == IntPtr.Zero)
					errorCode_jfieldId = JNIEnv.GetFieldID (class_ref, "errorCode", "I");
				try {
					return JNIEnv.GetIntField (Handle, errorCode_jfieldId);
				} finally {
				}
			}
			
			// The lookup runs again here only if the getter has never run, because both accessors
			// share one cached ID.
			set {
				if (errorCode_jfieldId == IntPtr.Zero)
					errorCode_jfieldId = JNIEnv.GetFieldID (class_ref, "errorCode", "I");
				try {
					JNIEnv.SetField (Handle, errorCode_jfieldId, value);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// <para>首缓冲成功</para>
		/// </summary>
		/// <java-name>
		/// firstBufferSuccess
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("firstBufferSuccess")]
		public bool FirstBufferSuccess {
			// "Z" is the JNI signature for a Java boolean, so the getter uses GetBooleanField and
			// the setter passes a bool.
			get {
				if (firstBufferSuccess_jfieldId == IntPtr.Zero)
					firstBufferSuccess_jfieldId = JNIEnv.GetFieldID (class_ref, "firstBufferSuccess", "Z");
				try {
					return JNIEnv.GetBooleanField (Handle, firstBufferSuccess_jfieldId);
				} finally {
				}
			}
			
			set {
				if (firstBufferSuccess_jfieldId == IntPtr.Zero)
					firstBufferSuccess_jfieldId = JNIEnv.GetFieldID (class_ref, "firstBufferSuccess", "Z");
				try {
					JNIEnv.SetField (Handle, firstBufferSuccess_jfieldId, value);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// <para>首缓冲耗时</para>
		/// </summary>
		/// <java-name>
		/// firstBufferTime
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("firstBufferTime")]
		public int FirstBufferTime {
			// Stored as a Java int, so the value is limited to the Int32 range.
			get {
				if (firstBufferTime_jfieldId == IntPtr.Zero)
					firstBufferTime_jfieldId = JNIEnv.GetFieldID (class_ref, "firstBufferTime", "I");
				try {
					return JNIEnv.GetIntField (Handle, firstBufferTime_jfieldId);
				} finally {
				}
			}
			
			set {
				if (firstBufferTime_jfieldId == IntPtr.Zero)
					firstBufferTime_jfieldId = JNIEnv.GetFieldID (class_ref, "firstBufferTime", "I");
				try {
					JNIEnv.SetField (Handle, firstBufferTime_jfieldId, value);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// <para>任务gcid</para>
		/// </summary>
		/// <java-name>
		/// gcid
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("gcid")]
		public string Gcid {
			// Same string handling as DeviceId, with its own cached field ID because IDs are per
			// field.
			get {
				if (gcid_jfieldId == IntPtr.Zero)
					gcid_jfieldId = JNIEnv.GetFieldID (class_ref, "gcid", "Ljava/lang/String;");
				try {
					IntPtr __ret = JNIEnv.GetObjectField (Handle, gcid_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			set {
				if (gcid_jfieldId == IntPtr.Zero)
					gcid_jfieldId = JNIEnv.GetFieldID (class_ref, "gcid", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, gcid_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// <para>操作系统版本号</para>
		/// </summary>
		/// <java-name>
		/// os
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("os")]
		public int Os {
			// The "I" signature must match the Java field's declared type, or GetFieldID cannot
			// resolve the field.
			get {
				if (os_jfieldId == IntPtr.Zero)
					os_jfieldId = JNIEnv.GetFieldID (class_ref, "os", "I");
				try {
					return JNIEnv.GetIntField (Handle, os_jfieldId);
				} finally {
				}
			}
			
			set {
				if (os_jfieldId == IntPtr.Zero)
					os_jfieldId = JNIEnv.GetFieldID (class_ref, "os", "I");
				try {
					JNIEnv.SetField (Handle, os_jfieldId, value);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// <para>系统平台</para>
		/// </summary>
		/// <java-name>
		/// platform
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("platform")]
		public int Platform {
			get {
				if (platform_jfieldId == IntPtr.Zero)
					platform_jfieldId = JNIEnv.GetFieldID (class_ref, "platform", "I");
				try {
					return JNIEnv.GetIntField (Handle, platform_jfieldId);
				} finally {
				}
			}
			
			set {
				if (platform_jfieldId == IntPtr.Zero)
					platform_jfieldId = JNIEnv.GetFieldID (class_ref, "platform", "I");
				try {
					JNIEnv.SetField (Handle, platform_jfieldId, value);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// <para>sdk版本</para>
		/// </summary>
		/// <java-name>
		/// sdkVersion
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("sdkVersion")]
		public string SdkVersion {
			get {
				if (sdkVersion_jfieldId == IntPtr.Zero)
					sdkVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "sdkVersion", "Ljava/lang/String;");
				try {
					IntPtr __ret = JNIEnv.GetObjectField (Handle, sdkVersion_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			set {
				if (sdkVersion_jfieldId == IntPtr.Zero)
					sdkVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "sdkVersion", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, sdkVersion_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// <para>传输模式</para>
		/// </summary>
		/// <java-name>
		/// streamMode
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("streamMode")]
		public int StreamMode {
			get {
				if (streamMode_jfieldId == IntPtr.Zero)
					streamMode_jfieldId = JNIEnv.GetFieldID (class_ref, "streamMode", "I");
				try {
					return JNIEnv.GetIntField (Handle, streamMode_jfieldId);
				} finally {
				}
			}
			
			set {
				if (streamMode_jfieldId == IntPtr.Zero)
					streamMode_jfieldId = JNIEnv.GetFieldID (class_ref, "streamMode", "I");
				try {
					JNIEnv.SetField (Handle, streamMode_jfieldId, value);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// <para>用户账户id</para>
		/// </summary>
		/// <java-name>
		/// userId
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute("userId")]
		public string UserId {
			get {
				if (userId_jfieldId == IntPtr.Zero)
					userId_jfieldId = JNIEnv.GetFieldID (class_ref, "userId", "Ljava/lang/String;");
				try {
					IntPtr __ret = JNIEnv.GetObjectField (Handle, userId_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			set {
				if (userId_jfieldId == IntPtr.Zero)
					userId_jfieldId = JNIEnv.GetFieldID (class_ref, "userId", "Ljava/lang/String;");
				// The Java string is created before the try, so finally only deletes a reference
				// that exists.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, userId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// FindClass stores the resolved class in java_class_handle, so the name lookup runs once
		/// and later calls reuse it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bf/cloud/android/modules/stat/StatInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports which Java class and managed type this wrapper binds. The methods below compare
		/// GetType() with ThresholdType to choose how they call Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StatInfo); }
		}

		/// <summary>
		/// The runtime finds this handler by the name given in Init's RegisterAttribute when a
		/// managed type overrides Init. The delegate is created once and the same one is returned
		/// afterwards.
		/// </summary>
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Java calls this for init on an object that has a managed peer. It finds the existing
		/// wrapper without taking over the reference, then dispatches to the virtual Init so a
		/// managed override runs.
		/// </summary>
		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Modules.Stat.StatInfo __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.Stat.StatInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}

		[global::Android.Runtime.RegisterAttribute ("init", "()V", "GetInitHandler")]
		public virtual unsafe void Init ()
		{
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()V");
			try {


				// For an exact StatInfo, a normal virtual call is enough. For a managed subclass,
				// a nonvirtual call reaches the Java StatInfo.init directly; a virtual call would
				// route back through n_Init into the override and recurse when it calls base.Init.
				// That method ID is looked up on every such call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_init);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Same lazy delegate scheme as GetInitHandler, typed as Func because the callback returns
		/// a Java string reference.
		/// </summary>
		static Delegate GetMakeLiveExpUrlHandler ()
		{
			if (cb_makeLiveExpUrl == null)
				cb_makeLiveExpUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_MakeLiveExpUrl);
			return cb_makeLiveExpUrl;
		}

		static IntPtr n_MakeLiveExpUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Modules.Stat.StatInfo __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.Stat.StatInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a new Java string and returns its reference to the
			// Java caller.
			return JNIEnv.NewString (__this.MakeLiveExpUrl ());
		}

		[global::Android.Runtime.RegisterAttribute ("makeLiveExpUrl", "()Ljava/lang/String;", "GetMakeLiveExpUrlHandler")]
		public virtual unsafe string MakeLiveExpUrl ()
		{
			if (id_makeLiveExpUrl == IntPtr.Zero)
				id_makeLiveExpUrl = JNIEnv.GetMethodID (class_ref, "makeLiveExpUrl", "()Ljava/lang/String;");
			try {
				// Returns the Java method's result as a .NET string; GetString takes over the
				// returned local reference and releases it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_makeLiveExpUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "makeLiveExpUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Mirrors GetMakeLiveExpUrlHandler, caching the delegate for makeLiveProUrl.
		/// </summary>
		static Delegate GetMakeLiveProUrlHandler ()
		{
			if (cb_makeLiveProUrl == null)
				cb_makeLiveProUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_MakeLiveProUrl);
			return cb_makeLiveProUrl;
		}

		static IntPtr n_MakeLiveProUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Modules.Stat.StatInfo __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.Stat.StatInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as n_MakeLiveExpUrl: the managed result becomes a new Java string.
			return JNIEnv.NewString (__this.MakeLiveProUrl ());
		}

		[global::Android.Runtime.RegisterAttribute ("makeLiveProUrl", "()Ljava/lang/String;", "GetMakeLiveProUrlHandler")]
		public virtual unsafe string MakeLiveProUrl ()
		{
			if (id_makeLiveProUrl == IntPtr.Zero)
				id_makeLiveProUrl = JNIEnv.GetMethodID (class_ref, "makeLiveProUrl", "()Ljava/lang/String;");
			try {
				// Same two-way dispatch as Init. The subclass branch names "makeLiveProUrl"
				// explicitly, so it calls the Java base method and not an override.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_makeLiveProUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "makeLiveProUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetMakeVodExpUrlHandler ()
		{
			// Built once and kept in cb_makeVodExpUrl.
			if (cb_makeVodExpUrl == null)
				cb_makeVodExpUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_MakeVodExpUrl);
			return cb_makeVodExpUrl;
		}

		static IntPtr n_MakeVodExpUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Modules.Stat.StatInfo __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.Stat.StatInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards a Java call of makeVodExpUrl to the managed method and returns its result
			// as a Java string.
			return JNIEnv.NewString (__this.MakeVodExpUrl ());
		}

		[global::Android.Runtime.RegisterAttribute ("makeVodExpUrl", "()Ljava/lang/String;", "GetMakeVodExpUrlHandler")]
		public virtual unsafe string MakeVodExpUrl ()
		{
			if (id_makeVodExpUrl == IntPtr.Zero)
				id_makeVodExpUrl = JNIEnv.GetMethodID (class_ref, "makeVodExpUrl", "()Ljava/lang/String;");
			try {
				// Virtual call for an exact StatInfo, nonvirtual Java call for subclasses, to
				// avoid re-entering a managed override.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_makeVodExpUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "makeVodExpUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetMakeVodProUrlHandler ()
		{
			// Last of the four URL handlers, following the same build-once rule.
			if (cb_makeVodProUrl == null)
				cb_makeVodProUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_MakeVodProUrl);
			return cb_makeVodProUrl;
		}

		static IntPtr n_MakeVodProUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Modules.Stat.StatInfo __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.Stat.StatInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed MakeVodProUrl and hands the result back to Java as a new string.
			return JNIEnv.NewString (__this.MakeVodProUrl ());
		}

		[global::Android.Runtime.RegisterAttribute ("makeVodProUrl", "()Ljava/lang/String;", "GetMakeVodProUrlHandler")]
		public virtual unsafe string MakeVodProUrl ()
		{
			if (id_makeVodProUrl == IntPtr.Zero)
				id_makeVodProUrl = JNIEnv.GetMethodID (class_ref, "makeVodProUrl", "()Ljava/lang/String;");
			try {
				// Uses the same dispatch as the other URL methods. The string result is converted
				// with TransferLocalRef, so no local reference stays behind.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_makeVodProUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "makeVodProUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
