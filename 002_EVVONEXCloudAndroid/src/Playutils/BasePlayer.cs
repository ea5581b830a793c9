/*
 * Lets C# code drive and extend a Java video player object over JNI. Outbound members look up a
 * Java method or field ID once against the Java BasePlayer class, cache it in a static field and
 * then call the Java object behind Handle. Inbound calls from Java go through lazily built
 * delegates, whose n_ methods wrap the raw handles as managed objects and invoke the C# virtual
 * member. Every cache is static, filled on first use and never cleared, so all instances share it.
 * Nested types carry the two listener interfaces, their event adapters, a handler thread wrapper
 * and the STATE enum.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using EVVONEX.Cloud.Android.Components.Mediaplayer.Proxy;
using EVVONEX.Cloud.Android.Modules.Stat;
using EVVONEX.Cloud.Android.Playutils;

namespace EVVONEX.Cloud.Android.Playutils {
	[global::Android.Runtime.Register ("bf/cloud/android/playutils/BasePlayer", DoNotGenerateAcw=true)]
	public abstract partial class BasePlayer : global::EVVONEX.Cloud.Android.Playutils.VideoFrame, global::EVVONEX.Cloud.Android.Components.Mediaplayer.Proxy.MediaPlayerProxy.IStateChangedListener, global::EVVONEX.Cloud.Android.Modules.P2p.BFStream.IBFP2PListener, global::EVVONEX.Cloud.Android.Modules.P2p.BFStream.IBFStreamMessageListener {
#region Fields
		/// <summary>
		/// The constants below are ordered by name, not by value. The three Min/Max pairs split the
		/// error codes into the bands 1000–1999, 2000–2999 and 3000–3999, and each named error code
		/// lies inside one band. For example, ErrorAllocMemoryFailed at 1010 falls in the 1000–1999
		/// band.
		/// </summary>
		[Register ("ERROR_ALLOC_MEMORY_FAILED")]
		public const int ErrorAllocMemoryFailed = 1010;

		[Register ("ERROR_EXOPLAYER_DECODE_FAILED")]
		public const int ErrorExoplayerDecodeFailed = 1012;

		[Register ("ERROR_FILE_IO_ERROR")]
		public const int ErrorFileIoError = 1009;

		[Register ("ERROR_GENERATE_URL_FAILED")]
		public const int ErrorGenerateUrlFailed = 1006;

		[Register ("ERROR_GET_MOVIE_INFO_FAILED")]
		public const int ErrorGetMovieInfoFailed = 1011;

		[Register ("ERROR_INVALID_STREAM_ID")]
		public const int ErrorInvalidStreamId = 1005;

		[Register ("ERROR_INVALID_URL")]
		public const int ErrorInvalidUrl = 1007;

		[Register ("ERROR_MEDIA_CENTER_INIT_ERROR")]
		public const int ErrorMediaCenterInitError = 1003;

		/// <summary>
		/// At 1000 this equals ErrorPlayerErrorMin, so it is the lowest value in the player band,
		/// and a code of 1000 matches both names.
		/// </summary>
		[Register ("ERROR_MEDIA_CENTER_INIT_FAILED")]
		public const int ErrorMediaCenterInitFailed = 1000;

		[Register ("ERROR_MEDIA_CENTER_INVALID_HANDLE")]
		public const int ErrorMediaCenterInvalidHandle = 1002;

		[Register ("ERROR_MEDIA_CENTER_INVALID_PARAM")]
		public const int ErrorMediaCenterInvalidParam = 1001;

		/// <summary>
		/// Upper end of the 2000–2999 band. ErrorMediaMovieInfoNotFound 2005, LiveEnded 2006,
		/// Forbidden 2008 and Unauthorized 2009 all lie inside it.
		/// </summary>
		[Register ("ERROR_MEDIA_INFO_ERROR_MAX")]
		public const int ErrorMediaInfoErrorMax = 2999;

		[Register ("ERROR_MEDIA_INFO_ERROR_MIN")]
		public const int ErrorMediaInfoErrorMin = 2000;

		/// <summary>
		/// 2008 is above ErrorMediaInfoErrorMin 2000 and below ErrorMediaInfoErrorMax 2999, so a
		/// range test puts it in the media info band.
		/// </summary>
		[Register ("ERROR_MEDIA_MOVIE_INFO_FORBIDDEN")]
		public const int ErrorMediaMovieInfoForbidden = 2008;

		[Register ("ERROR_MEDIA_MOVIE_INFO_LIVE_ENDED")]
		public const int ErrorMediaMovieInfoLiveEnded = 2006;

		[Register ("ERROR_MEDIA_MOVIE_INFO_NOT_FOUND")]
		public const int ErrorMediaMovieInfoNotFound = 2005;

		[Register ("ERROR_MEDIA_MOVIE_INFO_UNAUTHORIZED")]
		public const int ErrorMediaMovieInfoUnauthorized = 2009;

		[Register ("ERROR_MOBILE_NO_PLAY")]
		public const int ErrorMobileNoPlay = 1015;

		[Register ("ERROR_NOT_ENOUGH_SPACE")]
		public const int ErrorNotEnoughSpace = 1008;

		/// <summary>
		/// Zero lies below all three error bands, so a test against 1000–3999 never counts it as a
		/// failure code.
		/// </summary>
		[Register ("ERROR_NO_ERROR")]
		public const int ErrorNoError = 0;

		[Register ("ERROR_NO_NETWORK")]
		public const int ErrorNoNetwork = 1014;

		/// <summary>
		/// The 3000–3999 band holds ErrorP2pNoDataSource 3006, ErrorP2pLiveEnded 3009 and
		/// ErrorP2pLiveNotBegin 3010.
		/// </summary>
		[Register ("ERROR_P2P_ERROR_MAX")]
		public const int ErrorP2pErrorMax = 3999;

		[Register ("ERROR_P2P_ERROR_MIN")]
		public const int ErrorP2pErrorMin = 3000;

		[Register ("ERROR_P2P_LIVE_ENDED")]
		public const int ErrorP2pLiveEnded = 3009;

		[Register ("ERROR_P2P_LIVE_NOT_BEGIN")]
		public const int ErrorP2pLiveNotBegin = 3010;

		[Register ("ERROR_P2P_NO_DATA_SOURCE")]
		public const int ErrorP2pNoDataSource = 3006;

		/// <summary>
		/// Every code from 1000 to 1015 declared here falls in this 1000–1999 band, including
		/// ErrorNoNetwork 1014 and ErrorMobileNoPlay 1015.
		/// </summary>
		[Register ("ERROR_PLAYER_ERROR_MAX")]
		public const int ErrorPlayerErrorMax = 1999;

		[Register ("ERROR_PLAYER_ERROR_MIN")]
		public const int ErrorPlayerErrorMin = 1000;

		[Register ("ERROR_PORT_BIND_FAILED")]
		public const int ErrorPortBindFailed = 1004;

		[Register ("ERROR_SOFT_DECODE_FAILED")]
		public const int ErrorSoftDecodeFailed = 1013;

		/// <summary>
		/// The EventTypeMediaplayer values run from 4000 to 4010 with no gaps and no duplicates,
		/// one per name. All of them sit above ErrorP2pErrorMax 3999, so no event value equals any
		/// error code declared here.
		/// </summary>
		[Register ("EVENT_TYPE_MEDIAPLAYER_BUFFERING")]
		public const int EventTypeMediaplayerBuffering = 4001;

		/// <summary>
		/// 4000 is the lowest event value. Ended comes first by number even though it is listed
		/// after Buffering.
		/// </summary>
		[Register ("EVENT_TYPE_MEDIAPLAYER_ENDED")]
		public const int EventTypeMediaplayerEnded = 4000;

		[Register ("EVENT_TYPE_MEDIAPLAYER_PAUSE")]
		public const int EventTypeMediaplayerPause = 4009;

		[Register ("EVENT_TYPE_MEDIAPLAYER_PREPARING")]
		public const int EventTypeMediaplayerPreparing = 4003;

		[Register ("EVENT_TYPE_MEDIAPLAYER_READY")]
		public const int EventTypeMediaplayerReady = 4002;

		[Register ("EVENT_TYPE_MEDIAPLAYER_RESUME")]
		public const int EventTypeMediaplayerResume = 4010;

		[Register ("EVENT_TYPE_MEDIAPLAYER_SEEKTO")]
		public const int EventTypeMediaplayerSeekto = 4008;

		/// <summary>
		/// Start 4004, Starting 4005 and Started 4006 are three separate values, so code that
		/// switches on an event must name each one on its own.
		/// </summary>
		[Register ("EVENT_TYPE_MEDIAPLAYER_START")]
		public const int EventTypeMediaplayerStart = 4004;

		[Register ("EVENT_TYPE_MEDIAPLAYER_STARTED")]
		public const int EventTypeMediaplayerStarted = 4006;

		[Register ("EVENT_TYPE_MEDIAPLAYER_STARTING")]
		public const int EventTypeMediaplayerStarting = 4005;

		[Register ("EVENT_TYPE_MEDIAPLAYER_STOP")]
		public const int EventTypeMediaplayerStop = 4007;
		/// <summary>
		/// Java field ID for mStatInfo. It is zero until MStatInfo is first read or written, and
		/// after that every instance reuses it.
		/// </summary>
		static IntPtr mStatInfo_jfieldId;

		// This field is actually declared in mono.android.TypeManager, but we're overriding it because of constructors
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The names encode the JNI signature of the constructor each ID refers to: one taking a
		/// Context and an AttributeSet, and one taking the same plus an int.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		/// <summary>
		/// Each cb_ field caches the delegate that Java's native method of the same name is bound
		/// to. Each id_ field caches the Java method ID used for calls from C# into Java. Both
		/// start as null or zero and are filled on first use.
		/// </summary>
		private static Delegate cb_getAllDefinitions;

		// declared in BasePlayer:
		static IntPtr id_getAllDefinitions;
		private static Delegate cb_getCurrentDefinition;

		static IntPtr id_getCurrentDefinition;
		private static Delegate cb_getCurrentPosition;

		static IntPtr id_getCurrentPosition;
		private static Delegate cb_getCurrentVolume;

		static IntPtr id_getCurrentVolume;
		private static Delegate cb_getDataSource;
		/// <summary>
		/// DataSource has both a getter and a setter, so it keeps two delegates and, below, two
		/// method IDs.
		/// </summary>
		private static Delegate cb_setDataSource_Ljava_lang_String_;

		static IntPtr id_getDataSource;
		static IntPtr id_setDataSource_Ljava_lang_String_;
		private static Delegate cb_getDecodeMode;

		static IntPtr id_getDecodeMode;
		private static Delegate cb_getDuration;

		static IntPtr id_getDuration;
		private static Delegate cb_getLowLatency;
		/// <summary>
		/// LowLatency is also read-write, so it has a getter pair and a setter pair.
		/// </summary>
		private static Delegate cb_setLowLatency_Z;

		static IntPtr id_getLowLatency;
		static IntPtr id_setLowLatency_Z;
		private static Delegate cb_getMaxVolume;

		static IntPtr id_getMaxVolume;
		private static Delegate cb_getState;

		static IntPtr id_getState;
		private static Delegate cb_getVideoName;

		static IntPtr id_getVideoName;
		private static Delegate cb_canReportStatInfo;

		static IntPtr id_canReportStatInfo;
		private static Delegate cb_decVolume;

		static IntPtr id_decVolume;
		private static Delegate cb_incVolume;

		static IntPtr id_incVolume;

		static IntPtr id_ctor_Landroid_content_Context_;
		/// <summary>
		/// Java's onError exists as two overloads, one taking an int and one taking a String. The
		/// _I and _Ljava_lang_String_ suffixes keep their delegates and IDs apart.
		/// </summary>
		private static Delegate cb_onError_I;
		private static Delegate cb_onError_Ljava_lang_String_;

		static IntPtr id_onError_I;
		static IntPtr id_onError_Ljava_lang_String_;
		private static Delegate cb_onMediaCenterInitFailed_I;

		static IntPtr id_onMediaCenterInitFailed_I;
		private static Delegate cb_onMediaCenterInitSuccess;

		static IntPtr id_onMediaCenterInitSuccess;
		private static Delegate cb_onMediaInfoNotFound;

		static IntPtr id_onMediaInfoNotFound;
		private static Delegate cb_onMessage_III;

		static IntPtr id_onMessage_III;
		private static Delegate cb_onStateBuffering;

		static IntPtr id_onStateBuffering;
		private static Delegate cb_onStateEnded;

		static IntPtr id_onStateEnded;
		private static Delegate cb_onStatePreparing;

		static IntPtr id_onStatePreparing;
		private static Delegate cb_onStateReady;

		static IntPtr id_onStateReady;
		private static Delegate cb_onStreamReady;

		static IntPtr id_onStreamReady;
		private static Delegate cb_pause;

		static IntPtr id_pause;
		private static Delegate cb_prepareBaseStatInfo_Lbf_cloud_android_modules_stat_StatInfo_;

		static IntPtr id_prepareBaseStatInfo_Lbf_cloud_android_modules_stat_StatInfo_;
		private static Delegate cb_registPlayErrorListener_Lbf_cloud_android_playutils_BasePlayer_PlayErrorListener_;

		static IntPtr id_registPlayErrorListener_Lbf_cloud_android_playutils_BasePlayer_PlayErrorListener_;
		private static Delegate cb_registPlayEventListener_Lbf_cloud_android_playutils_BasePlayer_PlayEventListener_;

		static IntPtr id_registPlayEventListener_Lbf_cloud_android_playutils_BasePlayer_PlayEventListener_;
		/// <summary>
		/// Both report methods are abstract in C#, so only the inbound delegate is kept. There is
		/// no outbound method ID field for either of them.
		/// </summary>
		private static Delegate cb_reportPlayExperienceStatInfo;
		private static Delegate cb_reportPlayProcessStatInfo;

		static IntPtr id_resume;
		private static Delegate cb_resume;

		static IntPtr id_seekTo_I;
		private static Delegate cb_seekTo_I;
		private static Delegate cb_setDataPath_Ljava_lang_String_;

		static IntPtr id_setDataPath_Ljava_lang_String_;
		private static Delegate cb_setDataSource_Ljava_lang_String_Ljava_lang_String_;

		static IntPtr id_setDataSource_Ljava_lang_String_Ljava_lang_String_;
		private static Delegate cb_setDecodeMode_Lbf_cloud_android_playutils_DecodeMode_;

		static IntPtr id_setDecodeMode_Lbf_cloud_android_playutils_DecodeMode_;
		private static Delegate cb_setDefinition_Ljava_lang_String_;

		static IntPtr id_setDefinition_Ljava_lang_String_;
		private static Delegate cb_setForceStartFlag_Z;

		static IntPtr id_setForceStartFlag_Z;
		private static Delegate cb_start;
		/// <summary>
		/// start() and start(int) are separate Java overloads, each with its own delegate and,
		/// below, its own method ID.
		/// </summary>
		private static Delegate cb_start_I;

		static IntPtr id_start;
		static IntPtr id_start_I;
		private static Delegate cb_stop;

		static IntPtr id_stop;
		private static Delegate cb_unregistPlayErrorListener;

		static IntPtr id_unregistPlayErrorListener;
		private static Delegate cb_unregistPlayEventListener;

		static IntPtr id_unregistPlayEventListener;
		/// <summary>
		/// Field IDs for the Java mToken and mVideoInfo fields, filled lazily by the MToken and
		/// MVideoInfo accessors.
		/// </summary>
		static IntPtr mToken_jfieldId;
		static IntPtr mVideoInfo_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/field[@name='mStatInfo']"
		[Register ("mStatInfo")]
		protected EVVONEX.Cloud.Android.Modules.Stat.StatInfo MStatInfo {
			get {
				// The field ID is looked up against BasePlayer's Java class only on first access.
				// A JNI field ID stays valid while that class is loaded.
				if (mStatInfo_jfieldId == IntPtr.Zero)
					mStatInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "mStatInfo", "Lbf/cloud/android/modules/stat/StatInfo;");
				// GetObjectField returns a new local reference. Passing TransferLocalRef on the
				// next line lets the wrapper take it over and release it, so local references do
				// not build up.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mStatInfo_jfieldId);
				// GetObject returns the managed peer already registered for this Java object, or
				// creates a StatInfo wrapper for it.
				return global::Java.Lang.Object.GetObject<EVVONEX.Cloud.Android.Modules.Stat.StatInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mStatInfo_jfieldId == IntPtr.Zero)
					mStatInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "mStatInfo", "Lbf/cloud/android/modules/stat/StatInfo;");
				// ToLocalJniHandle produces a local reference to the value's Java peer. This
				// setter owns that reference, which is why it is deleted after the store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mStatInfo_jfieldId, native_value);
				} finally {
					// Runs even if SetField throws, so the local reference is always freed. The
					// Java field keeps its own reference to the stored object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/field[@name='mToken']"
		[Register ("mToken")]
		protected string MToken {
			get {
				if (mToken_jfieldId == IntPtr.Zero)
					mToken_jfieldId = JNIEnv.GetFieldID (class_ref, "mToken", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mToken_jfieldId);
				// GetString copies the Java characters into a .NET string. With TransferLocalRef
				// it then deletes the local reference it was given.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mToken_jfieldId == IntPtr.Zero)
					mToken_jfieldId = JNIEnv.GetFieldID (class_ref, "mToken", "Ljava/lang/String;");
				// NewString makes a fresh Java string from the .NET value. It is a local reference
				// owned here and freed in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mToken_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/field[@name='mVideoInfo']"
		[Register ("mVideoInfo")]
		protected global::EVVONEX.Cloud.Android.Playutils.BFYVideoInfo MVideoInfo {
			get {
				if (mVideoInfo_jfieldId == IntPtr.Zero)
					mVideoInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "mVideoInfo", "Lbf/cloud/android/playutils/BFYVideoInfo;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mVideoInfo_jfieldId);
				// Same read path as MStatInfo, but the result is wrapped as a BFYVideoInfo.
				return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BFYVideoInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mVideoInfo_jfieldId == IntPtr.Zero)
					mVideoInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "mVideoInfo", "Lbf/cloud/android/playutils/BFYVideoInfo;");
				// The setter stores the Java peer of the value, so the Java field and the managed
				// wrapper refer to the same Java object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mVideoInfo_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// This field is actually declared in mono.android.TypeManager, but we're overriding it because of constructors
		internal static new IntPtr class_ref {
			get {
				// FindClass with a ref argument looks the class up once and keeps the handle in
				// java_class_handle. Later reads return the stored handle without a new lookup.
				return JNIEnv.FindClass ("bf/cloud/android/playutils/BasePlayer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			// The Java class whose method bodies count as the base implementation when the
			// nonvirtual calls below are chosen.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			// Compared with the runtime type of this object in every outbound call. Only an object
			// whose managed type is exactly BasePlayer takes the virtual JNI path.
			get { return typeof (BasePlayer); }
		}
#endregion

#region Constructors
		/// <summary>
		/// Used to wrap an existing Java object. transfer says whether this wrapper takes ownership
		/// of javaReference or leaves it with the caller.
		/// </summary>
		protected BasePlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
#endregion

#region Properties

		/// <summary>
		/// Named in the Register attribute on AllDefinitions, so the runtime calls it when binding
		/// Java getAllDefinitions to a managed override. The delegate is built once and then
		/// reused.
		/// </summary>
		private static Delegate GetGetAllDefinitionsHandler ()
		{
			// CreateDelegate wraps n_GetAllDefinitions so that a managed exception is handled by
			// the runtime wrapper instead of unwinding through Java frames.
			if (cb_getAllDefinitions == null)
				cb_getAllDefinitions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllDefinitions);
			return cb_getAllDefinitions;
		}

		/// <summary>
		/// Entry point when Java calls getAllDefinitions on an object that has a managed override.
		/// It finds the managed peer for native__this and returns that peer's list as a Java list
		/// handle.
		/// </summary>
		static IntPtr n_GetAllDefinitions (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI caller, and the wrapper must
			// not delete it.
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a Java list from the managed IList. The resulting local reference becomes the
			// Java method's return value.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.AllDefinitions);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='getAllDefinitions' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> AllDefinitions {
			// Ties this getter to Java getAllDefinitions, whose return type is
			// java.util.ArrayList, and names the handler factory above.
			[Register ("getAllDefinitions", "()Ljava/util/ArrayList;", "GetGetAllDefinitionsHandler")]
			get {
				if (id_getAllDefinitions == IntPtr.Zero)
					id_getAllDefinitions = JNIEnv.GetMethodID (class_ref, "getAllDefinitions", "()Ljava/util/ArrayList;");
				try {

					// If the managed type is exactly BasePlayer, the virtual CallObjectMethod runs
					// whatever override the Java object has. For a managed subclass, the
					// nonvirtual call runs BasePlayer's Java body, so a C# override that calls
					// base.AllDefinitions cannot bounce back into itself through Java.
					if (((object) this).GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllDefinitions), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllDefinitions", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		private static Delegate GetGetCurrentDefinitionHandler ()
		{
			if (cb_getCurrentDefinition == null)
				cb_getCurrentDefinition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentDefinition);
			return cb_getCurrentDefinition;
		}

		/// <summary>
		/// Returns the managed override's string as a new Java string, and Java receives that local
		/// reference as the call result.
		/// </summary>
		static IntPtr n_GetCurrentDefinition (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CurrentDefinition);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='getCurrentDefinition' and count(parameter)=0]"
		public virtual unsafe string CurrentDefinition {
			[Register ("getCurrentDefinition", "()Ljava/lang/String;", "GetGetCurrentDefinitionHandler")]
			get {
				if (id_getCurrentDefinition == IntPtr.Zero)
					id_getCurrentDefinition = JNIEnv.GetMethodID (class_ref, "getCurrentDefinition", "()Ljava/lang/String;");
				try {

					// The nonvirtual branch resolves the method ID against ThresholdClass on every
					// call instead of reading id_getCurrentDefinition.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCurrentDefinition), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentDefinition", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		private static Delegate GetGetCurrentPositionHandler ()
		{
			if (cb_getCurrentPosition == null)
				cb_getCurrentPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCurrentPosition);
			return cb_getCurrentPosition;
		}

		/// <summary>
		/// C# long and Java long (J) are both 64-bit, so the position passes through without any
		/// handle conversion.
		/// </summary>
		static long n_GetCurrentPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentPosition;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='getCurrentPosition' and count(parameter)=0]"
		public virtual unsafe long CurrentPosition {
			// Registered as ()J. CurrentPosition and Duration both stay 64-bit, so values above
			// 2147483647 are not narrowed.
			[Register ("getCurrentPosition", "()J", "GetGetCurrentPositionHandler")]
			get {
				if (id_getCurrentPosition == IntPtr.Zero)
					id_getCurrentPosition = JNIEnv.GetMethodID (class_ref, "getCurrentPosition", "()J");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getCurrentPosition);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentPosition", "()J"));
				} finally {
				}
			}
		}

		private static Delegate GetGetCurrentVolumeHandler ()
		{
			if (cb_getCurrentVolume == null)
				cb_getCurrentVolume = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentVolume);
			return cb_getCurrentVolume;
		}

		/// <summary>
		/// Java int (I) and C# int are both 32-bit, so the volume is returned as is.
		/// </summary>
		static int n_GetCurrentVolume (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentVolume;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='getCurrentVolume' and count(parameter)=0]"
		public virtual unsafe int CurrentVolume {
			[Register ("getCurrentVolume", "()I", "GetGetCurrentVolumeHandler")]
			get {
				if (id_getCurrentVolume == IntPtr.Zero)
					id_getCurrentVolume = JNIEnv.GetMethodID (class_ref, "getCurrentVolume", "()I");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getCurrentVolume);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentVolume", "()I"));
				} finally {
				}
			}
		}

		private static Delegate GetGetDataSourceHandler ()
		{
			if (cb_getDataSource == null)
				cb_getDataSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataSource);
			return cb_getDataSource;
		}

		static IntPtr n_GetDataSource (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DataSource);
		}

		/// <summary>
		/// Setter half of DataSource, bound to Java setDataSource(String). It is separate from the
		/// two-string overload handled further down.
		/// </summary>
		private static Delegate GetSetDataSource_Ljava_lang_String_Handler ()
		{
			if (cb_setDataSource_Ljava_lang_String_ == null)
				cb_setDataSource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataSource_Ljava_lang_String_);
			return cb_setDataSource_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string with DoNotTransfer, leaving the argument reference to
		/// Java. It then assigns through the managed property, so an override of the setter runs.
		/// </summary>
		static void n_SetDataSource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DataSource = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='getDataSource' and count(parameter)=0]"
		public virtual unsafe string DataSource {
			[Register ("getDataSource", "()Ljava/lang/String;", "GetGetDataSourceHandler")]
			get {
				if (id_getDataSource == IntPtr.Zero)
					id_getDataSource = JNIEnv.GetMethodID (class_ref, "getDataSource", "()Ljava/lang/String;");
				try {

					// Read path for getDataSource. A null Java result and a real string both go
					// through GetString.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDataSource), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataSource", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDataSource", "(Ljava/lang/String;)V", "GetSetDataSource_Ljava_lang_String_Handler")]
			set {
				if (id_setDataSource_Ljava_lang_String_ == IntPtr.Zero)
					id_setDataSource_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDataSource", "(Ljava/lang/String;)V");
				// A local reference to a new Java string, deleted in the finally block after the
				// call whether or not the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// stackalloc keeps the one-element JValue argument array on the stack for this
					// call only, which is why the accessor is marked unsafe.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setDataSource_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataSource", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		private static Delegate GetGetDecodeModeHandler ()
		{
			if (cb_getDecodeMode == null)
				cb_getDecodeMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDecodeMode);
			return cb_getDecodeMode;
		}

		/// <summary>
		/// Gives Java the object behind the managed DecodeMode wrapper as a local reference, to be
		/// used as the method result.
		/// </summary>
		static IntPtr n_GetDecodeMode (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DecodeMode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='getDecodeMode' and count(parameter)=0]"
		public virtual unsafe global::EVVONEX.Cloud.Android.Playutils.DecodeMode DecodeMode {
			[Register ("getDecodeMode", "()Lbf/cloud/android/playutils/DecodeMode;", "GetGetDecodeModeHandler")]
			get {
				if (id_getDecodeMode == IntPtr.Zero)
					id_getDecodeMode = JNIEnv.GetMethodID (class_ref, "getDecodeMode", "()Lbf/cloud/android/playutils/DecodeMode;");
				try {

					// The Java DecodeMode object comes back as a local reference and is wrapped by
					// GetObject, which reuses a managed peer if one already exists.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.DecodeMode> (JNIEnv.CallObjectMethod (Handle, id_getDecodeMode), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.DecodeMode> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDecodeMode", "()Lbf/cloud/android/playutils/DecodeMode;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		private static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Duration follows the same 64-bit pass-through as CurrentPosition.
		/// </summary>
		static long n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Duration;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='getDuration' and count(parameter)=0]"
		public virtual unsafe long Duration {
			[Register ("getDuration", "()J", "GetGetDurationHandler")]
			get {
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()J");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getDuration);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDuration", "()J"));
				} finally {
				}
			}
		}

		private static Delegate GetGetLowLatencyHandler ()
		{
			if (cb_getLowLatency == null)
				cb_getLowLatency = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetLowLatency);
			return cb_getLowLatency;
		}

		/// <summary>
		/// A Java boolean is one byte, so the managed bool result is marshalled as a 1-byte value
		/// (I1) rather than the default 4-byte form.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute (global::System.Runtime.InteropServices.UnmanagedType.I1)]
		static bool n_GetLowLatency (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LowLatency;
		}

		/// <summary>
		/// Setter handler for Java setLowLatency(boolean). The C# property is protected, so outside
		/// Java only subclasses reach it.
		/// </summary>
		private static Delegate GetSetLowLatency_ZHandler ()
		{
			if (cb_setLowLatency_Z == null)
				cb_setLowLatency_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLowLatency_Z);
			return cb_setLowLatency_Z;
		}

		static void n_SetLowLatency_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LowLatency = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='getLowLatency' and count(parameter)=0]"
		protected virtual unsafe bool LowLatency {
			[Register ("getLowLatency", "()Z", "GetGetLowLatencyHandler")]
			get {
				if (id_getLowLatency == IntPtr.Zero)
					id_getLowLatency = JNIEnv.GetMethodID (class_ref, "getLowLatency", "()Z");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_getLowLatency);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLowLatency", "()Z"));
				} finally {
				}
			}
			[Register ("setLowLatency", "(Z)V", "GetSetLowLatency_ZHandler")]
			set {
				if (id_setLowLatency_Z == IntPtr.Zero)
					id_setLowLatency_Z = JNIEnv.GetMethodID (class_ref, "setLowLatency", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue(bool) packs the flag as a Java boolean argument for the (Z)V
					// signature.
					__args [0] = new JValue (value);

					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setLowLatency_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLowLatency", "(Z)V"), __args);
				} finally {
				}
			}
		}

		private static Delegate GetGetMaxVolumeHandler ()
		{
			if (cb_getMaxVolume == null)
				cb_getMaxVolume = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxVolume);
			return cb_getMaxVolume;
		}

		static int n_GetMaxVolume (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxVolume;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='getMaxVolume' and count(parameter)=0]"
		public virtual unsafe int MaxVolume {
			[Register ("getMaxVolume", "()I", "GetGetMaxVolumeHandler")]
			get {
				if (id_getMaxVolume == IntPtr.Zero)
					id_getMaxVolume = JNIEnv.GetMethodID (class_ref, "getMaxVolume", "()I");
				try {

					// Same virtual-or-nonvirtual choice as CurrentVolume, returning the Java int
					// unchanged.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getMaxVolume);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxVolume", "()I"));
				} finally {
				}
			}
		}

		private static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
			return cb_getState;
		}

		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java the enum object that sits behind the managed STATE wrapper.
			return JNIEnv.ToLocalJniHandle (__this.State);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='getState' and count(parameter)=0]"
		public virtual unsafe global::EVVONEX.Cloud.Android.Playutils.BasePlayer.STATE State {
			[Register ("getState", "()Lbf/cloud/android/playutils/BasePlayer$STATE;", "GetGetStateHandler")]
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lbf/cloud/android/playutils/BasePlayer$STATE;");
				try {

					// The result is one of the Java STATE constants, wrapped as a managed STATE.
					// The nested STATE class lists the named constants.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer.STATE> (JNIEnv.CallObjectMethod (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer.STATE> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getState", "()Lbf/cloud/android/playutils/BasePlayer$STATE;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		private static Delegate GetGetVideoNameHandler ()
		{
			if (cb_getVideoName == null)
				cb_getVideoName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoName);
			return cb_getVideoName;
		}

		static IntPtr n_GetVideoName (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VideoName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='getVideoName' and count(parameter)=0]"
		public virtual unsafe string VideoName {
			[Register ("getVideoName", "()Ljava/lang/String;", "GetGetVideoNameHandler")]
			get {
				if (id_getVideoName == IntPtr.Zero)
					id_getVideoName = JNIEnv.GetMethodID (class_ref, "getVideoName", "()Ljava/lang/String;");
				try {

					// The video name is fetched from Java on every read. No copy is cached on the
					// managed side.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVideoName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVideoName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#endregion
#region Methods

		private static Delegate GetCanReportStatInfoHandler ()
		{
			if (cb_canReportStatInfo == null)
				cb_canReportStatInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanReportStatInfo);
			return cb_canReportStatInfo;
		}

		/// <summary>
		/// Uses the same one-byte bool marshalling as n_GetLowLatency, matching the Java ()Z
		/// return.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute (global::System.Runtime.InteropServices.UnmanagedType.I1)]
		static bool n_CanReportStatInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanReportStatInfo ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='canReportStatInfo' and count(parameter)=0]"
		[Register ("canReportStatInfo", "()Z", "GetCanReportStatInfoHandler")]
		protected virtual unsafe bool CanReportStatInfo ()
		{
			// CanReportStatInfo is protected, so only subclass code calls it from C#. Java can
			// still reach a managed override through GetCanReportStatInfoHandler.
			if (id_canReportStatInfo == IntPtr.Zero)
				id_canReportStatInfo = JNIEnv.GetMethodID (class_ref, "canReportStatInfo", "()Z");
			try {

				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_canReportStatInfo);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canReportStatInfo", "()Z"));
			} finally {
			}
		}

		private static Delegate GetDecVolumeHandler ()
		{
			if (cb_decVolume == null)
				cb_decVolume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DecVolume);
			return cb_decVolume;
		}

		/// <summary>
		/// Void callbacks only resolve the peer and invoke the method. Any exception goes to the
		/// wrapper made by CreateDelegate.
		/// </summary>
		static void n_DecVolume (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DecVolume ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='decVolume' and count(parameter)=0]"
		[Register ("decVolume", "()V", "GetDecVolumeHandler")]
		public virtual unsafe void DecVolume ()
		{
			if (id_decVolume == IntPtr.Zero)
				id_decVolume = JNIEnv.GetMethodID (class_ref, "decVolume", "()V");
			try {

				// Chooses between the virtual and nonvirtual call the same way the properties do.
				// There is no return value to convert.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_decVolume);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decVolume", "()V"));
			} finally {
			}
		}

		private static Delegate GetIncVolumeHandler ()
		{
			if (cb_incVolume == null)
				cb_incVolume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_IncVolume);
			return cb_incVolume;
		}

		static void n_IncVolume (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// IncVolume mirrors DecVolume. Each Java call goes through a separate cached delegate
			// and method ID.
			__this.IncVolume ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='incVolume' and count(parameter)=0]"
		[Register ("incVolume", "()V", "GetIncVolumeHandler")]
		public virtual unsafe void IncVolume ()
		{
			if (id_incVolume == IntPtr.Zero)
				id_incVolume = JNIEnv.GetMethodID (class_ref, "incVolume", "()V");
			try {

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_incVolume);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "incVolume", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Event data built by IPlayErrorListenerImplementor.OnError. It carries the int that Java
		/// passed to onError.
		/// </summary>
		public class PlayErrorEventArgs : global::System.EventArgs {
			public PlayErrorEventArgs (int p0)
			{
				this.p0 = p0;
			}
			/// <summary>
			/// Set only in the constructor and read through P0, so it cannot change after the event
			/// is raised.
			/// </summary>
			int p0;
			public int P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Handler for Java onError(int) on BasePlayer itself. It is separate from the
		/// PlayErrorListener handler inside IPlayErrorListenerInvoker.
		/// </summary>
		private static Delegate GetOnError_IHandler ()
		{
			if (cb_onError_I == null)
				cb_onError_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnError_I);
			return cb_onError_I;
		}

		/// <summary>
		/// Dispatches to the managed OnError(int). The String overload has its own handler below,
		/// so Java's two onError signatures reach two different C# methods.
		/// </summary>
		static void n_OnError_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}

		private static Delegate GetOnError_Ljava_lang_String_Handler ()
		{
			if (cb_onError_Ljava_lang_String_ == null)
				cb_onError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_String_);
			return cb_onError_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 stays owned by Java (DoNotTransfer). GetString only copies its characters
		/// before OnError(string) is called.
		/// </summary>
		static void n_OnError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}

		private static Delegate GetOnMediaCenterInitFailed_IHandler ()
		{
			if (cb_onMediaCenterInitFailed_I == null)
				cb_onMediaCenterInitFailed_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnMediaCenterInitFailed_I);
			return cb_onMediaCenterInitFailed_I;
		}

		/// <summary>
		/// Passes the int from Java straight through to OnMediaCenterInitFailed.
		/// </summary>
		static void n_OnMediaCenterInitFailed_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMediaCenterInitFailed (p0);
		}

		private static Delegate GetOnMediaCenterInitSuccessHandler ()
		{
			if (cb_onMediaCenterInitSuccess == null)
				cb_onMediaCenterInitSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMediaCenterInitSuccess);
			return cb_onMediaCenterInitSuccess;
		}

		/// <summary>
		/// Java onMediaCenterInitSuccess lands here for a managed subclass and runs the C# override
		/// without arguments.
		/// </summary>
		static void n_OnMediaCenterInitSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMediaCenterInitSuccess ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='onMediaCenterInitSuccess' and count(parameter)=0]"
		[Register ("onMediaCenterInitSuccess", "()V", "GetOnMediaCenterInitSuccessHandler")]
		public virtual unsafe void OnMediaCenterInitSuccess ()
		{
			if (id_onMediaCenterInitSuccess == IntPtr.Zero)
				id_onMediaCenterInitSuccess = JNIEnv.GetMethodID (class_ref, "onMediaCenterInitSuccess", "()V");
			try {

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onMediaCenterInitSuccess);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMediaCenterInitSuccess", "()V"));
			} finally {
			}
		}

		private static Delegate GetOnMediaInfoNotFoundHandler ()
		{
			if (cb_onMediaInfoNotFound == null)
				cb_onMediaInfoNotFound = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMediaInfoNotFound);
			return cb_onMediaInfoNotFound;
		}

		static void n_OnMediaInfoNotFound (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java onMediaInfoNotFound to the managed method. When called from C#, the
			// method below calls into Java instead.
			__this.OnMediaInfoNotFound ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='onMediaInfoNotFound' and count(parameter)=0]"
		[Register ("onMediaInfoNotFound", "()V", "GetOnMediaInfoNotFoundHandler")]
		public virtual unsafe void OnMediaInfoNotFound ()
		{
			if (id_onMediaInfoNotFound == IntPtr.Zero)
				id_onMediaInfoNotFound = JNIEnv.GetMethodID (class_ref, "onMediaInfoNotFound", "()V");
			try {

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onMediaInfoNotFound);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMediaInfoNotFound", "()V"));
			} finally {
			}
		}

		private static Delegate GetOnMessage_IIIHandler ()
		{
			if (cb_onMessage_III == null)
				cb_onMessage_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_OnMessage_III);
			return cb_onMessage_III;
		}

		/// <summary>
		/// All three Java ints arrive as plain ints and are forwarded in the same order (p0, p1,
		/// p2) to OnMessage.
		/// </summary>
		static void n_OnMessage_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMessage (p0, p1, p2);
		}

		private static Delegate GetOnStateBufferingHandler ()
		{
			if (cb_onStateBuffering == null)
				cb_onStateBuffering = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStateBuffering);
			return cb_onStateBuffering;
		}

		/// <summary>
		/// The onState* handlers let Java notify a managed subclass of player state changes. Each
		/// one forwards a call with no arguments.
		/// </summary>
		static void n_OnStateBuffering (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStateBuffering ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='onStateBuffering' and count(parameter)=0]"
		[Register ("onStateBuffering", "()V", "GetOnStateBufferingHandler")]
		public virtual unsafe void OnStateBuffering ()
		{
			if (id_onStateBuffering == IntPtr.Zero)
				id_onStateBuffering = JNIEnv.GetMethodID (class_ref, "onStateBuffering", "()V");
			try {

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onStateBuffering);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStateBuffering", "()V"));
			} finally {
			}
		}

		private static Delegate GetOnStateEndedHandler ()
		{
			if (cb_onStateEnded == null)
				cb_onStateEnded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStateEnded);
			return cb_onStateEnded;
		}

		static void n_OnStateEnded (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStateEnded ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='onStateEnded' and count(parameter)=0]"
		[Register ("onStateEnded", "()V", "GetOnStateEndedHandler")]
		public virtual unsafe void OnStateEnded ()
		{
			if (id_onStateEnded == IntPtr.Zero)
				id_onStateEnded = JNIEnv.GetMethodID (class_ref, "onStateEnded", "()V");
			try {

				// Virtual dispatch when the managed type is exactly BasePlayer; otherwise
				// BasePlayer's own Java onStateEnded body runs.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onStateEnded);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStateEnded", "()V"));
			} finally {
			}
		}

		private static Delegate GetOnStatePreparingHandler ()
		{
			if (cb_onStatePreparing == null)
				cb_onStatePreparing = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStatePreparing);
			return cb_onStatePreparing;
		}

		static void n_OnStatePreparing (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStatePreparing ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='onStatePreparing' and count(parameter)=0]"
		[Register ("onStatePreparing", "()V", "GetOnStatePreparingHandler")]
		public virtual unsafe void OnStatePreparing ()
		{
			if (id_onStatePreparing == IntPtr.Zero)
				id_onStatePreparing = JNIEnv.GetMethodID (class_ref, "onStatePreparing", "()V");
			try {

				// Same dispatch choice for onStatePreparing. Calling it from a C# override that
				// calls base does not re-enter that override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onStatePreparing);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStatePreparing", "()V"));
			} finally {
			}
		}

		private static Delegate GetOnStateReadyHandler ()
		{
			if (cb_onStateReady == null)
				cb_onStateReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStateReady);
			return cb_onStateReady;
		}

		static void n_OnStateReady (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStateReady ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='onStateReady' and count(parameter)=0]"
		[Register ("onStateReady", "()V", "GetOnStateReadyHandler")]
		public virtual unsafe void OnStateReady ()
		{
			if (id_onStateReady == IntPtr.Zero)
				id_onStateReady = JNIEnv.GetMethodID (class_ref, "onStateReady", "()V");
			try {

				// Same dispatch choice for onStateReady.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onStateReady);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStateReady", "()V"));
			} finally {
			}
		}

		private static Delegate GetOnStreamReadyHandler ()
		{
			if (cb_onStreamReady == null)
				cb_onStreamReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStreamReady);
			return cb_onStreamReady;
		}

		static void n_OnStreamReady (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed OnStreamReady when Java signals that the stream is ready on a
			// managed subclass.
			__this.OnStreamReady ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='onStreamReady' and count(parameter)=0]"
		[Register ("onStreamReady", "()V", "GetOnStreamReadyHandler")]
		public virtual unsafe void OnStreamReady ()
		{
			if (id_onStreamReady == IntPtr.Zero)
				id_onStreamReady = JNIEnv.GetMethodID (class_ref, "onStreamReady", "()V");
			try {

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onStreamReady);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStreamReady", "()V"));
			} finally {
			}
		}

		private static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		/// <summary>
		/// Java can invoke pause on a managed subclass even though the C# Pause is protected,
		/// because this handler is declared inside the class.
		/// </summary>
		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "GetPauseHandler")]
		protected virtual unsafe void Pause ()
		{
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			try {

				// Pause from C# goes to Java's pause, either through the object's own override or
				// through BasePlayer's body.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_pause);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pause", "()V"));
			} finally {
			}
		}

		private static Delegate GetPrepareBaseStatInfo_Lbf_cloud_android_modules_stat_StatInfo_Handler ()
		{
			if (cb_prepareBaseStatInfo_Lbf_cloud_android_modules_stat_StatInfo_ == null)
				cb_prepareBaseStatInfo_Lbf_cloud_android_modules_stat_StatInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PrepareBaseStatInfo_Lbf_cloud_android_modules_stat_StatInfo_);
			return cb_prepareBaseStatInfo_Lbf_cloud_android_modules_stat_StatInfo_;
		}

		/// <summary>
		/// Wraps the incoming StatInfo handle without taking ownership and passes it to
		/// PrepareBaseStatInfo.
		/// </summary>
		static void n_PrepareBaseStatInfo_Lbf_cloud_android_modules_stat_StatInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EVVONEX.Cloud.Android.Modules.Stat.StatInfo p0 = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Modules.Stat.StatInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrepareBaseStatInfo (p0);
		}

		private static Delegate GetRegistPlayErrorListener_Lbf_cloud_android_playutils_BasePlayer_PlayErrorListener_Handler ()
		{
			if (cb_registPlayErrorListener_Lbf_cloud_android_playutils_BasePlayer_PlayErrorListener_ == null)
				cb_registPlayErrorListener_Lbf_cloud_android_playutils_BasePlayer_PlayErrorListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegistPlayErrorListener_Lbf_cloud_android_playutils_BasePlayer_PlayErrorListener_);
			return cb_registPlayErrorListener_Lbf_cloud_android_playutils_BasePlayer_PlayErrorListener_;
		}

		/// <summary>
		/// Converts the Java listener to a managed IPlayErrorListener. For a plain Java object,
		/// GetObject wraps it in IPlayErrorListenerInvoker, the type named in the interface's
		/// Register attribute.
		/// </summary>
		static void n_RegistPlayErrorListener_Lbf_cloud_android_playutils_BasePlayer_PlayErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer.IPlayErrorListener p0 = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer.IPlayErrorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegistPlayErrorListener (p0);
		}

		private static Delegate GetRegistPlayEventListener_Lbf_cloud_android_playutils_BasePlayer_PlayEventListener_Handler ()
		{
			if (cb_registPlayEventListener_Lbf_cloud_android_playutils_BasePlayer_PlayEventListener_ == null)
				cb_registPlayEventListener_Lbf_cloud_android_playutils_BasePlayer_PlayEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegistPlayEventListener_Lbf_cloud_android_playutils_BasePlayer_PlayEventListener_);
			return cb_registPlayEventListener_Lbf_cloud_android_playutils_BasePlayer_PlayEventListener_;
		}

		/// <summary>
		/// Same conversion for the event listener, using IPlayEventListenerInvoker for Java-side
		/// implementations.
		/// </summary>
		static void n_RegistPlayEventListener_Lbf_cloud_android_playutils_BasePlayer_PlayEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer.IPlayEventListener p0 = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer.IPlayEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegistPlayEventListener (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='reportPlayExperienceStatInfo' and count(parameter)=0]"
		[Register ("reportPlayExperienceStatInfo", "()V", "GetReportPlayExperienceStatInfoHandler")]
		protected abstract void ReportPlayExperienceStatInfo ();

		/// <summary>
		/// The C# member is abstract, so a Java call routed through this delegate always ends in
		/// the subclass's implementation.
		/// </summary>
		private static Delegate GetReportPlayExperienceStatInfoHandler ()
		{
			if (cb_reportPlayExperienceStatInfo == null)
				cb_reportPlayExperienceStatInfo = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReportPlayExperienceStatInfo);
			return cb_reportPlayExperienceStatInfo;
		}

		static void n_ReportPlayExperienceStatInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReportPlayExperienceStatInfo ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='reportPlayProcessStatInfo' and count(parameter)=0]"
		[Register ("reportPlayProcessStatInfo", "()V", "GetReportPlayProcessStatInfoHandler")]
		protected abstract void ReportPlayProcessStatInfo ();

		/// <summary>
		/// Handler for the second abstract report method. It follows the same path into the
		/// subclass's ReportPlayProcessStatInfo.
		/// </summary>
		private static Delegate GetReportPlayProcessStatInfoHandler ()
		{
			if (cb_reportPlayProcessStatInfo == null)
				cb_reportPlayProcessStatInfo = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReportPlayProcessStatInfo);
			return cb_reportPlayProcessStatInfo;
		}

		static void n_ReportPlayProcessStatInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReportPlayProcessStatInfo ();
		}

		private static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Resume);
			return cb_resume;
		}

		/// <summary>
		/// Java resume reaches the protected managed Resume through this handler.
		/// </summary>
		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resume ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='resume' and count(parameter)=0]"
		[Register ("resume", "()V", "GetResumeHandler")]
		protected virtual unsafe void Resume ()
		{
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
			try {

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resume);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resume", "()V"));
			} finally {
			}
		}

		private static Delegate GetSeekTo_IHandler ()
		{
			if (cb_seekTo_I == null)
				cb_seekTo_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SeekTo_I);
			return cb_seekTo_I;
		}

		/// <summary>
		/// SeekTo receives the Java int as given. Being an int, it tops out at 2147483647, unlike
		/// the long CurrentPosition and Duration.
		/// </summary>
		static void n_SeekTo_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeekTo (p0);
		}

		private static Delegate GetSetDataPath_Ljava_lang_String_Handler ()
		{
			if (cb_setDataPath_Ljava_lang_String_ == null)
				cb_setDataPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataPath_Ljava_lang_String_);
			return cb_setDataPath_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java path string and hands it to SetDataPath.
		/// </summary>
		static void n_SetDataPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDataPath (p0);
		}

		private static Delegate GetSetDataSource_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setDataSource_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setDataSource_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDataSource_Ljava_lang_String_Ljava_lang_String_);
			return cb_setDataSource_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are copied without taking ownership and passed in order to the
		/// two-argument SetDataSource.
		/// </summary>
		static void n_SetDataSource_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetDataSource (p0, p1);
		}

		private static Delegate GetSetDecodeMode_Lbf_cloud_android_playutils_DecodeMode_Handler ()
		{
			if (cb_setDecodeMode_Lbf_cloud_android_playutils_DecodeMode_ == null)
				cb_setDecodeMode_Lbf_cloud_android_playutils_DecodeMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDecodeMode_Lbf_cloud_android_playutils_DecodeMode_);
			return cb_setDecodeMode_Lbf_cloud_android_playutils_DecodeMode_;
		}

		/// <summary>
		/// Wraps the Java DecodeMode argument as its managed peer before SetDecodeMode sees it.
		/// </summary>
		static void n_SetDecodeMode_Lbf_cloud_android_playutils_DecodeMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EVVONEX.Cloud.Android.Playutils.DecodeMode p0 = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.DecodeMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDecodeMode (p0);
		}

		private static Delegate GetSetDefinition_Ljava_lang_String_Handler ()
		{
			if (cb_setDefinition_Ljava_lang_String_ == null)
				cb_setDefinition_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefinition_Ljava_lang_String_);
			return cb_setDefinition_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string and forwards it to SetDefinition.
		/// </summary>
		static void n_SetDefinition_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDefinition (p0);
		}

		private static Delegate GetSetForceStartFlag_ZHandler ()
		{
			if (cb_setForceStartFlag_Z == null)
				cb_setForceStartFlag_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetForceStartFlag_Z);
			return cb_setForceStartFlag_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a managed bool and is forwarded unchanged to
		/// SetForceStartFlag.
		/// </summary>
		static void n_SetForceStartFlag_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetForceStartFlag (p0);
		}

		private static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			try {

				// Outbound start() uses the same dispatch choice as the other void methods.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_start);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "()V"));
			} finally {
			}
		}

		private static Delegate GetStart_IHandler ()
		{
			if (cb_start_I == null)
				cb_start_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Start_I);
			return cb_start_I;
		}

		/// <summary>
		/// start(int) is a separate overload with its own cached delegate, and it forwards the Java
		/// int to Start(int).
		/// </summary>
		static void n_Start_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}

		private static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			try {

				// Outbound stop() uses the same dispatch choice as start().
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stop);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()V"));
			} finally {
			}
		}

		private static Delegate GetUnregistPlayErrorListenerHandler ()
		{
			if (cb_unregistPlayErrorListener == null)
				cb_unregistPlayErrorListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregistPlayErrorListener);
			return cb_unregistPlayErrorListener;
		}

		/// <summary>
		/// Forwards Java unregistPlayErrorListener to the managed method. No listener argument is
		/// involved.
		/// </summary>
		static void n_UnregistPlayErrorListener (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregistPlayErrorListener ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='unregistPlayErrorListener' and count(parameter)=0]"
		[Register ("unregistPlayErrorListener", "()V", "GetUnregistPlayErrorListenerHandler")]
		public virtual unsafe void UnregistPlayErrorListener ()
		{
			if (id_unregistPlayErrorListener == IntPtr.Zero)
				id_unregistPlayErrorListener = JNIEnv.GetMethodID (class_ref, "unregistPlayErrorListener", "()V");
			try {

				// Outbound unregister call. Which listener is dropped is decided by the Java
				// object.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unregistPlayErrorListener);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregistPlayErrorListener", "()V"));
			} finally {
			}
		}

		private static Delegate GetUnregistPlayEventListenerHandler ()
		{
			if (cb_unregistPlayEventListener == null)
				cb_unregistPlayEventListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregistPlayEventListener);
			return cb_unregistPlayEventListener;
		}

		static void n_UnregistPlayEventListener (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.BasePlayer __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Event-listener counterpart of n_UnregistPlayErrorListener.
			__this.UnregistPlayEventListener ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer']/method[@name='unregistPlayEventListener' and count(parameter)=0]"
		[Register ("unregistPlayEventListener", "()V", "GetUnregistPlayEventListenerHandler")]
		public virtual unsafe void UnregistPlayEventListener ()
		{
			if (id_unregistPlayEventListener == IntPtr.Zero)
				id_unregistPlayEventListener = JNIEnv.GetMethodID (class_ref, "unregistPlayEventListener", "()V");
			try {

				// Outbound unregister for the event listener, using the same dispatch rule.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unregistPlayEventListener);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregistPlayEventListener", "()V"));
			} finally {
			}
		}
#endregion
		[Register ("bf/cloud/android/playutils/BasePlayer$PlayErrorListener", DoNotGenerateAcw=true)]
		internal partial class IPlayErrorListenerInvoker : global::Java.Lang.Object, global::EVVONEX.Cloud.Android.Playutils.BasePlayer.IPlayErrorListener {

			/// <summary>
			/// Global reference to the wrapped object's own Java class, not to the
			/// PlayErrorListener interface. It backs ThresholdClass.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs inside the base constructor call, so a handle of the wrong type is
			/// rejected before the wrapper stores it.
			/// </summary>
			public IPlayErrorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which would be freed when the current
				// native frame ends. A global reference is made so class_ref outlives the call,
				// and the local reference is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Resolves the handle to a managed IPlayErrorListener, reusing a registered peer where
			/// one exists.
			/// </summary>
			public static global::EVVONEX.Cloud.Android.Playutils.BasePlayer.IPlayErrorListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<EVVONEX.Cloud.Android.Playutils.BasePlayer.IPlayErrorListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Checks the handle against the interface class. On failure, the exception message
				// names the handle's actual Java class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "bf.cloud.android.playutils.BasePlayer.PlayErrorListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes the field, so a second Dispose skips
			/// the delete. The base class then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			protected override IntPtr ThresholdClass {
				// Uses the object's concrete class, so nonvirtual calls through this invoker
				// target that object's own Java implementation.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IPlayErrorListenerInvoker); }
			}

			static Delegate cb_onError_I;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on IPlayErrorListener.OnError. It serves managed
			/// implementations that Java calls back into.
			/// </summary>
			static Delegate GetOnError_IHandler ()
			{
				if (cb_onError_I == null)
					cb_onError_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnError_I);
				return cb_onError_I;
			}

			static void n_OnError_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// Resolves native__this to any managed IPlayErrorListener, so this path works for
				// IPlayErrorListenerImplementor as well as for user classes.
				global::EVVONEX.Cloud.Android.Playutils.BasePlayer.IPlayErrorListener __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer.IPlayErrorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, unlike BasePlayer's static ID caches, so any ID kept here belongs
			/// to one object, matching the per-object class_ref.
			/// </summary>
			IntPtr id_onError_I;

			/// <summary>
			/// Resolved once, when the invoker type is first initialized, and used by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("bf/cloud/android/playutils/BasePlayer$PlayErrorListener");
		} // class IPlayErrorListenerInvoker

		/// <summary>
		/// Ties this interface to the Java nested PlayErrorListener and names
		/// IPlayErrorListenerInvoker as the wrapper for Java-side implementations.
		/// </summary>
		[Register ("bf/cloud/android/playutils/BasePlayer$PlayErrorListener", "", "EVVONEX.Cloud.Android.Playutils.BasePlayer/IPlayErrorListenerInvoker")]
		public interface IPlayErrorListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// The handler string carries the invoker type and assembly that hold
			/// GetOnError_IHandler, because an interface cannot contain that static method.
			/// </summary>
			[Register ("onError", "(I)V", "GetOnError_IHandler:EVVONEX.Cloud.Android.Playutils.BasePlayer/IPlayErrorListenerInvoker, Velnelor.Droid.Binding")]
			void OnError (int p0);

		}

		/// <summary>
		/// Java peer for a C# object that turns onError callbacks into a .NET EventHandler raised
		/// with PlayErrorEventArgs.
		/// </summary>
		[global::Android.Runtime.Register ("mono/bf/cloud/android/playutils/BasePlayer_PlayErrorListenerImplementor")]
		internal sealed class IPlayErrorListenerImplementor : global::Java.Lang.Object, IPlayErrorListener {

			/// <summary>
			/// Object reported as the event sender. It is set once in the constructor.
			/// </summary>
			object sender;

			/// <summary>
			/// StartCreateInstance makes the Java peer object, and the base constructor takes over
			/// its local reference. FinishCreateInstance then runs the ()V constructor once the
			/// managed wrapper owns the handle.
			/// </summary>
			public IPlayErrorListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/bf/cloud/android/playutils/BasePlayer_PlayErrorListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			#pragma warning disable 0169
			public void OnError (int p0)
			{
				// Copying Handler into __h first means a handler removed on another thread between
				// the check and the call cannot cause a null invocation. With no subscribers, the
				// callback does nothing.
				var __h = Handler;
				if (__h != null)
					__h (sender, new PlayErrorEventArgs (p0));
			}
			#pragma warning restore 0169

			/// <summary>
			/// A public multicast delegate. Every subscriber combined into it receives sender and a
			/// new PlayErrorEventArgs per call.
			/// </summary>
			public EventHandler<PlayErrorEventArgs> Handler;
			internal static bool __IsEmpty (IPlayErrorListenerImplementor value)
			{
				// True when Handler is null, meaning every subscriber has been removed or none was
				// ever added.
				return value.Handler == null;
			}
		}

		[Register ("bf/cloud/android/playutils/BasePlayer$PlayEventListener", DoNotGenerateAcw=true)]
		internal partial class IPlayEventListenerInvoker : global::Java.Lang.Object, global::EVVONEX.Cloud.Android.Playutils.BasePlayer.IPlayEventListener {

			/// <summary>
			/// Global reference to the event listener object's own class, managed exactly as in
			/// IPlayErrorListenerInvoker.
			/// </summary>
			IntPtr class_ref;

			public IPlayEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// The local class reference is promoted to a global one and then freed right away,
				// so only the global reference remains.
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			public static global::EVVONEX.Cloud.Android.Playutils.BasePlayer.IPlayEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<EVVONEX.Cloud.Android.Playutils.BasePlayer.IPlayEventListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects handles that are not PlayEventListener instances, naming the actual Java
				// class in the exception text.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "bf.cloud.android.playutils.BasePlayer.PlayEventListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Guarded delete followed by zeroing, so repeated Dispose calls free the global
				// reference only once.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			protected override IntPtr ThresholdClass {
				// Nonvirtual calls through this invoker use the listener's concrete Java class.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IPlayEventListenerInvoker); }
			}

			static Delegate cb_onEvent_I;
#pragma warning disable 0169
			static Delegate GetOnEvent_IHandler ()
			{
				// Built once, on first request, and cached for every later binding of onEvent.
				if (cb_onEvent_I == null)
					cb_onEvent_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnEvent_I);
				return cb_onEvent_I;
			}

			static void n_OnEvent_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// Works for any managed IPlayEventListener that Java calls back into, including
				// IPlayEventListenerImplementor.
				global::EVVONEX.Cloud.Android.Playutils.BasePlayer.IPlayEventListener __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer.IPlayEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnEvent (p0);
			}
#pragma warning restore 0169

			IntPtr id_onEvent_I;

			/// <summary>
			/// Looked up once, when the type is initialized, for the instance checks in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("bf/cloud/android/playutils/BasePlayer$PlayEventListener");
		} // class IPlayEventListenerInvoker

		/// <summary>
		/// Maps the Java nested PlayEventListener to this interface and names
		/// IPlayEventListenerInvoker as its wrapper type.
		/// </summary>
		[Register ("bf/cloud/android/playutils/BasePlayer$PlayEventListener", "", "EVVONEX.Cloud.Android.Playutils.BasePlayer/IPlayEventListenerInvoker")]
		public interface IPlayEventListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// As with OnError, the handler lives on the invoker type named here together with its
			/// assembly.
			/// </summary>
			[Register ("onEvent", "(I)V", "GetOnEvent_IHandler:EVVONEX.Cloud.Android.Playutils.BasePlayer/IPlayEventListenerInvoker, Velnelor.Droid.Binding")]
			void OnEvent (int p0);

		}

		/// <summary>
		/// Java peer that turns onEvent callbacks into a .NET EventHandler raised with
		/// PlayEventEventArgs.
		/// </summary>
		[global::Android.Runtime.Register ("mono/bf/cloud/android/playutils/BasePlayer_PlayEventListenerImplementor")]
		internal sealed class IPlayEventListenerImplementor : global::Java.Lang.Object, IPlayEventListener {

			object sender;

			/// <summary>
			/// The Java peer is created with its no-argument constructor before sender is recorded.
			/// </summary>
			public IPlayEventListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/bf/cloud/android/playutils/BasePlayer_PlayEventListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			#pragma warning disable 0169
			public void OnEvent (int p0)
			{
				// Reads Handler once into __h, so the null check and the invocation see the same
				// delegate even if subscribers change concurrently.
				var __h = Handler;
				if (__h != null)
					__h (sender, new PlayEventEventArgs (p0));
			}
			#pragma warning restore 0169

			/// <summary>
			/// Subscribers receive the sender given at construction and the int from Java inside
			/// PlayEventEventArgs.
			/// </summary>
			public EventHandler<PlayEventEventArgs> Handler;
			internal static bool __IsEmpty (IPlayEventListenerImplementor value)
			{
				// Reports whether the implementor has any subscriber left.
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Carries the int that Java passed to onEvent when IPlayEventListenerImplementor raises
		/// its event.
		/// </summary>
		public class PlayEventEventArgs : global::System.EventArgs {
			public PlayEventEventArgs (int p0)
			{
				this.p0 = p0;
			}

			/// <summary>
			/// Assigned once in the constructor and exposed read-only through P0.
			/// </summary>
			int p0;
			public int P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Managed view of a Java HandlerThread subclass nested in BasePlayer. Here it can only
		/// wrap existing Java objects.
		/// </summary>
		[global::Android.Runtime.Register ("bf/cloud/android/playutils/BasePlayer$PlayerHandlerThread", DoNotGenerateAcw=true)]
		public class PlayerHandlerThread : global::Android.OS.HandlerThread {
			// This field is actually declared in mono.android.TypeManager, but we're overriding it because of constructors
			internal static new IntPtr java_class_handle;
			// This field is actually declared in mono.android.TypeManager, but we're overriding it because of constructors
			internal static new IntPtr class_ref {
				get {
					// Its own cached class handle, separate from BasePlayer's java_class_handle,
					// because the nested class is a different Java class.
					return JNIEnv.FindClass ("bf/cloud/android/playutils/BasePlayer$PlayerHandlerThread", ref java_class_handle);
				}
			}
#pragma warning disable 0169
			/// <summary>
			/// The name encodes a Java constructor that takes the outer BasePlayer, a String and an
			/// int.
			/// </summary>
			static IntPtr id_ctor_Lbf_cloud_android_playutils_BasePlayer_Ljava_lang_String_I;
#pragma warning restore 0169

			protected PlayerHandlerThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Nonvirtual calls on this wrapper target the Java PlayerHandlerThread class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PlayerHandlerThread); }
			}
		} // class PlayerHandlerThread

		/// <summary>
		/// Wrapper for the Java enum BasePlayer.STATE. Its constructor is internal, so instances
		/// come from the static properties, Values() or Java return values.
		/// </summary>
		[Register ("bf/cloud/android/playutils/BasePlayer$STATE", DoNotGenerateAcw=true)]
		public sealed class STATE : global::Java.Lang.Enum {
			/// <summary>
			/// One field ID cache per enum constant, each filled on the first read of its property.
			/// </summary>
			static IntPtr COMPLETED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer.STATE']/field[@name='COMPLETED']"
			[Register ("COMPLETED")]
			public static global::EVVONEX.Cloud.Android.Playutils.BasePlayer.STATE Completed {
				get {
					if (COMPLETED_jfieldId == IntPtr.Zero)
						COMPLETED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COMPLETED", "Lbf/cloud/android/playutils/BasePlayer$STATE;");
					// Each read fetches the static field again and wraps it. Only the field ID
					// lookup is cached.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, COMPLETED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer.STATE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ERROR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer.STATE']/field[@name='ERROR']"
			[Register ("ERROR")]
			public static global::EVVONEX.Cloud.Android.Playutils.BasePlayer.STATE Error {
				get {
					if (ERROR_jfieldId == IntPtr.Zero)
						ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR", "Lbf/cloud/android/playutils/BasePlayer$STATE;");
					// Error is read the same way as Completed: the cached field ID, then a fresh
					// read of the static field.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer.STATE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr IDLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer.STATE']/field[@name='IDLE']"
			[Register ("IDLE")]
			public static global::EVVONEX.Cloud.Android.Playutils.BasePlayer.STATE Idle {
				get {
					if (IDLE_jfieldId == IntPtr.Zero)
						IDLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IDLE", "Lbf/cloud/android/playutils/BasePlayer$STATE;");
					// Idle follows the same pattern.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IDLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer.STATE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PAUSED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer.STATE']/field[@name='PAUSED']"
			[Register ("PAUSED")]
			public static global::EVVONEX.Cloud.Android.Playutils.BasePlayer.STATE Paused {
				get {
					if (PAUSED_jfieldId == IntPtr.Zero)
						PAUSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAUSED", "Lbf/cloud/android/playutils/BasePlayer$STATE;");
					// Paused follows the same pattern.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAUSED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer.STATE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PLAYING_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer.STATE']/field[@name='PLAYING']"
			[Register ("PLAYING")]
			public static global::EVVONEX.Cloud.Android.Playutils.BasePlayer.STATE Playing {
				get {
					if (PLAYING_jfieldId == IntPtr.Zero)
						PLAYING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLAYING", "Lbf/cloud/android/playutils/BasePlayer$STATE;");
					// Playing follows the same pattern.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PLAYING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer.STATE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PREPARED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer.STATE']/field[@name='PREPARED']"
			[Register ("PREPARED")]
			public static global::EVVONEX.Cloud.Android.Playutils.BasePlayer.STATE Prepared {
				get {
					if (PREPARED_jfieldId == IntPtr.Zero)
						PREPARED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PREPARED", "Lbf/cloud/android/playutils/BasePlayer$STATE;");
					// Prepared follows the same pattern.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PREPARED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer.STATE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PREPARING_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer.STATE']/field[@name='PREPARING']"
			[Register ("PREPARING")]
			public static global::EVVONEX.Cloud.Android.Playutils.BasePlayer.STATE Preparing {
				get {
					if (PREPARING_jfieldId == IntPtr.Zero)
						PREPARING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PREPARING", "Lbf/cloud/android/playutils/BasePlayer$STATE;");
					// Preparing follows the same pattern.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PREPARING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.BasePlayer.STATE> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// This field is actually declared in mono.android.TypeManager, but we're overriding it because of constructors
			internal new static IntPtr java_class_handle;
			// This field is actually declared in mono.android.TypeManager, but we're overriding it because of constructors
			internal new static IntPtr class_ref {
				get {
					// STATE's own class handle, cached in its own java_class_handle.
					return JNIEnv.FindClass ("bf/cloud/android/playutils/BasePlayer$STATE", ref java_class_handle);
				}
			}
#pragma warning disable 0169
			/// <summary>
			/// Method ID slot for Java valueOf(String), named after its JNI signature.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
#pragma warning restore 0169
			/// <summary>
			/// Wraps an existing Java STATE object. transfer decides whether the reference is taken
			/// over.
			/// </summary>
			internal STATE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			/// <summary>
			/// Cached ID of the static values() method.
			/// </summary>
			static IntPtr id_values;

			// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.playutils']/class[@name='BasePlayer.STATE']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lbf/cloud/android/playutils/BasePlayer$STATE;", "")]
			public static unsafe global::EVVONEX.Cloud.Android.Playutils.BasePlayer.STATE[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lbf/cloud/android/playutils/BasePlayer$STATE;");
				try {
					// Java values() returns a new array on each call. GetArray copies it into a
					// managed STATE[], and TransferLocalRef frees the array handle afterwards.
					return (EVVONEX.Cloud.Android.Playutils.BasePlayer.STATE[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (EVVONEX.Cloud.Android.Playutils.BasePlayer.STATE));
				} finally {
				}
			}

			protected override IntPtr ThresholdClass {
				// Nonvirtual calls on a STATE wrapper use the STATE class itself.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (STATE); }
			}
		} // class STATE

		/// <summary>
		/// Mirrors StatInfo's MSG_TYPE fields as compile-time constants: 0 for the error type and 1
		/// for the normal type.
		/// </summary>
		public static class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.stat']/class[@name='StatInfo']/field[@name='MSG_TYPE_ERROR']"
			[Register ("MSG_TYPE_ERROR")]
			public const int MsgTypeError = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.modules.stat']/class[@name='StatInfo']/field[@name='MSG_TYPE_NORMAL']"
			[Register ("MSG_TYPE_NORMAL")]
			public const int MsgTypeNormal = (int) 1;
		}
	}
}
