/*
 * Exposes a Java media-center class and its nested types to C# through JNI, so managed code can
 * call into the Java object and Java can call back into managed overrides. Each managed method
 * looks up a JNI method or field ID on first use and keeps it, converts its arguments to JNI
 * values, and then dispatches the call. Whether that call is virtual or non-virtual depends on
 * whether the object is exactly the bound type or a managed subclass of it. The reverse path runs
 * through one cached delegate per method, which turns raw JNI pointers back into managed objects
 * and calls the virtual member, so an override can answer Java. A callback interface and its
 * invoker let a Java callback object be used as a managed one, while the nested classes map Java
 * fields and integer constants. Shared state is limited to static class handles, ID caches and
 * delegate caches, each filled on first use.
 */
using System;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Modules.P2p {
	//Metadata.xml XPath class reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter']"
	[global::Android.Runtime.Register ("bf/cloud/android/modules/p2p/MediaCenter", DoNotGenerateAcw=true)]
	public class MediaCenter : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI class reference once class_ref has looked it up; it stays zero until the
		/// first access.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every JNI call in MediaCenter resolves the Java class through this property. FindClass
		/// with the ref argument does the lookup only while java_class_handle is still zero, and
		/// afterwards hands back the stored handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bf/cloud/android/modules/p2p/MediaCenter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object, for example the reference returned
		/// by getInstance. The transfer value tells the base class whether it now owns the incoming
		/// JNI reference and must release it.
		/// </summary>
		protected MediaCenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the bound Java class ends. The instance
		/// methods compare GetType() with ThresholdType, and when a managed subclass is involved
		/// they call the Java implementation on ThresholdClass non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		/// <summary>
		/// Compared with GetType() in every instance method. An instance of a subclass never equals
		/// typeof(MediaCenter), and that is what sends its calls down the non-virtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MediaCenter); }
		}

		/// <summary>
		/// Static method ID for getCallBackObj, filled on the first read of CallBackObj and reused
		/// by every later read.
		/// </summary>
		static IntPtr id_getCallBackObj;
		/// <summary>
		/// Each read calls the static Java getter again and wraps the reference it returns; no
		/// managed copy is kept. When the Java object is not a managed peer, the runtime backs the
		/// result with IHandleStateCallbackInvoker, as named in the interface's Register attribute.
		/// </summary>
		public static unsafe global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter.IHandleStateCallback CallBackObj {
			[global::Android.Runtime.Register ("getCallBackObj", "()Lbf/cloud/android/modules/p2p/MediaCenter$HandleStateCallback;", "GetGetCallBackObjHandler")]
			get {
				// GetStaticMethodID is used instead of GetMethodID because getCallBackObj is
				// called on the class, not on an instance. Its signature takes nothing and returns
				// the nested HandleStateCallback type, written with $ as JNI requires for nested
				// classes.
				if (id_getCallBackObj == IntPtr.Zero)
					id_getCallBackObj = JNIEnv.GetStaticMethodID (class_ref, "getCallBackObj", "()Lbf/cloud/android/modules/p2p/MediaCenter$HandleStateCallback;");
				try {
					// TransferLocalRef hands the local reference from CallStaticObjectMethod over
					// to GetObject, which becomes responsible for freeing it once the wrapper is
					// obtained.
					return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter.IHandleStateCallback> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCallBackObj), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static method ID for getInstance; it is zero until Instance is first read.
		/// </summary>
		static IntPtr id_getInstance;
		/// <summary>
		/// Returns the Java-side object that getInstance hands out. No managed field stores it, so
		/// each read makes a fresh JNI call.
		/// </summary>
		public static unsafe global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lbf/cloud/android/modules/p2p/MediaCenter;", "GetGetInstanceHandler")]
			get {
				// The ID is fetched from class_ref the first time and reused by every later read.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lbf/cloud/android/modules/p2p/MediaCenter;");
				try {
					// GetObject wraps the returned reference as a MediaCenter, using the protected
					// handle constructor when it has to create a new wrapper.
					return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter']/field[@name='INVALID_MEDIA_HANDLE']"
		[Register ("INVALID_MEDIA_HANDLE")]
		public const int InvalidMediaHandle = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter']/field[@name='INVALID_STREAM_ID']"
		[Register ("INVALID_STREAM_ID")]
		public const int InvalidStreamId = -1;

		/// <summary>
		/// Cached delegate for the Java-to-managed path of CalcCanPlayTime; it stays null until the
		/// runtime first asks GetCalcCanPlayTime_IIHandler for it.
		/// </summary>
		static Delegate cb_CalcCanPlayTime_II;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of CalcCanPlayTime's Register attribute, so the runtime
		/// calls it when the Java peer of a managed subclass needs the native implementation. The
		/// delegate is built once and then returned on every later call.
		/// </summary>
		static Delegate GetCalcCanPlayTime_IIHandler ()
		{
			if (cb_CalcCanPlayTime_II == null)
				cb_CalcCanPlayTime_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_CalcCanPlayTime_II);
			return cb_CalcCanPlayTime_II;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed object for native__this using DoNotTransfer,
		/// because that reference belongs to the calling Java frame. It then invokes the virtual
		/// method, so a subclass override supplies the return value.
		/// </summary>
		static int n_CalcCanPlayTime_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CalcCanPlayTime (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance method ID for CalcCanPlayTime on the bound class. The non-virtual branch below
		/// looks its ID up on ThresholdClass on every call instead of using this cache.
		/// </summary>
		static IntPtr id_CalcCanPlayTime_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter']/method[@name='CalcCanPlayTime' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("CalcCanPlayTime", "(II)I", "GetCalcCanPlayTime_IIHandler")]
		public virtual unsafe int CalcCanPlayTime (int p0, int p1)
		{
			if (id_CalcCanPlayTime_II == IntPtr.Zero)
				id_CalcCanPlayTime_II = JNIEnv.GetMethodID (class_ref, "CalcCanPlayTime", "(II)I");
			try {
				// When the object is exactly MediaCenter, a normal virtual JNI call is made so any
				// Java override runs. For a managed subclass, a virtual call would land in that
				// subclass's Java peer and come back into its C# override, looping whenever the
				// override calls base. The non-virtual call on ThresholdClass reaches
				// MediaCenter's own Java code instead.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_CalcCanPlayTime_II, new JValue (p0), new JValue (p1));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CalcCanPlayTime", "(II)I"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of CreateMediaHandle, shaped for two string
		/// references in and an int out.
		/// </summary>
		static Delegate cb_CreateMediaHandle_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same pattern as the other handler getters: the wrapped delegate is created on the first
		/// request and reused afterwards.
		/// </summary>
		static Delegate GetCreateMediaHandle_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_CreateMediaHandle_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_CreateMediaHandle_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_CreateMediaHandle_Ljava_lang_String_Ljava_lang_String_);
			return cb_CreateMediaHandle_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string arguments arrive as JNI references owned by the Java caller. They are
		/// therefore read with DoNotTransfer and left for Java to release.
		/// </summary>
		static int n_CreateMediaHandle_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so an override receives plain managed strings and its int
			// result goes straight back to Java.
			int __ret = __this.CreateMediaHandle (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for CreateMediaHandle, whose signature takes two Java strings and returns an
		/// int.
		/// </summary>
		static IntPtr id_CreateMediaHandle_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter']/method[@name='CreateMediaHandle' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("CreateMediaHandle", "(Ljava/lang/String;Ljava/lang/String;)I", "GetCreateMediaHandle_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int CreateMediaHandle (string p0, string p1)
		{
			if (id_CreateMediaHandle_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_CreateMediaHandle_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "CreateMediaHandle", "(Ljava/lang/String;Ljava/lang/String;)I");
			// Each string becomes a new Java string local reference before the call. The finally
			// block deletes both even when the JNI call throws, so repeated calls do not pile up
			// local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Follows the same dispatch rule as CalcCanPlayTime. The JValue arguments carry
				// the Java string references, not the managed strings.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_CreateMediaHandle_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CreateMediaHandle", "(Ljava/lang/String;Ljava/lang/String;)I"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				// Released only after the call has returned its int, so freeing them cannot affect
				// the result.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for DestroyMediaHandle's Java-to-managed path: one int in, one int out.
		/// </summary>
		static Delegate cb_DestroyMediaHandle_I;
#pragma warning disable 0169
		static Delegate GetDestroyMediaHandle_IHandler ()
		{
			// The delegate is created only on the first request; afterwards the same wrapped
			// delegate is returned.
			if (cb_DestroyMediaHandle_I == null)
				cb_DestroyMediaHandle_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_DestroyMediaHandle_I);
			return cb_DestroyMediaHandle_I;
		}

		/// <summary>
		/// Forwards the Java call to the managed DestroyMediaHandle, so an override decides the
		/// result.
		/// </summary>
		static int n_DestroyMediaHandle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DestroyMediaHandle (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for DestroyMediaHandle, whose signature is (I)I.
		/// </summary>
		static IntPtr id_DestroyMediaHandle_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter']/method[@name='DestroyMediaHandle' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("DestroyMediaHandle", "(I)I", "GetDestroyMediaHandle_IHandler")]
		public virtual unsafe int DestroyMediaHandle (int p0)
		{
			// Looked up once on class_ref. The single int argument is passed as-is, and both
			// branches return the Java int unchanged.
			if (id_DestroyMediaHandle_I == IntPtr.Zero)
				id_DestroyMediaHandle_I = JNIEnv.GetMethodID (class_ref, "DestroyMediaHandle", "(I)I");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_DestroyMediaHandle_I, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "DestroyMediaHandle", "(I)I"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for GetDownloadPercent's Java-to-managed path, with the same int-in,
		/// int-out shape as DestroyMediaHandle.
		/// </summary>
		static Delegate cb_GetDownloadPercent_I;
#pragma warning disable 0169
		static Delegate GetGetDownloadPercent_IHandler ()
		{
			if (cb_GetDownloadPercent_I == null)
				cb_GetDownloadPercent_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetDownloadPercent_I);
			return cb_GetDownloadPercent_I;
		}

		/// <summary>
		/// Looks up the managed target without taking ownership of the Java reference and returns
		/// whatever the virtual GetDownloadPercent produces.
		/// </summary>
		static int n_GetDownloadPercent_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetDownloadPercent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for GetDownloadPercent, filled on the first call from managed code.
		/// </summary>
		static IntPtr id_GetDownloadPercent_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter']/method[@name='GetDownloadPercent' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetDownloadPercent", "(I)I", "GetGetDownloadPercent_IHandler")]
		public virtual unsafe int GetDownloadPercent (int p0)
		{
			if (id_GetDownloadPercent_I == IntPtr.Zero)
				id_GetDownloadPercent_I = JNIEnv.GetMethodID (class_ref, "GetDownloadPercent", "(I)I");
			try {
				// A managed subclass gets the non-virtual call, so its own override is not
				// re-entered through Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_GetDownloadPercent_I, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetDownloadPercent", "(I)I"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for GetDownloadSpeed's Java-to-managed path; one int in, one int out.
		/// </summary>
		static Delegate cb_GetDownloadSpeed_I;
#pragma warning disable 0169
		static Delegate GetGetDownloadSpeed_IHandler ()
		{
			if (cb_GetDownloadSpeed_I == null)
				cb_GetDownloadSpeed_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetDownloadSpeed_I);
			return cb_GetDownloadSpeed_I;
		}

		/// <summary>
		/// Passes the int argument straight to the virtual GetDownloadSpeed and returns its int to
		/// Java.
		/// </summary>
		static int n_GetDownloadSpeed_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetDownloadSpeed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for GetDownloadSpeed with signature (I)I.
		/// </summary>
		static IntPtr id_GetDownloadSpeed_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter']/method[@name='GetDownloadSpeed' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetDownloadSpeed", "(I)I", "GetGetDownloadSpeed_IHandler")]
		public virtual unsafe int GetDownloadSpeed (int p0)
		{
			if (id_GetDownloadSpeed_I == IntPtr.Zero)
				id_GetDownloadSpeed_I = JNIEnv.GetMethodID (class_ref, "GetDownloadSpeed", "(I)I");
			try {
				// Same threshold check as the other instance methods. The non-virtual branch looks
				// the method ID up on ThresholdClass each time rather than caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_GetDownloadSpeed_I, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetDownloadSpeed", "(I)I"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for GetErrorInfo. Its Java-to-managed path returns an object reference
		/// (IntPtr) rather than an int.
		/// </summary>
		static Delegate cb_GetErrorInfo_I;
#pragma warning disable 0169
		static Delegate GetGetErrorInfo_IHandler ()
		{
			if (cb_GetErrorInfo_I == null)
				cb_GetErrorInfo_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetErrorInfo_I);
			return cb_GetErrorInfo_I;
		}

		/// <summary>
		/// The managed string result is turned into a new Java string local reference, which Java
		/// receives as the method's return value.
		/// </summary>
		static IntPtr n_GetErrorInfo_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetErrorInfo (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for GetErrorInfo, whose signature (I)Ljava/lang/String; takes an int and
		/// returns a Java string.
		/// </summary>
		static IntPtr id_GetErrorInfo_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter']/method[@name='GetErrorInfo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetErrorInfo", "(I)Ljava/lang/String;", "GetGetErrorInfo_IHandler")]
		public virtual unsafe string GetErrorInfo (int p0)
		{
			if (id_GetErrorInfo_I == IntPtr.Zero)
				id_GetErrorInfo_I = JNIEnv.GetMethodID (class_ref, "GetErrorInfo", "(I)Ljava/lang/String;");
			try {

				// GetString with TransferLocalRef both converts the returned Java string to a
				// managed string and frees its local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetErrorInfo_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetErrorInfo", "(I)Ljava/lang/String;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for GetHandleState's Java-to-managed path; one int in, one int out.
		/// </summary>
		static Delegate cb_GetHandleState_I;
#pragma warning disable 0169
		static Delegate GetGetHandleState_IHandler ()
		{
			if (cb_GetHandleState_I == null)
				cb_GetHandleState_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetHandleState_I);
			return cb_GetHandleState_I;
		}

		/// <summary>
		/// The int argument is forwarded unchanged to the virtual GetHandleState, whose int result
		/// goes back to Java.
		/// </summary>
		static int n_GetHandleState_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetHandleState (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for GetHandleState with signature (I)I.
		/// </summary>
		static IntPtr id_GetHandleState_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter']/method[@name='GetHandleState' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetHandleState", "(I)I", "GetGetHandleState_IHandler")]
		public virtual unsafe int GetHandleState (int p0)
		{
			if (id_GetHandleState_I == IntPtr.Zero)
				id_GetHandleState_I = JNIEnv.GetMethodID (class_ref, "GetHandleState", "(I)I");
			try {
				// For an exact MediaCenter the call is virtual; for a managed subclass it is
				// non-virtual on ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_GetHandleState_I, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetHandleState", "(I)I"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for GetMediaInfo, whose Java-to-managed path returns an object reference.
		/// </summary>
		static Delegate cb_GetMediaInfo_I;
#pragma warning disable 0169
		static Delegate GetGetMediaInfo_IHandler ()
		{
			if (cb_GetMediaInfo_I == null)
				cb_GetMediaInfo_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetMediaInfo_I);
			return cb_GetMediaInfo_I;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a local reference to the Java object behind the returned
		/// MediaInfo wrapper.
		/// </summary>
		static IntPtr n_GetMediaInfo_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMediaInfo (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for GetMediaInfo; the return type in its signature is the nested Java class
		/// MediaCenter$MediaInfo.
		/// </summary>
		static IntPtr id_GetMediaInfo_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter']/method[@name='GetMediaInfo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetMediaInfo", "(I)Lbf/cloud/android/modules/p2p/MediaCenter$MediaInfo;", "GetGetMediaInfo_IHandler")]
		public virtual unsafe global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter.MediaInfo GetMediaInfo (int p0)
		{
			if (id_GetMediaInfo_I == IntPtr.Zero)
				id_GetMediaInfo_I = JNIEnv.GetMethodID (class_ref, "GetMediaInfo", "(I)Lbf/cloud/android/modules/p2p/MediaCenter$MediaInfo;");
			try {

				// The returned local reference is wrapped as a MediaInfo, and GetObject takes
				// ownership of that reference through TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter.MediaInfo> (JNIEnv.CallObjectMethod  (Handle, id_GetMediaInfo_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter.MediaInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetMediaInfo", "(I)Lbf/cloud/android/modules/p2p/MediaCenter$MediaInfo;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for GetStreamInfo, which takes two ints and returns an array reference on
		/// its Java-to-managed path.
		/// </summary>
		static Delegate cb_GetStreamInfo_II;
#pragma warning disable 0169
		static Delegate GetGetStreamInfo_IIHandler ()
		{
			if (cb_GetStreamInfo_II == null)
				cb_GetStreamInfo_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetStreamInfo_II);
			return cb_GetStreamInfo_II;
		}

		/// <summary>
		/// JNIEnv.NewArray builds a Java array from the managed StreamInfo array returned by the
		/// override and hands that array reference back to Java.
		/// </summary>
		static IntPtr n_GetStreamInfo_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetStreamInfo (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for GetStreamInfo, filled on the first managed call.
		/// </summary>
		static IntPtr id_GetStreamInfo_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter']/method[@name='GetStreamInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("GetStreamInfo", "(II)[Lbf/cloud/android/modules/p2p/MediaCenter$StreamInfo;", "GetGetStreamInfo_IIHandler")]
		public virtual unsafe global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter.StreamInfo[] GetStreamInfo (int p0, int p1)
		{
			// In the signature, [L...StreamInfo; marks a Java array of the nested StreamInfo
			// class, returned for two int arguments.
			if (id_GetStreamInfo_II == IntPtr.Zero)
				id_GetStreamInfo_II = JNIEnv.GetMethodID (class_ref, "GetStreamInfo", "(II)[Lbf/cloud/android/modules/p2p/MediaCenter$StreamInfo;");
			try {

				// GetArray reads the Java array into a managed array with StreamInfo as its
				// element type, and the cast gives it the declared type. TransferLocalRef means
				// the array's local reference is released by GetArray.
				if (GetType () == ThresholdType)
					return (global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter.StreamInfo[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_GetStreamInfo_II, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef, typeof (global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter.StreamInfo));
				else
					return (global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter.StreamInfo[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "GetStreamInfo", "(II)[Lbf/cloud/android/modules/p2p/MediaCenter$StreamInfo;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef, typeof (global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter.StreamInfo));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for InitMediaCenter's Java-to-managed path: a string reference and an int
		/// in, an int out.
		/// </summary>
		static Delegate cb_InitMediaCenter_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetInitMediaCenter_Ljava_lang_String_IHandler ()
		{
			if (cb_InitMediaCenter_Ljava_lang_String_I == null)
				cb_InitMediaCenter_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_InitMediaCenter_Ljava_lang_String_I);
			return cb_InitMediaCenter_Ljava_lang_String_I;
		}

		/// <summary>
		/// The string argument is read without taking ownership; the int argument needs no
		/// conversion.
		/// </summary>
		static int n_InitMediaCenter_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.InitMediaCenter (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for InitMediaCenter with signature (Ljava/lang/String;I)I.
		/// </summary>
		static IntPtr id_InitMediaCenter_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter']/method[@name='InitMediaCenter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("InitMediaCenter", "(Ljava/lang/String;I)I", "GetInitMediaCenter_Ljava_lang_String_IHandler")]
		public virtual unsafe int InitMediaCenter (string p0, int p1)
		{
			if (id_InitMediaCenter_Ljava_lang_String_I == IntPtr.Zero)
				id_InitMediaCenter_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "InitMediaCenter", "(Ljava/lang/String;I)I");
			// Only the first argument needs a Java string. It is created before the try, so the
			// finally block can always delete it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Both branches pass the string reference first and the int second, matching the
				// Java parameter order.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_InitMediaCenter_Ljava_lang_String_I, new JValue (native_p0), new JValue (p1));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "InitMediaCenter", "(Ljava/lang/String;I)I"), new JValue (native_p0), new JValue (p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for MediaCenterCleanup. Its Func shape has only the JNI environment and
		/// object pointers in and an int out, matching ()I.
		/// </summary>
		static Delegate cb_MediaCenterCleanup;
#pragma warning disable 0169
		static Delegate GetMediaCenterCleanupHandler ()
		{
			if (cb_MediaCenterCleanup == null)
				cb_MediaCenterCleanup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_MediaCenterCleanup);
			return cb_MediaCenterCleanup;
		}

		/// <summary>
		/// With no parameters, the Java call reduces to finding the managed target and returning
		/// its MediaCenterCleanup result.
		/// </summary>
		static int n_MediaCenterCleanup (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediaCenterCleanup ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for MediaCenterCleanup, which takes no arguments and returns an int.
		/// </summary>
		static IntPtr id_MediaCenterCleanup;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter']/method[@name='MediaCenterCleanup' and count(parameter)=0]"
		[Register ("MediaCenterCleanup", "()I", "GetMediaCenterCleanupHandler")]
		public virtual unsafe int MediaCenterCleanup ()
		{
			if (id_MediaCenterCleanup == IntPtr.Zero)
				id_MediaCenterCleanup = JNIEnv.GetMethodID (class_ref, "MediaCenterCleanup", "()I");
			try {
				// No arguments are passed, so the call carries only the object handle and the
				// method ID.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_MediaCenterCleanup);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "MediaCenterCleanup", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for SetCurPlayTime's Java-to-managed path: two ints in, one int out.
		/// </summary>
		static Delegate cb_SetCurPlayTime_II;
#pragma warning disable 0169
		static Delegate GetSetCurPlayTime_IIHandler ()
		{
			if (cb_SetCurPlayTime_II == null)
				cb_SetCurPlayTime_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_SetCurPlayTime_II);
			return cb_SetCurPlayTime_II;
		}

		/// <summary>
		/// Both ints are forwarded in the same order to the virtual SetCurPlayTime.
		/// </summary>
		static int n_SetCurPlayTime_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetCurPlayTime (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for SetCurPlayTime with signature (II)I.
		/// </summary>
		static IntPtr id_SetCurPlayTime_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter']/method[@name='SetCurPlayTime' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("SetCurPlayTime", "(II)I", "GetSetCurPlayTime_IIHandler")]
		public virtual unsafe int SetCurPlayTime (int p0, int p1)
		{
			if (id_SetCurPlayTime_II == IntPtr.Zero)
				id_SetCurPlayTime_II = JNIEnv.GetMethodID (class_ref, "SetCurPlayTime", "(II)I");
			try {
				// The exact type takes the virtual call; a managed subclass takes the non-virtual
				// one on ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_SetCurPlayTime_II, new JValue (p0), new JValue (p1));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetCurPlayTime", "(II)I"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for SetNetState's Java-to-managed path; one int in, one int out.
		/// </summary>
		static Delegate cb_SetNetState_I;
#pragma warning disable 0169
		static Delegate GetSetNetState_IHandler ()
		{
			if (cb_SetNetState_I == null)
				cb_SetNetState_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetNetState_I);
			return cb_SetNetState_I;
		}

		/// <summary>
		/// The int argument reaches the virtual SetNetState unchanged, and its int result goes back
		/// to Java.
		/// </summary>
		static int n_SetNetState_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetNetState (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for SetNetState with signature (I)I.
		/// </summary>
		static IntPtr id_SetNetState_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter']/method[@name='SetNetState' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("SetNetState", "(I)I", "GetSetNetState_IHandler")]
		public virtual unsafe int SetNetState (int p0)
		{
			if (id_SetNetState_I == IntPtr.Zero)
				id_SetNetState_I = JNIEnv.GetMethodID (class_ref, "SetNetState", "(I)I");
			try {
				// Same threshold dispatch as the other single-int methods.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_SetNetState_I, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetNetState", "(I)I"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// The widest delegate in the class: the two JNI pointers plus four ints in, and an int
		/// out.
		/// </summary>
		static Delegate cb_StartStreamService_IIII;
#pragma warning disable 0169
		static Delegate GetStartStreamService_IIIIHandler ()
		{
			if (cb_StartStreamService_IIII == null)
				cb_StartStreamService_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, int>) n_StartStreamService_IIII);
			return cb_StartStreamService_IIII;
		}

		/// <summary>
		/// All four ints are forwarded in the same order to the virtual StartStreamService.
		/// </summary>
		static int n_StartStreamService_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartStreamService (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_StartStreamService_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter']/method[@name='StartStreamService' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("StartStreamService", "(IIII)I", "GetStartStreamService_IIIIHandler")]
		public virtual unsafe int StartStreamService (int p0, int p1, int p2, int p3)
		{
			if (id_StartStreamService_IIII == IntPtr.Zero)
				id_StartStreamService_IIII = JNIEnv.GetMethodID (class_ref, "StartStreamService", "(IIII)I");
			try {
				// Four JValue arguments are built in parameter order for either branch.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_StartStreamService_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "StartStreamService", "(IIII)I"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for StopStreamService's Java-to-managed path; one int in, one int out.
		/// </summary>
		static Delegate cb_StopStreamService_I;
#pragma warning disable 0169
		static Delegate GetStopStreamService_IHandler ()
		{
			if (cb_StopStreamService_I == null)
				cb_StopStreamService_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_StopStreamService_I);
			return cb_StopStreamService_I;
		}

		/// <summary>
		/// Forwards to the virtual StopStreamService and returns its int to Java.
		/// </summary>
		static int n_StopStreamService_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StopStreamService (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for StopStreamService with signature (I)I.
		/// </summary>
		static IntPtr id_StopStreamService_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter']/method[@name='StopStreamService' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("StopStreamService", "(I)I", "GetStopStreamService_IHandler")]
		public virtual unsafe int StopStreamService (int p0)
		{
			if (id_StopStreamService_I == IntPtr.Zero)
				id_StopStreamService_I = JNIEnv.GetMethodID (class_ref, "StopStreamService", "(I)I");
			try {
				// Same dispatch rule as StartStreamService, with a single argument.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_StopStreamService_I, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "StopStreamService", "(I)I"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setCallback. It is built as an Action rather than a Func because the
		/// Java method returns void.
		/// </summary>
		static Delegate cb_setCallback_Lbf_cloud_android_modules_p2p_MediaCenter_HandleStateCallback_;
#pragma warning disable 0169
		static Delegate GetSetCallback_Lbf_cloud_android_modules_p2p_MediaCenter_HandleStateCallback_Handler ()
		{
			if (cb_setCallback_Lbf_cloud_android_modules_p2p_MediaCenter_HandleStateCallback_ == null)
				cb_setCallback_Lbf_cloud_android_modules_p2p_MediaCenter_HandleStateCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallback_Lbf_cloud_android_modules_p2p_MediaCenter_HandleStateCallback_);
			return cb_setCallback_Lbf_cloud_android_modules_p2p_MediaCenter_HandleStateCallback_;
		}

		/// <summary>
		/// Converts the callback argument into a managed IHandleStateCallback. For a Java object
		/// that is not a managed peer, this conversion is where an IHandleStateCallbackInvoker gets
		/// created.
		/// </summary>
		static void n_SetCallback_Lbf_cloud_android_modules_p2p_MediaCenter_HandleStateCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter.IHandleStateCallback p0 = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter.IHandleStateCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method name here is lower-case setCallback, unlike the other instance methods.
		/// The ID lookup and the non-virtual lookup must both use that exact spelling.
		/// </summary>
		static IntPtr id_setCallback_Lbf_cloud_android_modules_p2p_MediaCenter_HandleStateCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter']/method[@name='setCallback' and count(parameter)=1 and parameter[1][@type='bf.cloud.android.modules.p2p.MediaCenter.HandleStateCallback']]"
		[Register ("setCallback", "(Lbf/cloud/android/modules/p2p/MediaCenter$HandleStateCallback;)V", "GetSetCallback_Lbf_cloud_android_modules_p2p_MediaCenter_HandleStateCallback_Handler")]
		public virtual unsafe void SetCallback (global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter.IHandleStateCallback p0)
		{
			if (id_setCallback_Lbf_cloud_android_modules_p2p_MediaCenter_HandleStateCallback_ == IntPtr.Zero)
				id_setCallback_Lbf_cloud_android_modules_p2p_MediaCenter_HandleStateCallback_ = JNIEnv.GetMethodID (class_ref, "setCallback", "(Lbf/cloud/android/modules/p2p/MediaCenter$HandleStateCallback;)V");
			try {
				// The argument is placed in a one-element JValue buffer on the stack, which is why
				// the method is unsafe; the buffer lives only for this call.
				JValue* __args = stackalloc JValue [1];
				// new JValue(p0) carries the JNI handle of the callback's Java object.
				__args [0] = new JValue (p0);
				// The void call follows the same exact-type-versus-subclass dispatch rule as the
				// int-returning methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCallback_Lbf_cloud_android_modules_p2p_MediaCenter_HandleStateCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCallback", "(Lbf/cloud/android/modules/p2p/MediaCenter$HandleStateCallback;)V"), __args);
			} finally {
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter']/interface[@name='MediaCenter.HandleStateCallback']"
		[Register ("bf/cloud/android/modules/p2p/MediaCenter$HandleStateCallback", "", "EVVONEX.Cloud.Android.Modules.P2p.MediaCenter/IHandleStateCallbackInvoker")]
		public interface IHandleStateCallback : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter']/interface[@name='MediaCenter.HandleStateCallback']/method[@name='OnStateChanged' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("OnStateChanged", "(III)V", "GetOnStateChanged_IIIHandler:EVVONEX.Cloud.Android.Modules.P2p.MediaCenter/IHandleStateCallbackInvoker, Velnelor.Droid.Binding")]
			void OnStateChanged (int p0, int p1, int p2);

		}
		/// <summary>
		/// Wraps a Java object that implements HandleStateCallback but has no managed peer, so the
		/// object can be used as a managed IHandleStateCallback; its OnStateChanged calls back into
		/// Java.
		/// </summary>
		[global::Android.Runtime.Register ("bf/cloud/android/modules/p2p/MediaCenter$HandleStateCallback", DoNotGenerateAcw=true)]
		internal class IHandleStateCallbackInvoker : global::Java.Lang.Object, IHandleStateCallback {
			/// <summary>
			/// Looked up once, when the invoker type is first used, and needed only for the
			/// instance-of test in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("bf/cloud/android/modules/p2p/MediaCenter$HandleStateCallback");
			/// <summary>
			/// Per-instance global reference to the wrapped object's own runtime class, which may
			/// be any Java class that implements the interface.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Validate runs before the base constructor stores the handle, so a wrong object is
			/// rejected before any wrapper state exists.
			/// </summary>
			public IHandleStateCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global reference
				// so class_ref stays valid beyond the current JNI frame, and then the local
				// reference is deleted.
				IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
				class_ref         = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Resolves the handle through Java.Lang.Object.GetObject with the given ownership,
			/// rather than constructing an invoker directly.
			/// </summary>
			public static IHandleStateCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IHandleStateCallback> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException, naming both the actual Java class and the expected
			/// interface, when the handle does not refer to an implementation of
			/// HandleStateCallback. Otherwise it returns the handle unchanged.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "bf.cloud.android.modules.p2p.MediaCenter.HandleStateCallback"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference before the base class disposes of the object
			/// handle. Zeroing it means a second Dispose skips the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Returns the object's actual class rather than the interface, so method IDs are
			/// looked up where the implementation lives.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Returns the invoker type, the type GetType() reports for every invoker instance.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IHandleStateCallbackInvoker); }
			}

			/// <summary>
			/// An instance field, not static, because each invoker may wrap a different Java class
			/// and a method ID belongs to the class it was looked up on.
			/// </summary>
			IntPtr id_OnStateChanged_III;
			/// <summary>
			/// Static delegate cache for the Java-to-managed path of OnStateChanged, shared by
			/// every managed implementation of the interface.
			/// </summary>
			static Delegate cb_OnStateChanged_III;
#pragma warning disable 0169
			/// <summary>
			/// Named, together with this invoker type, in the interface method's Register
			/// attribute. That is how the runtime finds it when it registers a managed class
			/// implementing IHandleStateCallback.
			/// </summary>
			static Delegate GetOnStateChanged_IIIHandler ()
			{
				if (cb_OnStateChanged_III == null)
					cb_OnStateChanged_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_OnStateChanged_III);
				return cb_OnStateChanged_III;
			}

			/// <summary>
			/// Runs when Java calls OnStateChanged on a managed implementation. The target is found
			/// with DoNotTransfer, and the three ints are passed on unchanged.
			/// </summary>
			static void n_OnStateChanged_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
			{
				global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter.IHandleStateCallback __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.P2p.MediaCenter.IHandleStateCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnStateChanged (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Managed-to-Java direction for a wrapped Java callback. There is no threshold check,
			/// because the invoker is only ever used around a Java object.
			/// </summary>
			public unsafe void OnStateChanged (int p0, int p1, int p2)
			{
				// Looked up on this instance's class_ref; the signature (III)V means three ints in
				// and a void result.
				if (id_OnStateChanged_III == IntPtr.Zero)
					id_OnStateChanged_III = JNIEnv.GetMethodID (class_ref, "OnStateChanged", "(III)V");
				// Three-slot stack buffer for the arguments, filled in parameter order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// A plain virtual call, so the Java object's own implementation handles the state
				// change.
				JNIEnv.CallVoidMethod  (Handle, id_OnStateChanged_III, __args);
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.MediaHandleState']"
		[global::Android.Runtime.Register ("bf/cloud/android/modules/p2p/MediaCenter$MediaHandleState", DoNotGenerateAcw=true)]
		public class MediaHandleState : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.MediaHandleState']/field[@name='MEDIA_HANDLE_ACCOMPLISH']"
			[Register ("MEDIA_HANDLE_ACCOMPLISH")]
			public const  int MediaHandleAccomplish = 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.MediaHandleState']/field[@name='MEDIA_HANDLE_ERROR']"
			[Register ("MEDIA_HANDLE_ERROR")]
			public const  int MediaHandleError = 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.MediaHandleState']/field[@name='MEDIA_HANDLE_IDLE']"
			[Register ("MEDIA_HANDLE_IDLE")]
			public const  int MediaHandleIdle = 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.MediaHandleState']/field[@name='MEDIA_HANDLE_RUNNABLE']"
			[Register ("MEDIA_HANDLE_RUNNABLE")]
			public const  int MediaHandleRunnable = 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.MediaHandleState']/field[@name='MEDIA_HANDLE_RUNNING']"
			[Register ("MEDIA_HANDLE_RUNNING")]
			public const  int MediaHandleRunning = 2;

			/// <summary>
			/// The state constants above, idle 0 through error 4, are C# constants, so reading them
			/// needs no JNI call. This handle serves only construction and wrapping.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("bf/cloud/android/modules/p2p/MediaCenter$MediaHandleState", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java MediaHandleState object.
			/// </summary>
			protected MediaHandleState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MediaHandleState); }
			}

			/// <summary>
			/// Constructor ID for the no-argument &lt;init&gt;, used only when the object being
			/// built is exactly MediaHandleState.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.MediaHandleState']/constructor[@name='MediaCenter.MediaHandleState' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public MediaHandleState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call starts with no handle. If a handle is already attached when this
				// body runs, no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {

					// A managed subclass has its own Java type, so creation goes through
					// StartCreateInstance with that type and the ()V signature instead of the
					// cached constructor ID.
					if (GetType () != typeof (MediaHandleState)) {
						// SetHandle takes over the local reference from StartCreateInstance, and
						// FinishCreateInstance then runs the Java constructor on the allocated
						// object.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// For the exact type, the no-argument constructor ID is looked up once and
					// reused.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Same two-step creation as the subclass branch: allocate, adopt the reference
					// with TransferLocalRef, then run the constructor.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.MediaInfo']"
		[global::Android.Runtime.Register ("bf/cloud/android/modules/p2p/MediaCenter$MediaInfo", DoNotGenerateAcw=true)]
		public class MediaInfo : global::Java.Lang.Object {
			/// <summary>
			/// Field IDs are cached per property and looked up on first access from either the
			/// getter or the setter.
			/// </summary>
			static IntPtr mediaName_jfieldId;
			static IntPtr mediaStreamCount_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.MediaInfo']/field[@name='mediaName']"
			[Register ("mediaName")]
			public string MediaName {
				// Each read fetches the current Java field value. Nothing is cached on the managed
				// side, so changes made by Java code are visible.
				get {
					if (mediaName_jfieldId == IntPtr.Zero)
						mediaName_jfieldId = JNIEnv.GetFieldID (class_ref, "mediaName", "Ljava/lang/String;");
					// GetObjectField returns a local reference, which GetString converts and frees
					// through TransferLocalRef.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, mediaName_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes go straight to the Java field, with the field ID resolved first if the
				// getter has not run yet.
				set {
					if (mediaName_jfieldId == IntPtr.Zero)
						mediaName_jfieldId = JNIEnv.GetFieldID (class_ref, "mediaName", "Ljava/lang/String;");
					// The new Java string is a local reference. Once SetField has stored it in the
					// field, the local reference is no longer needed and is deleted in the finally
					// block.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, mediaName_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.MediaInfo']/field[@name='mediaStreamCount']"
			[Register ("mediaStreamCount")]
			public int MediaStreamCount {
				// Int field with JNI signature I, read and written directly without any
				// conversion.
				get {
					if (mediaStreamCount_jfieldId == IntPtr.Zero)
						mediaStreamCount_jfieldId = JNIEnv.GetFieldID (class_ref, "mediaStreamCount", "I");
					return JNIEnv.GetIntField (Handle, mediaStreamCount_jfieldId);
				}
				// Shares mediaStreamCount_jfieldId with the getter, so whichever runs first
				// performs the lookup.
				set {
					if (mediaStreamCount_jfieldId == IntPtr.Zero)
						mediaStreamCount_jfieldId = JNIEnv.GetFieldID (class_ref, "mediaStreamCount", "I");
					try {
						JNIEnv.SetField (Handle, mediaStreamCount_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Class handle for MediaInfo. Every field ID above is looked up against this class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("bf/cloud/android/modules/p2p/MediaCenter$MediaInfo", ref java_class_handle);
				}
			}

			/// <summary>
			/// MediaInfo has no public constructor here; instances reach managed code by wrapping
			/// Java references, as GetMediaInfo does.
			/// </summary>
			protected MediaInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MediaInfo); }
			}

			static IntPtr id_ctor_Lbf_cloud_android_modules_p2p_MediaCenter_;
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.NativeReturnType']"
		[global::Android.Runtime.Register ("bf/cloud/android/modules/p2p/MediaCenter$NativeReturnType", DoNotGenerateAcw=true)]
		public class NativeReturnType : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.NativeReturnType']/field[@name='ALLOC_MEMORY_FAILED']"
			[Register ("ALLOC_MEMORY_FAILED")]
			public const  int AllocMemoryFailed = -13;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.NativeReturnType']/field[@name='FILE_IO_ERROR']"
			[Register ("FILE_IO_ERROR")]
			public const  int FileIoError = -12;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.NativeReturnType']/field[@name='GENERATE_URL_FAILED']"
			[Register ("GENERATE_URL_FAILED")]
			public const  int GenerateUrlFailed = -8;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.NativeReturnType']/field[@name='INIT_ERROR']"
			[Register ("INIT_ERROR")]
			public const  int InitError = -4;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.NativeReturnType']/field[@name='INVALID_HANDLE']"
			[Register ("INVALID_HANDLE")]
			public const  int InvalidHandle = -3;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.NativeReturnType']/field[@name='INVALID_PARAM']"
			[Register ("INVALID_PARAM")]
			public const  int InvalidParam = -2;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.NativeReturnType']/field[@name='INVALID_STREAM_ID']"
			[Register ("INVALID_STREAM_ID")]
			public const  int InvalidStreamId = -6;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.NativeReturnType']/field[@name='INVALID_URL']"
			[Register ("INVALID_URL")]
			public const  int InvalidUrl = -10;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.NativeReturnType']/field[@name='NOT_ENOUGH_SPACE']"
			[Register ("NOT_ENOUGH_SPACE")]
			public const  int NotEnoughSpace = -11;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.NativeReturnType']/field[@name='NO_ERROR']"
			[Register ("NO_ERROR")]
			public const  int NoError = 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.NativeReturnType']/field[@name='PORT_BIND_FAILED']"
			[Register ("PORT_BIND_FAILED")]
			public const  int PortBindFailed = -5;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.NativeReturnType']/field[@name='UNKNOWN_ERROR']"
			[Register ("UNKNOWN_ERROR")]
			public const  int UnknownError = -1;

			/// <summary>
			/// The codes above are fixed C# constants registered against Java fields.
			/// NativeReturnType.InvalidStreamId (-6) and MediaCenter.InvalidStreamId (-1) share a
			/// name but differ, so qualify the class when using them.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("bf/cloud/android/modules/p2p/MediaCenter$NativeReturnType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java NativeReturnType object.
			/// </summary>
			protected NativeReturnType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (NativeReturnType); }
			}

			/// <summary>
			/// Constructor ID used only when the exact NativeReturnType type is being built.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.NativeReturnType']/constructor[@name='MediaCenter.NativeReturnType' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public NativeReturnType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already attached means the Java object exists, so the
				// constructor stops here.
				if (Handle != IntPtr.Zero)
					return;

				try {

					// A managed subclass is created through its own Java type with the ()V
					// signature.
					if (GetType () != typeof (NativeReturnType)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// The exact type uses the cached <init> ID on class_ref, and the two-step
					// create adopts the local reference.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.NetState']"
		[global::Android.Runtime.Register ("bf/cloud/android/modules/p2p/MediaCenter$NetState", DoNotGenerateAcw=true)]
		public class NetState : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.NetState']/field[@name='NET_NOT_REACHABLE']"
			[Register ("NET_NOT_REACHABLE")]
			public const  int NetNotReachable = 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.NetState']/field[@name='NET_WIFI_REACHABLE']"
			[Register ("NET_WIFI_REACHABLE")]
			public const  int NetWifiReachable = 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.NetState']/field[@name='NET_WWAN_REACHABLE']"
			[Register ("NET_WWAN_REACHABLE")]
			public const  int NetWwanReachable = 1;

			/// <summary>
			/// The network constants above are not in numeric order: WWAN is 1 and WiFi is 2, with
			/// 0 for not reachable.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("bf/cloud/android/modules/p2p/MediaCenter$NetState", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java NetState object.
			/// </summary>
			protected NetState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (NetState); }
			}

			/// <summary>
			/// Constructor ID used only when the exact NetState type is being built.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.NetState']/constructor[@name='MediaCenter.NetState' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public NetState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java handle is already attached.
				if (Handle != IntPtr.Zero)
					return;

				try {

					// A subclass gets its own Java type through StartCreateInstance with the
					// no-argument signature.
					if (GetType () != typeof (NetState)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// The exact type looks up <init> once, then allocates and constructs in two
					// steps.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.StreamInfo']"
		[global::Android.Runtime.Register ("bf/cloud/android/modules/p2p/MediaCenter$StreamInfo", DoNotGenerateAcw=true)]
		public class StreamInfo : global::Java.Lang.Object {
			/// <summary>
			/// One cached field ID per Java field; the getters and setters below fill each one on
			/// first use.
			/// </summary>
			static IntPtr defaultStream_jfieldId;
			static IntPtr duration_jfieldId;
			static IntPtr fileSize_jfieldId;
			static IntPtr gcid_jfieldId;
			static IntPtr streamId_jfieldId;
			static IntPtr streamName_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.StreamInfo']/field[@name='defaultStream']"
			[Register ("defaultStream")]
			public bool DefaultStream {
				// Boolean field with JNI signature Z, read with GetBooleanField.
				get {
					if (defaultStream_jfieldId == IntPtr.Zero)
						defaultStream_jfieldId = JNIEnv.GetFieldID (class_ref, "defaultStream", "Z");
					return JNIEnv.GetBooleanField (Handle, defaultStream_jfieldId);
				}
				set {
					if (defaultStream_jfieldId == IntPtr.Zero)
						defaultStream_jfieldId = JNIEnv.GetFieldID (class_ref, "defaultStream", "Z");
					try {
						JNIEnv.SetField (Handle, defaultStream_jfieldId, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.StreamInfo']/field[@name='duration']"
			[Register ("duration")]
			public int Duration {
				// The duration field is a Java int with signature I; its value passes through
				// unchanged.
				get {
					if (duration_jfieldId == IntPtr.Zero)
						duration_jfieldId = JNIEnv.GetFieldID (class_ref, "duration", "I");
					return JNIEnv.GetIntField (Handle, duration_jfieldId);
				}
				set {
					if (duration_jfieldId == IntPtr.Zero)
						duration_jfieldId = JNIEnv.GetFieldID (class_ref, "duration", "I");
					try {
						JNIEnv.SetField (Handle, duration_jfieldId, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.StreamInfo']/field[@name='fileSize']"
			[Register ("fileSize")]
			public int FileSize {
				// fileSize is a Java int (signature I), so it is read and written as a 32-bit
				// value.
				get {
					if (fileSize_jfieldId == IntPtr.Zero)
						fileSize_jfieldId = JNIEnv.GetFieldID (class_ref, "fileSize", "I");
					return JNIEnv.GetIntField (Handle, fileSize_jfieldId);
				}
				set {
					if (fileSize_jfieldId == IntPtr.Zero)
						fileSize_jfieldId = JNIEnv.GetFieldID (class_ref, "fileSize", "I");
					try {
						JNIEnv.SetField (Handle, fileSize_jfieldId, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.StreamInfo']/field[@name='gcid']"
			[Register ("gcid")]
			public string Gcid {
				// String field: the local reference from GetObjectField is converted and freed
				// through TransferLocalRef.
				get {
					if (gcid_jfieldId == IntPtr.Zero)
						gcid_jfieldId = JNIEnv.GetFieldID (class_ref, "gcid", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, gcid_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter creates a Java string, stores it and deletes the local reference in
				// the finally block, the same pattern as MediaName.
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

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.StreamInfo']/field[@name='streamId']"
			[Register ("streamId")]
			public int StreamId {
				// Int field read directly from the Java object on every access.
				get {
					if (streamId_jfieldId == IntPtr.Zero)
						streamId_jfieldId = JNIEnv.GetFieldID (class_ref, "streamId", "I");
					return JNIEnv.GetIntField (Handle, streamId_jfieldId);
				}
				set {
					if (streamId_jfieldId == IntPtr.Zero)
						streamId_jfieldId = JNIEnv.GetFieldID (class_ref, "streamId", "I");
					try {
						JNIEnv.SetField (Handle, streamId_jfieldId, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.StreamInfo']/field[@name='streamName']"
			[Register ("streamName")]
			public string StreamName {
				// Read fresh from Java on each access; the returned local reference is released by
				// GetString.
				get {
					if (streamName_jfieldId == IntPtr.Zero)
						streamName_jfieldId = JNIEnv.GetFieldID (class_ref, "streamName", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, streamName_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (streamName_jfieldId == IntPtr.Zero)
						streamName_jfieldId = JNIEnv.GetFieldID (class_ref, "streamName", "Ljava/lang/String;");
					// The local reference is freed in the finally block once SetField has stored
					// the string in the field.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, streamName_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Class handle for StreamInfo, against which every StreamInfo field ID is looked up.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("bf/cloud/android/modules/p2p/MediaCenter$StreamInfo", ref java_class_handle);
				}
			}

			/// <summary>
			/// StreamInfo has no public constructor here; GetStreamInfo obtains instances by
			/// converting a Java array.
			/// </summary>
			protected StreamInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (StreamInfo); }
			}

			static IntPtr id_ctor_Lbf_cloud_android_modules_p2p_MediaCenter_;
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.StreamMode']"
		[global::Android.Runtime.Register ("bf/cloud/android/modules/p2p/MediaCenter$StreamMode", DoNotGenerateAcw=true)]
		public class StreamMode : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.StreamMode']/field[@name='STREAM_HLS_MODE']"
			[Register ("STREAM_HLS_MODE")]
			public const  int StreamHlsMode = 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.StreamMode']/field[@name='STREAM_MP4_MODE']"
			[Register ("STREAM_MP4_MODE")]
			public const  int StreamMp4Mode = 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.StreamMode']/field[@name='STREAM_RAW_MODE']"
			[Register ("STREAM_RAW_MODE")]
			public const  int StreamRawMode = 2;

			/// <summary>
			/// The mode constants 0 to 2 are plain C# values; this handle is needed only for
			/// construction and wrapping.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("bf/cloud/android/modules/p2p/MediaCenter$StreamMode", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java StreamMode object.
			/// </summary>
			protected StreamMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (StreamMode); }
			}

			/// <summary>
			/// Constructor ID used only when the exact StreamMode type is being built.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='bf.cloud.android.modules.p2p']/class[@name='MediaCenter.StreamMode']/constructor[@name='MediaCenter.StreamMode' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public StreamMode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java handle is already attached.
				if (Handle != IntPtr.Zero)
					return;

				try {

					// A managed subclass is created through its own Java type with the ()V
					// signature.
					if (GetType () != typeof (StreamMode)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// The exact type looks up <init> once, then allocates, adopts the local
					// reference and runs the constructor.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

		}

	}
}
