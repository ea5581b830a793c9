/*
 * Exposes a Java video player class to managed code and lets Java call back into managed overrides
 * of it. Managed callers use properties and methods that look up a JNI method ID once, cache it,
 * and call the Java object through its handle. Java callers enter through static n_ functions,
 * reached via lazily built cb_ delegates, which find the managed peer and invoke the virtual
 * member so a managed subclass override runs. Each nested listener interface has an invoker, which
 * wraps a Java object implementing it, and an implementor, a Java-visible object that turns
 * callbacks into .NET events. The player's events create one implementor per listener kind on
 * first subscription, register it through the matching Set...Listener call, and register a null
 * listener again when its last handler is removed. Class handles, method IDs and delegates sit in
 * static fields, so all instances share them once filled.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace EVVONEX.Cloud.Android.Modules.Player.Exoplayer
{
    [global::Android.Runtime.Register("bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer", DoNotGenerateAcw = true)]
    public partial class ExoVideoPlayer : global::Java.Lang.Object
    {
        /// <summary>
        /// Register ties each constant to the Java static field of the same name. DisabledTrack is
        /// -1, below every zero-based index, while PrimaryTrack is index 0.
        /// </summary>
        [global::Android.Runtime.Register("DISABLED_TRACK")]
        public const int DisabledTrack = (int)-1;

        [global::Android.Runtime.Register("PRIMARY_TRACK")]
        public const int PrimaryTrack = (int)0;

        /// <summary>
        /// RendererCount is 5, which equals the number of Type constants below; those take the
        /// values 0 through 4 with no gaps.
        /// </summary>
        [global::Android.Runtime.Register("RENDERER_COUNT")]
        public const int RendererCount = (int)5;

        /// <summary>
        /// The five State constants run 1 through 5 in the order Idle, Preparing, Buffering, Ready,
        /// Ended, so no state has the value 0.
        /// </summary>
        [global::Android.Runtime.Register("STATE_BUFFERING")]
        public const int StateBuffering = (int)3;

        [global::Android.Runtime.Register("STATE_ENDED")]
        public const int StateEnded = (int)5;

        [global::Android.Runtime.Register("STATE_IDLE")]
        public const int StateIdle = (int)1;

        [global::Android.Runtime.Register("STATE_PREPARING")]
        public const int StatePreparing = (int)2;

        [global::Android.Runtime.Register("STATE_READY")]
        public const int StateReady = (int)4;

        /// <summary>
        /// The Type constants are distinct: Video 0, Audio 1, Text 2, TimedMetadata 3, Debug 4.
        /// </summary>
        [global::Android.Runtime.Register("TYPE_AUDIO")]
        public const int TypeAudio = (int)1;

        [global::Android.Runtime.Register("TYPE_DEBUG")]
        public const int TypeDebug = (int)4;

        [global::Android.Runtime.Register("TYPE_TEXT")]
        public const int TypeText = (int)2;

        [global::Android.Runtime.Register("TYPE_TIMED_METADATA")]
        public const int TypeTimedMetadata = (int)3;

        [global::Android.Runtime.Register("TYPE_VIDEO")]
        public const int TypeVideo = (int)0;
        /// <summary>
        /// Cached JNI class handle. It starts as IntPtr.Zero and is filled by the first class_ref
        /// read, because FindClass writes it through the ref parameter; 'new' hides the base field
        /// of the same name.
        /// </summary>
        internal static new IntPtr java_class_handle;

        /// <summary>
        /// Weak hold on the single IInfoListenerImplementor that all seven info events share.
        /// EventHelper reads it to decide whether a new implementor must be built and passed to
        /// SetInfoListener.
        /// </summary>
        WeakReference weak_implementor_SetInfoListener;
        /// <summary>
        /// Weak hold on the implementor behind the Metadata event, kept apart from the info slot so
        /// the two registrations never affect each other.
        /// </summary>
        WeakReference weak_implementor_SetMetadataListener;
        /// <summary>
        /// Weak hold on the implementor behind the Text event; it is cleared together with the Java
        /// registration when its last handler goes.
        /// </summary>
        WeakReference weak_implementor_SetTextListener;

        /// <summary>
        /// Wrapping constructor for a Java object that already exists; transfer tells the base
        /// class whether to take over, copy or leave the incoming JNI reference.
        /// </summary>
        protected ExoVideoPlayer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Every read goes through FindClass, which returns the cached handle once
        /// java_class_handle is set, so only the first access pays for the class lookup.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer", ref java_class_handle);
            }
        }
        /// <summary>
        /// Java class at which this binding stops. Members compare GetType() with ThresholdType,
        /// and for a managed subclass they call this class's implementation nonvirtually through
        /// this handle.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }
        /// <summary>
        /// The managed type whose instances may use plain virtual JNI calls; any other runtime type
        /// counts as a managed subclass.
        /// </summary>
        protected override System.Type ThresholdType
        {
            get
            {
                return typeof(ExoVideoPlayer);
            }
        }

        /// <summary>
        /// Delegate handed to the runtime when Java needs a managed implementation of
        /// getBufferedPercentage. It is built once and the same instance is reused.
        /// </summary>
        static Delegate cb_getBufferedPercentage;

        /// <summary>
        /// Named in the getter's Register attribute, so the runtime calls it while wiring a managed
        /// subclass's Java side. CreateDelegate wraps n_GetBufferedPercentage so that exceptions
        /// are marshalled across the JNI boundary instead of escaping into Java.
        /// </summary>
        static Delegate GetGetBufferedPercentageHandler()
        {
            if (cb_getBufferedPercentage == null)
                cb_getBufferedPercentage = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetBufferedPercentage);
            return cb_getBufferedPercentage;
        }

        /// <summary>
        /// Entry point from Java, where jnienv and native__this are raw JNI pointers. The peer is
        /// looked up with DoNotTransfer because the reference still belongs to the JNI caller.
        /// Reading the virtual property lets a managed override supply the value.
        /// </summary>
        static int n_GetBufferedPercentage(IntPtr jnienv, IntPtr native__this)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.BufferedPercentage;
        }

        /// <summary>
        /// Java method name shared by the cached lookup and by the per-call lookup in the
        /// nonvirtual branch.
        /// </summary>
        const string __id_getBufferedPercentage = "getBufferedPercentage";
        /// <summary>
        /// Method ID cache; IntPtr.Zero means it has not yet been resolved.
        /// </summary>
        static IntPtr id_getBufferedPercentage;

        /// <summary>
        /// Reads the Java int getter. The value comes straight from Java and is not range-checked
        /// here.
        /// </summary>
        public virtual unsafe int BufferedPercentage
        {
            [Register("getBufferedPercentage", "()I", "GetGetBufferedPercentageHandler")]
            get
            {
                if (id_getBufferedPercentage == IntPtr.Zero)
                    id_getBufferedPercentage = JNIEnv.GetMethodID(class_ref, __id_getBufferedPercentage, "()I");
                try
                {

                    // For exactly this bound type, a virtual call lets Java dispatch normally. For
                    // a managed subclass, the call is made nonvirtually on ThresholdClass, so a
                    // subclass override that calls base reaches the Java implementation instead of
                    // recursing back into itself through its own Java stub.
                    if (GetType() == ThresholdType)
                        return JNIEnv.CallIntMethod(Handle, id_getBufferedPercentage);
                    else
                        return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, __id_getBufferedPercentage, "()I"));
                }
                finally
                {
                }
            }
        }


        /// <summary>
        /// Cached delegate for Java-to-managed calls of getCurrentPosition, created on the first
        /// handler request.
        /// </summary>
        static Delegate cb_getCurrentPosition;

        /// <summary>
        /// Builds the wrapper once. Later calls return the stored delegate, so every registration
        /// shares one instance.
        /// </summary>
        static Delegate GetGetCurrentPositionHandler()
        {
            if (cb_getCurrentPosition == null)
                cb_getCurrentPosition = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetCurrentPosition);
            return cb_getCurrentPosition;
        }

        /// <summary>
        /// Resolves the managed peer without taking ownership of the JNI reference, then reads the
        /// virtual CurrentPosition so overrides decide the value returned to Java.
        /// </summary>
        static long n_GetCurrentPosition(IntPtr jnienv, IntPtr native__this)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CurrentPosition;
        }

        const string __id_getCurrentPosition = "getCurrentPosition";
        /// <summary>
        /// Cached method ID for the ()J getter, meaning no arguments and a long result.
        /// </summary>
        static IntPtr id_getCurrentPosition;

        /// <summary>
        /// Returns the 64-bit value from Java getCurrentPosition unchanged.
        /// </summary>
        public virtual unsafe long CurrentPosition
        {
            [Register("getCurrentPosition", "()J", "GetGetCurrentPositionHandler")]
            get
            {
                // Looks up the ID once per process against class_ref; later reads skip the lookup.
                if (id_getCurrentPosition == IntPtr.Zero)
                    id_getCurrentPosition = JNIEnv.GetMethodID(class_ref, __id_getCurrentPosition, "()J");
                try
                {

                    // Same dispatch rule as BufferedPercentage. The nonvirtual branch resolves the
                    // ID again on every call instead of using the cache.
                    if (GetType() == ThresholdType)
                        return JNIEnv.CallLongMethod(Handle, id_getCurrentPosition);
                    else
                        return JNIEnv.CallNonvirtualLongMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, __id_getCurrentPosition, "()J"));
                }
                finally
                {
                }
            }
        }


        /// <summary>
        /// Lazily built delegate that routes Java getDuration calls into the managed property.
        /// </summary>
        static Delegate cb_getDuration;

        /// <summary>
        /// Creates the wrapper on first request only, so repeated wiring of subclasses reuses it.
        /// </summary>
        static Delegate GetGetDurationHandler()
        {
            if (cb_getDuration == null)
                cb_getDuration = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetDuration);
            return cb_getDuration;
        }

        /// <summary>
        /// Looks up the peer with DoNotTransfer and returns the virtual Duration, so a managed
        /// override's value reaches Java.
        /// </summary>
        static long n_GetDuration(IntPtr jnienv, IntPtr native__this)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Duration;
        }

        const string __id_getDuration = "getDuration";
        /// <summary>
        /// Zero until the first Duration read resolves getDuration with signature ()J.
        /// </summary>
        static IntPtr id_getDuration;

        /// <summary>
        /// Returns the Java long from getDuration with no conversion or range check.
        /// </summary>
        public virtual unsafe long Duration
        {
            [Register("getDuration", "()J", "GetGetDurationHandler")]
            get
            {
                // One-time ID resolution against the bound class.
                if (id_getDuration == IntPtr.Zero)
                    id_getDuration = JNIEnv.GetMethodID(class_ref, __id_getDuration, "()J");
                try
                {

                    // Virtual call for the exact type; nonvirtual call on ThresholdClass for
                    // subclasses, so a base call inside an override does not loop.
                    if (GetType() == ThresholdType)
                        return JNIEnv.CallLongMethod(Handle, id_getDuration);
                    else
                        return JNIEnv.CallNonvirtualLongMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, __id_getDuration, "()J"));
                }
                finally
                {
                }
            }
        }


        /// <summary>
        /// Delegate for Java calls of getPlayWhenReady, kept separate from the setter's delegate.
        /// </summary>
        static Delegate cb_getPlayWhenReady;

        /// <summary>
        /// Wraps n_GetPlayWhenReady once so exceptions thrown in managed code are marshalled back
        /// to Java.
        /// </summary>
        static Delegate GetGetPlayWhenReadyHandler()
        {
            if (cb_getPlayWhenReady == null)
                cb_getPlayWhenReady = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_GetPlayWhenReady);
            return cb_getPlayWhenReady;
        }

        /// <summary>
        /// Forwards a Java read of the flag to the virtual getter, so a managed override decides
        /// the boolean Java sees.
        /// </summary>
        static bool n_GetPlayWhenReady(IntPtr jnienv, IntPtr native__this)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PlayWhenReady;
        }

        /// <summary>
        /// Separate delegate for the setter; the _Z suffix follows the JNI signature letter of its
        /// boolean parameter.
        /// </summary>
        static Delegate cb_setPlayWhenReady_Z;

        /// <summary>
        /// Built on first request, like the getter's delegate; both attributes on the property
        /// point to their own handler.
        /// </summary>
        static Delegate GetSetPlayWhenReady_ZHandler()
        {
            if (cb_setPlayWhenReady_Z == null)
                cb_setPlayWhenReady_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetPlayWhenReady_Z);
            return cb_setPlayWhenReady_Z;
        }

        /// <summary>
        /// A Java call of setPlayWhenReady on a managed subclass arrives here and goes through the
        /// property setter, so a managed override of the setter runs.
        /// </summary>
        static void n_SetPlayWhenReady_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PlayWhenReady = p0;
        }

        const string __id_getPlayWhenReady = "getPlayWhenReady";
        /// <summary>
        /// Getter ID cache. The setter uses its own ID field, resolved separately.
        /// </summary>
        static IntPtr id_getPlayWhenReady;

        /// <summary>
        /// Boolean flag read and written through Java getPlayWhenReady and setPlayWhenReady.
        /// Nothing is stored on the managed side, so each read asks Java again.
        /// </summary>
        public virtual unsafe bool PlayWhenReady
        {
            [Register("getPlayWhenReady", "()Z", "GetGetPlayWhenReadyHandler")]
            get
            {
                // First read resolves getPlayWhenReady with signature ()Z, meaning no arguments
                // and a boolean result.
                if (id_getPlayWhenReady == IntPtr.Zero)
                    id_getPlayWhenReady = JNIEnv.GetMethodID(class_ref, __id_getPlayWhenReady, "()Z");
                try
                {

                    // Same virtual/nonvirtual split as the other getters.
                    if (GetType() == ThresholdType)
                        return JNIEnv.CallBooleanMethod(Handle, id_getPlayWhenReady);
                    else
                        return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, __id_getPlayWhenReady, "()Z"));
                }
                finally
                {
                }
            }
            // The setter has its own Register attribute and handler, so Java can override the
            // getter and the setter separately.
            [Register("setPlayWhenReady", "(Z)V", "GetSetPlayWhenReady_ZHandler")]
            set
            {
                // Resolves setPlayWhenReady with signature (Z)V on first write and keeps the ID
                // for later writes.
                if (id_setPlayWhenReady_Z == IntPtr.Zero)
                    id_setPlayWhenReady_Z = JNIEnv.GetMethodID(class_ref, "setPlayWhenReady", "(Z)V");
                try
                {
                    // The single argument is packed into a one-slot JValue array on the stack; it
                    // only has to live for the duration of the JNI call below.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue(value);

                    // Runtime type check giving the same dispatch split as the getter, with __args
                    // passed in both branches.
                    if (((object) this).GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setPlayWhenReady_Z, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setPlayWhenReady", "(Z)V"), __args);
                }
                finally
                {
                }
            }
        }


        /// <summary>
        /// Delegate routing Java getPlaybackState calls to the managed property.
        /// </summary>
        static Delegate cb_getPlaybackState;

        /// <summary>
        /// Lazy, one-time creation like the other handlers; the delegate shape is JNI env, object,
        /// int result.
        /// </summary>
        static Delegate GetGetPlaybackStateHandler()
        {
            if (cb_getPlaybackState == null)
                cb_getPlaybackState = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetPlaybackState);
            return cb_getPlaybackState;
        }

        /// <summary>
        /// Returns the virtual PlaybackState so a managed override supplies the int Java receives.
        /// </summary>
        static int n_GetPlaybackState(IntPtr jnienv, IntPtr native__this)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.PlaybackState;
        }

        const string __id_getPlaybackState = "getPlaybackState";
        /// <summary>
        /// Cached ID for getPlaybackState with signature ()I.
        /// </summary>
        static IntPtr id_getPlaybackState;

        /// <summary>
        /// Returns the raw int from Java without mapping it to an enum, so any comparison with the
        /// State constants is left to callers.
        /// </summary>
        public virtual unsafe int PlaybackState
        {
            [Register("getPlaybackState", "()I", "GetGetPlaybackStateHandler")]
            get
            {
                // Resolved once; later reads reuse the ID.
                if (id_getPlaybackState == IntPtr.Zero)
                    id_getPlaybackState = JNIEnv.GetMethodID(class_ref, __id_getPlaybackState, "()I");
                try
                {

                    // Exact type calls virtually; subclasses call the bound Java implementation
                    // nonvirtually.
                    if (GetType() == ThresholdType)
                        return JNIEnv.CallIntMethod(Handle, id_getPlaybackState);
                    else
                        return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, __id_getPlaybackState, "()I"));
                }
                finally
                {
                }
            }
        }


        /// <summary>
        /// Delegate for Java getSurface calls into a managed override.
        /// </summary>
        static Delegate cb_getSurface;

        /// <summary>
        /// Wraps n_GetSurface on first use; the delegate returns an IntPtr because the result is an
        /// object handle.
        /// </summary>
        static Delegate GetGetSurfaceHandler()
        {
            if (cb_getSurface == null)
                cb_getSurface = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSurface);
            return cb_getSurface;
        }

        /// <summary>
        /// Turns the managed Surface back into a local JNI reference so Java receives a handle it
        /// owns for the current call.
        /// </summary>
        static IntPtr n_GetSurface(IntPtr jnienv, IntPtr native__this)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Surface);
        }

        /// <summary>
        /// Delegate for Java setSurface calls into the managed setter.
        /// </summary>
        static Delegate cb_setSurface_Landroid_view_Surface_;

        /// <summary>
        /// Created once. Its Action shape carries the Surface as a raw handle that n_SetSurface
        /// converts.
        /// </summary>
        static Delegate GetSetSurface_Landroid_view_Surface_Handler()
        {
            if (cb_setSurface_Landroid_view_Surface_ == null)
                cb_setSurface_Landroid_view_Surface_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetSurface_Landroid_view_Surface_);
            return cb_setSurface_Landroid_view_Surface_;
        }

        /// <summary>
        /// The Surface argument is wrapped without taking over its reference; GetObject reuses an
        /// existing managed peer for that Java object when one exists.
        /// </summary>
        static void n_SetSurface_Landroid_view_Surface_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Surface p0 = global::Java.Lang.Object.GetObject<Surface>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Surface = p0;
        }

        /// <summary>
        /// Java method name used by both getter lookups.
        /// </summary>
        const string __id_getSurface = "getSurface";
        /// <summary>
        /// Despite its name, this holds the getter's JNI signature: no arguments, returning
        /// android.view.Surface. The getter passes it to both of its lookups, while the setter
        /// spells out its own signature inline.
        /// </summary>
        const string __id_setSurface = "()Landroid/view/Surface;";
        /// <summary>
        /// Getter ID cache; the setter keeps its ID in a separate field.
        /// </summary>
        static IntPtr id_getSurface;

        /// <summary>
        /// Surface the Java player is given or reports. Every read builds or finds a managed
        /// wrapper for the Java object returned.
        /// </summary>
        public virtual unsafe Surface Surface
        {
            [Register("getSurface", "()Landroid/view/Surface;", "GetGetSurfaceHandler")]
            get
            {
                // First read resolves getSurface using the signature held in __id_setSurface.
                if (id_getSurface == IntPtr.Zero)
                    id_getSurface = JNIEnv.GetMethodID(class_ref, __id_getSurface, __id_setSurface);
                try
                {

                    // CallObjectMethod returns a local reference. TransferLocalRef hands it to the
                    // wrapper, which takes ownership and frees the local reference, so reads do
                    // not pile up local references.
                    if (GetType() == ThresholdType)
                        return global::Java.Lang.Object.GetObject<Surface>(JNIEnv.CallObjectMethod(Handle, id_getSurface), JniHandleOwnership.TransferLocalRef);
                    else
                        return global::Java.Lang.Object.GetObject<Surface>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, __id_getSurface, __id_setSurface)), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            // The setter's Register attribute names its own handler, so Java-side overrides of
            // setSurface route to n_SetSurface.
            [Register("setSurface", "(Landroid/view/Surface;)V", "GetSetSurface_Landroid_view_Surface_Handler")]
            set
            {
                // Resolves setSurface with signature (Landroid/view/Surface;)V on first write.
                if (id_setSurface_Landroid_view_Surface_ == IntPtr.Zero)
                    id_setSurface_Landroid_view_Surface_ = JNIEnv.GetMethodID(class_ref, "setSurface", "(Landroid/view/Surface;)V");
                try
                {
                    // One-slot stack array for the argument, valid only during the JNI call.
                    JValue* __args = stackalloc JValue [1];
                    // The JValue carries the Surface's JNI handle.
                    __args [0] = new JValue(value);

                    // Dispatch split as elsewhere: virtual for the exact type, nonvirtual on
                    // ThresholdClass for subclasses.
                    if (((object) this).GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setSurface_Landroid_view_Surface_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setSurface", "(Landroid/view/Surface;)V"), __args);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Delegate for Java addListener calls routed into a managed AddListener.
        /// </summary>
        static Delegate cb_addListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_;

        /// <summary>
        /// Creates the wrapper once; the long name encodes the JNI parameter type so overloads
        /// would not collide.
        /// </summary>
        static Delegate GetAddListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_Handler()
        {
            if (cb_addListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_ == null)
                cb_addListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_);
            return cb_addListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_;
        }

        /// <summary>
        /// Wraps the incoming listener as IListener. If the Java object has no managed peer, the
        /// IListenerInvoker named in the interface's Register attribute wraps it, so managed code
        /// can call it.
        /// </summary>
        static void n_AddListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ExoVideoPlayer.IListener p0 = global::Java.Lang.Object.GetObject<ExoVideoPlayer.IListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddListener(p0);
        }

        /// <summary>
        /// Delegate for Java blockingClearSurface calls into a managed override.
        /// </summary>
        static Delegate cb_blockingClearSurface;

        /// <summary>
        /// Built on first request and then shared.
        /// </summary>
        static Delegate GetBlockingClearSurfaceHandler()
        {
            if (cb_blockingClearSurface == null)
                cb_blockingClearSurface = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_BlockingClearSurface);
            return cb_blockingClearSurface;
        }

        /// <summary>
        /// Forwards to the virtual method so a managed subclass can replace the Java behaviour.
        /// </summary>
        static void n_BlockingClearSurface(IntPtr jnienv, IntPtr native__this)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.BlockingClearSurface();
        }

        const string __id_blockingClearSurface = "blockingClearSurface";
        /// <summary>
        /// Cached ID for blockingClearSurface with signature ()V.
        /// </summary>
        static IntPtr id_blockingClearSurface;

        /// <summary>
        /// Synchronous JNI call: any waiting happens inside Java on the calling thread before this
        /// method returns.
        /// </summary>
        [Register("blockingClearSurface", "()V", "GetBlockingClearSurfaceHandler")]
        public virtual unsafe void BlockingClearSurface()
        {
            // Resolves the ID on first use only.
            if (id_blockingClearSurface == IntPtr.Zero)
                id_blockingClearSurface = JNIEnv.GetMethodID(class_ref, __id_blockingClearSurface, "()V");
            try
            {
                // Exact type calls virtually; subclasses call the bound implementation
                // nonvirtually, so an override calling base does not recurse.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_blockingClearSurface);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, __id_blockingClearSurface, "()V"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate for Java getSelectedTrackIndex(int) calls.
        /// </summary>
        static Delegate cb_getSelectedTrackIndex_I;

        /// <summary>
        /// The Func shape is JNI env, object, one int argument and an int result.
        /// </summary>
        static Delegate GetGetSelectedTrackIndex_IHandler()
        {
            if (cb_getSelectedTrackIndex_I == null)
                cb_getSelectedTrackIndex_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int>)n_GetSelectedTrackIndex_I);
            return cb_getSelectedTrackIndex_I;
        }

        /// <summary>
        /// Java passes one int, which goes unchanged to GetSelectedTrackIndex; the int result goes
        /// straight back to Java.
        /// </summary>
        static int n_GetSelectedTrackIndex_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetSelectedTrackIndex(p0);
        }

        /// <summary>
        /// Delegate for Java getTracks(int) calls.
        /// </summary>
        static Delegate cb_getTracks_I;

        /// <summary>
        /// Returns IntPtr because the result crosses JNI as an array handle.
        /// </summary>
        static Delegate GetGetTracks_IHandler()
        {
            if (cb_getTracks_I == null)
                cb_getTracks_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_GetTracks_I);
            return cb_getTracks_I;
        }

        /// <summary>
        /// NewArray converts the managed array from GetTracks into a new Java array and returns its
        /// handle to Java.
        /// </summary>
        static IntPtr n_GetTracks_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(__this.GetTracks(p0));
        }

        /// <summary>
        /// Delegate for the onBandwidthSample callback, whose JNI signature (IJJ) means one int and
        /// two longs.
        /// </summary>
        static Delegate cb_onBandwidthSample_IJJ;

        /// <summary>
        /// Wrapped once so a managed exception in the callback is marshalled instead of crossing
        /// into Java unhandled.
        /// </summary>
        static Delegate GetOnBandwidthSample_IJJHandler()
        {
            if (cb_onBandwidthSample_IJJ == null)
                cb_onBandwidthSample_IJJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, long, long>)n_OnBandwidthSample_IJJ);
            return cb_onBandwidthSample_IJJ;
        }

        /// <summary>
        /// Forwards the three numbers in Java order to the virtual OnBandwidthSample.
        /// </summary>
        static void n_OnBandwidthSample_IJJ(IntPtr jnienv, IntPtr native__this, int p0, long p1, long p2)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnBandwidthSample(p0, p1, p2);
        }

        /// <summary>
        /// Delegate for onConsumptionError, which takes an int and a java.io.IOException.
        /// </summary>
        static Delegate cb_onConsumptionError_ILjava_io_IOException_;

        /// <summary>
        /// Created on first request and reused afterwards.
        /// </summary>
        static Delegate GetOnConsumptionError_ILjava_io_IOException_Handler()
        {
            if (cb_onConsumptionError_ILjava_io_IOException_ == null)
                cb_onConsumptionError_ILjava_io_IOException_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_OnConsumptionError_ILjava_io_IOException_);
            return cb_onConsumptionError_ILjava_io_IOException_;
        }

        /// <summary>
        /// The exception handle is wrapped as a managed Java.IO.IOException without taking
        /// ownership, then passed along with the int.
        /// </summary>
        static void n_OnConsumptionError_ILjava_io_IOException_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.IO.IOException p1 = global::Java.Lang.Object.GetObject<global::Java.IO.IOException>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnConsumptionError(p0, p1);
        }

        /// <summary>
        /// Delegate for onCryptoError, whose parameter is a MediaCodec.CryptoException from the
        /// Android media API.
        /// </summary>
        static Delegate cb_onCryptoError_Landroid_media_MediaCodec_CryptoException_;

        /// <summary>
        /// Lazily wrapped like the other callbacks.
        /// </summary>
        static Delegate GetOnCryptoError_Landroid_media_MediaCodec_CryptoException_Handler()
        {
            if (cb_onCryptoError_Landroid_media_MediaCodec_CryptoException_ == null)
                cb_onCryptoError_Landroid_media_MediaCodec_CryptoException_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnCryptoError_Landroid_media_MediaCodec_CryptoException_);
            return cb_onCryptoError_Landroid_media_MediaCodec_CryptoException_;
        }

        /// <summary>
        /// Wraps the crypto exception with DoNotTransfer, so the JNI reference stays with the
        /// caller, and forwards it.
        /// </summary>
        static void n_OnCryptoError_Landroid_media_MediaCodec_CryptoException_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Media.MediaCodec.CryptoException p0 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec.CryptoException>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnCryptoError(p0);
        }

        /// <summary>
        /// Delegate for onDecoderInitialized, which takes a string and two longs.
        /// </summary>
        static Delegate cb_onDecoderInitialized_Ljava_lang_String_JJ;

        /// <summary>
        /// Built once; the string travels as a raw handle until n_OnDecoderInitialized converts it.
        /// </summary>
        static Delegate GetOnDecoderInitialized_Ljava_lang_String_JJHandler()
        {
            if (cb_onDecoderInitialized_Ljava_lang_String_JJ == null)
                cb_onDecoderInitialized_Ljava_lang_String_JJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, long, long>)n_OnDecoderInitialized_Ljava_lang_String_JJ);
            return cb_onDecoderInitialized_Ljava_lang_String_JJ;
        }

        /// <summary>
        /// GetString turns the Java string into a .NET string. DoNotTransfer leaves freeing the JNI
        /// reference to the caller.
        /// </summary>
        static void n_OnDecoderInitialized_Ljava_lang_String_JJ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, long p2)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnDecoderInitialized(p0, p1, p2);
        }

        /// <summary>
        /// Delegate for onDownstreamDiscarded with JNI signature (IIIJ): three ints then a long.
        /// </summary>
        static Delegate cb_onDownstreamDiscarded_IIIJ;

        /// <summary>
        /// One-time creation, reused for every later request.
        /// </summary>
        static Delegate GetOnDownstreamDiscarded_IIIJHandler()
        {
            if (cb_onDownstreamDiscarded_IIIJ == null)
                cb_onDownstreamDiscarded_IIIJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, long>)n_OnDownstreamDiscarded_IIIJ);
            return cb_onDownstreamDiscarded_IIIJ;
        }

        /// <summary>
        /// Forwards the four values in Java order.
        /// </summary>
        static void n_OnDownstreamDiscarded_IIIJ(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, long p3)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnDownstreamDiscarded(p0, p1, p2, p3);
        }

        /// <summary>
        /// Delegate for onDownstreamFormatChanged: an int, a string, then two ints.
        /// </summary>
        static Delegate cb_onDownstreamFormatChanged_ILjava_lang_String_II;

        /// <summary>
        /// Created on first request.
        /// </summary>
        static Delegate GetOnDownstreamFormatChanged_ILjava_lang_String_IIHandler()
        {
            if (cb_onDownstreamFormatChanged_ILjava_lang_String_II == null)
                cb_onDownstreamFormatChanged_ILjava_lang_String_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr, int, int>)n_OnDownstreamFormatChanged_ILjava_lang_String_II);
            return cb_onDownstreamFormatChanged_ILjava_lang_String_II;
        }

        /// <summary>
        /// Converts the string argument with GetString before forwarding; the ints are passed
        /// through unchanged.
        /// </summary>
        static void n_OnDownstreamFormatChanged_ILjava_lang_String_II(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, int p3)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnDownstreamFormatChanged(p0, p1, p2, p3);
        }

        /// <summary>
        /// Delegate for onDrawnToSurface, whose argument is an android.view.Surface.
        /// </summary>
        static Delegate cb_onDrawnToSurface_Landroid_view_Surface_;

        /// <summary>
        /// Lazily wrapped and then shared.
        /// </summary>
        static Delegate GetOnDrawnToSurface_Landroid_view_Surface_Handler()
        {
            if (cb_onDrawnToSurface_Landroid_view_Surface_ == null)
                cb_onDrawnToSurface_Landroid_view_Surface_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnDrawnToSurface_Landroid_view_Surface_);
            return cb_onDrawnToSurface_Landroid_view_Surface_;
        }

        /// <summary>
        /// Wraps the Surface with DoNotTransfer, reusing an existing managed peer when one exists.
        /// </summary>
        static void n_OnDrawnToSurface_Landroid_view_Surface_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.Surface p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Surface>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnDrawnToSurface(p0);
        }

        /// <summary>
        /// Delegate for onDrmSessionManagerError, which carries a java.lang.Exception.
        /// </summary>
        static Delegate cb_onDrmSessionManagerError_Ljava_lang_Exception_;

        /// <summary>
        /// Created once on first request.
        /// </summary>
        static Delegate GetOnDrmSessionManagerError_Ljava_lang_Exception_Handler()
        {
            if (cb_onDrmSessionManagerError_Ljava_lang_Exception_ == null)
                cb_onDrmSessionManagerError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnDrmSessionManagerError_Ljava_lang_Exception_);
            return cb_onDrmSessionManagerError_Ljava_lang_Exception_;
        }

        /// <summary>
        /// The Java exception is wrapped as Java.Lang.Exception, not thrown; it is passed as an
        /// ordinary argument.
        /// </summary>
        static void n_OnDrmSessionManagerError_Ljava_lang_Exception_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnDrmSessionManagerError(p0);
        }

        /// <summary>
        /// Delegate for onDroppedFrames: an int and a long.
        /// </summary>
        static Delegate cb_onDroppedFrames_IJ;

        /// <summary>
        /// Built once and reused.
        /// </summary>
        static Delegate GetOnDroppedFrames_IJHandler()
        {
            if (cb_onDroppedFrames_IJ == null)
                cb_onDroppedFrames_IJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, long>)n_OnDroppedFrames_IJ);
            return cb_onDroppedFrames_IJ;
        }

        /// <summary>
        /// Forwards both values unchanged to the virtual OnDroppedFrames.
        /// </summary>
        static void n_OnDroppedFrames_IJ(IntPtr jnienv, IntPtr native__this, int p0, long p1)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnDroppedFrames(p0, p1);
        }

        /// <summary>
        /// Delegate for onLoadCanceled: an int and a long.
        /// </summary>
        static Delegate cb_onLoadCanceled_IJ;

        /// <summary>
        /// Lazily created like the others.
        /// </summary>
        static Delegate GetOnLoadCanceled_IJHandler()
        {
            if (cb_onLoadCanceled_IJ == null)
                cb_onLoadCanceled_IJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, long>)n_OnLoadCanceled_IJ);
            return cb_onLoadCanceled_IJ;
        }

        /// <summary>
        /// Passes the int and the long straight to OnLoadCanceled.
        /// </summary>
        static void n_OnLoadCanceled_IJ(IntPtr jnienv, IntPtr native__this, int p0, long p1)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnLoadCanceled(p0, p1);
        }

        /// <summary>
        /// Delegate for onLoadCompleted: an int and a long, the same shape as onLoadCanceled.
        /// </summary>
        static Delegate cb_onLoadCompleted_IJ;

        /// <summary>
        /// Created once on first request.
        /// </summary>
        static Delegate GetOnLoadCompleted_IJHandler()
        {
            if (cb_onLoadCompleted_IJ == null)
                cb_onLoadCompleted_IJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, long>)n_OnLoadCompleted_IJ);
            return cb_onLoadCompleted_IJ;
        }

        /// <summary>
        /// Forwards both values to the virtual OnLoadCompleted.
        /// </summary>
        static void n_OnLoadCompleted_IJ(IntPtr jnienv, IntPtr native__this, int p0, long p1)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnLoadCompleted(p0, p1);
        }

        /// <summary>
        /// Delegate for onLoadStarted, whose JNI signature (ILjava/lang/String;IZIIJ)V has seven
        /// parameters: int, string, int, boolean, int, int, long.
        /// </summary>
        static Delegate cb_onLoadStarted_ILjava_lang_String_IZIIJ;

        /// <summary>
        /// The Action type lists the two JNI pointers first, then all seven parameters in Java
        /// order, with the string as a raw handle.
        /// </summary>
        static Delegate GetOnLoadStarted_ILjava_lang_String_IZIIJHandler()
        {
            if (cb_onLoadStarted_ILjava_lang_String_IZIIJ == null)
                cb_onLoadStarted_ILjava_lang_String_IZIIJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr, int, bool, int, int, long>)n_OnLoadStarted_ILjava_lang_String_IZIIJ);
            return cb_onLoadStarted_ILjava_lang_String_IZIIJ;
        }

        /// <summary>
        /// Only the string needs conversion; the other six values go through unchanged, in the same
        /// order.
        /// </summary>
        static void n_OnLoadStarted_ILjava_lang_String_IZIIJ(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, bool p3, int p4, int p5, long p6)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnLoadStarted(p0, p1, p2, p3, p4, p5, p6);
        }

        /// <summary>
        /// Delegate for Java onPlayWhenReadyCommitted calls into a managed override.
        /// </summary>
        static Delegate cb_onPlayWhenReadyCommitted;

        /// <summary>
        /// Wrapped once and shared.
        /// </summary>
        static Delegate GetOnPlayWhenReadyCommittedHandler()
        {
            if (cb_onPlayWhenReadyCommitted == null)
                cb_onPlayWhenReadyCommitted = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnPlayWhenReadyCommitted);
            return cb_onPlayWhenReadyCommitted;
        }

        /// <summary>
        /// Calls the virtual method so a managed subclass's override runs instead of the Java one.
        /// </summary>
        static void n_OnPlayWhenReadyCommitted(IntPtr jnienv, IntPtr native__this)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPlayWhenReadyCommitted();
        }

        const string __id_onPlayWhenReadyCommitted = "onPlayWhenReadyCommitted";
        /// <summary>
        /// Cached ID for onPlayWhenReadyCommitted with signature ()V.
        /// </summary>
        static IntPtr id_onPlayWhenReadyCommitted;

        /// <summary>
        /// Managed code can call this too. With no state checks here, each call goes straight to
        /// Java.
        /// </summary>
        [Register("onPlayWhenReadyCommitted", "()V", "GetOnPlayWhenReadyCommittedHandler")]
        public virtual unsafe void OnPlayWhenReadyCommitted()
        {
            // One-time ID lookup against class_ref.
            if (id_onPlayWhenReadyCommitted == IntPtr.Zero)
                id_onPlayWhenReadyCommitted = JNIEnv.GetMethodID(class_ref, __id_onPlayWhenReadyCommitted, "()V");
            try
            {
                // Virtual call for the exact type; nonvirtual on ThresholdClass for subclasses, so
                // an override calling base does not loop back through Java.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onPlayWhenReadyCommitted);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, __id_onPlayWhenReadyCommitted, "()V"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate for onPlayerStateChanged with signature (ZI): a boolean then an int.
        /// </summary>
        static Delegate cb_onPlayerStateChanged_ZI;

        /// <summary>
        /// Created on first request.
        /// </summary>
        static Delegate GetOnPlayerStateChanged_ZIHandler()
        {
            if (cb_onPlayerStateChanged_ZI == null)
                cb_onPlayerStateChanged_ZI = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool, int>)n_OnPlayerStateChanged_ZI);
            return cb_onPlayerStateChanged_ZI;
        }

        /// <summary>
        /// Forwards the boolean and the int unchanged in that order.
        /// </summary>
        static void n_OnPlayerStateChanged_ZI(IntPtr jnienv, IntPtr native__this, bool p0, int p1)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPlayerStateChanged(p0, p1);
        }

        /// <summary>
        /// Delegate for onText, whose single argument is a string.
        /// </summary>
        static Delegate cb_onText_Ljava_lang_String_;

        /// <summary>
        /// Built once and reused.
        /// </summary>
        static Delegate GetOnText_Ljava_lang_String_Handler()
        {
            if (cb_onText_Ljava_lang_String_ == null)
                cb_onText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnText_Ljava_lang_String_);
            return cb_onText_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java string with GetString, leaving the reference with the caller, and
        /// forwards it.
        /// </summary>
        static void n_OnText_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnText(p0);
        }

        /// <summary>
        /// Delegate for onUpstreamDiscarded: three ints and a long, the same shape as
        /// onDownstreamDiscarded.
        /// </summary>
        static Delegate cb_onUpstreamDiscarded_IIIJ;

        /// <summary>
        /// Lazily created.
        /// </summary>
        static Delegate GetOnUpstreamDiscarded_IIIJHandler()
        {
            if (cb_onUpstreamDiscarded_IIIJ == null)
                cb_onUpstreamDiscarded_IIIJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, int, long>)n_OnUpstreamDiscarded_IIIJ);
            return cb_onUpstreamDiscarded_IIIJ;
        }

        /// <summary>
        /// Passes all four values in Java order.
        /// </summary>
        static void n_OnUpstreamDiscarded_IIIJ(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, long p3)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnUpstreamDiscarded(p0, p1, p2, p3);
        }

        /// <summary>
        /// Delegate for onUpstreamError: an int and a java.io.IOException.
        /// </summary>
        static Delegate cb_onUpstreamError_ILjava_io_IOException_;

        /// <summary>
        /// Created once on first request.
        /// </summary>
        static Delegate GetOnUpstreamError_ILjava_io_IOException_Handler()
        {
            if (cb_onUpstreamError_ILjava_io_IOException_ == null)
                cb_onUpstreamError_ILjava_io_IOException_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_OnUpstreamError_ILjava_io_IOException_);
            return cb_onUpstreamError_ILjava_io_IOException_;
        }

        /// <summary>
        /// Wraps the IOException handle without ownership and forwards it as an argument.
        /// </summary>
        static void n_OnUpstreamError_ILjava_io_IOException_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.IO.IOException p1 = global::Java.Lang.Object.GetObject<global::Java.IO.IOException>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnUpstreamError(p0, p1);
        }

        /// <summary>
        /// Delegate for onVideoSizeChanged with signature (IIF): two ints and a float.
        /// </summary>
        static Delegate cb_onVideoSizeChanged_IIF;

        /// <summary>
        /// Built on first use.
        /// </summary>
        static Delegate GetOnVideoSizeChanged_IIFHandler()
        {
            if (cb_onVideoSizeChanged_IIF == null)
                cb_onVideoSizeChanged_IIF = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, float>)n_OnVideoSizeChanged_IIF);
            return cb_onVideoSizeChanged_IIF;
        }

        /// <summary>
        /// Forwards the two ints and the float unchanged.
        /// </summary>
        static void n_OnVideoSizeChanged_IIF(IntPtr jnienv, IntPtr native__this, int p0, int p1, float p2)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnVideoSizeChanged(p0, p1, p2);
        }

        /// <summary>
        /// Delegate for Java prepare calls into a managed override.
        /// </summary>
        static Delegate cb_prepare;

        /// <summary>
        /// Created once.
        /// </summary>
        static Delegate GetPrepareHandler()
        {
            if (cb_prepare == null)
                cb_prepare = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Prepare);
            return cb_prepare;
        }

        /// <summary>
        /// Runs the virtual Prepare so managed overrides take effect.
        /// </summary>
        static void n_Prepare(IntPtr jnienv, IntPtr native__this)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Prepare();
        }

        const string __id_prepare = "prepare";
        /// <summary>
        /// Cached ID for prepare with signature ()V.
        /// </summary>
        static IntPtr id_prepare;

        /// <summary>
        /// Calls Java prepare(). No state is checked here, so a call before setting a Surface or
        /// after Release is passed straight to Java.
        /// </summary>
        [Register("prepare", "()V", "GetPrepareHandler")]
        public virtual unsafe void Prepare()
        {
            // Resolves the ID on first call only.
            if (id_prepare == IntPtr.Zero)
                id_prepare = JNIEnv.GetMethodID(class_ref, __id_prepare, "()V");
            try
            {
                // Usual virtual/nonvirtual split on the runtime type.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_prepare);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, __id_prepare, "()V"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate for Java release calls into a managed override.
        /// </summary>
        static Delegate cb_release;

        /// <summary>
        /// Wrapped once on first request.
        /// </summary>
        static Delegate GetReleaseHandler()
        {
            if (cb_release == null)
                cb_release = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Release);
            return cb_release;
        }

        /// <summary>
        /// Calls the virtual Release, so a managed override handles Java-side release requests.
        /// </summary>
        static void n_Release(IntPtr jnienv, IntPtr native__this)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Release();
        }

        const string __id_release = "release";
        /// <summary>
        /// Cached ID for release with signature ()V.
        /// </summary>
        static IntPtr id_release;

        /// <summary>
        /// Only invokes Java release(). It does not dispose this managed wrapper or free its JNI
        /// reference, so Dispose is still a separate step.
        /// </summary>
        [Register("release", "()V", "GetReleaseHandler")]
        public virtual unsafe void Release()
        {
            // One-time ID resolution.
            if (id_release == IntPtr.Zero)
                id_release = JNIEnv.GetMethodID(class_ref, __id_release, "()V");
            try
            {
                // Exact type calls virtually; subclasses call the bound implementation
                // nonvirtually.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_release);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, __id_release, "()V"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Delegate for Java removeListener calls routed to a managed RemoveListener.
        /// </summary>
        static Delegate cb_removeListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_;

        /// <summary>
        /// Created once and reused.
        /// </summary>
        static Delegate GetRemoveListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_Handler()
        {
            if (cb_removeListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_ == null)
                cb_removeListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_);
            return cb_removeListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_;
        }

        /// <summary>
        /// Wraps the listener as IListener in the same way as n_AddListener, so the same Java
        /// object maps to the same managed peer on both paths.
        /// </summary>
        static void n_RemoveListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ExoVideoPlayer.IListener p0 = global::Java.Lang.Object.GetObject<ExoVideoPlayer.IListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveListener(p0);
        }

        /// <summary>
        /// Delegate for seekTo(long).
        /// </summary>
        static Delegate cb_seekTo_J;

        /// <summary>
        /// Built on first request.
        /// </summary>
        static Delegate GetSeekTo_JHandler()
        {
            if (cb_seekTo_J == null)
                cb_seekTo_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_SeekTo_J);
            return cb_seekTo_J;
        }

        /// <summary>
        /// Passes the long position to SeekTo unchanged; nothing here checks it against Duration.
        /// </summary>
        static void n_SeekTo_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SeekTo(p0);
        }

        /// <summary>
        /// Delegate for selectTrack(int, int).
        /// </summary>
        static Delegate cb_selectTrack_II;

        /// <summary>
        /// Lazily wrapped.
        /// </summary>
        static Delegate GetSelectTrack_IIHandler()
        {
            if (cb_selectTrack_II == null)
                cb_selectTrack_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int>)n_SelectTrack_II);
            return cb_selectTrack_II;
        }

        /// <summary>
        /// Forwards both ints to SelectTrack in Java order.
        /// </summary>
        static void n_SelectTrack_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SelectTrack(p0, p1);
        }

        /// <summary>
        /// Delegate for setBackgrounded(boolean).
        /// </summary>
        static Delegate cb_setBackgrounded_Z;

        /// <summary>
        /// Created once and shared.
        /// </summary>
        static Delegate GetSetBackgrounded_ZHandler()
        {
            if (cb_setBackgrounded_Z == null)
                cb_setBackgrounded_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetBackgrounded_Z);
            return cb_setBackgrounded_Z;
        }

        /// <summary>
        /// Forwards the boolean unchanged.
        /// </summary>
        static void n_SetBackgrounded_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetBackgrounded(p0);
        }

        /// <summary>
        /// Delegate for Java setInfoListener calls into a managed SetInfoListener.
        /// </summary>
        static Delegate cb_setInfoListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_InfoListener_;

        /// <summary>
        /// Built on first request.
        /// </summary>
        static Delegate GetSetInfoListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_InfoListener_Handler()
        {
            if (cb_setInfoListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_InfoListener_ == null)
                cb_setInfoListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_InfoListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetInfoListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_InfoListener_);
            return cb_setInfoListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_InfoListener_;
        }

        /// <summary>
        /// Wraps the listener as IInfoListener. When it is one of this file's
        /// IInfoListenerImplementor objects, GetObject returns that existing managed peer.
        /// </summary>
        static void n_SetInfoListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_InfoListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ExoVideoPlayer.IInfoListener p0 = global::Java.Lang.Object.GetObject<ExoVideoPlayer.IInfoListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetInfoListener(p0);
        }

        /// <summary>
        /// Delegate for setMetadataListener, whose parameter is an Id3MetadataListener.
        /// </summary>
        static Delegate cb_setMetadataListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Id3MetadataListener_;

        /// <summary>
        /// Lazily created.
        /// </summary>
        static Delegate GetSetMetadataListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Id3MetadataListener_Handler()
        {
            if (cb_setMetadataListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Id3MetadataListener_ == null)
                cb_setMetadataListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Id3MetadataListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetMetadataListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Id3MetadataListener_);
            return cb_setMetadataListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Id3MetadataListener_;
        }

        /// <summary>
        /// Wraps the handle as IId3MetadataListener, through an existing peer or an invoker, then
        /// forwards it.
        /// </summary>
        static void n_SetMetadataListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Id3MetadataListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ExoVideoPlayer.IId3MetadataListener p0 = global::Java.Lang.Object.GetObject<ExoVideoPlayer.IId3MetadataListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetMetadataListener(p0);
        }

        /// <summary>
        /// Delegate for setTextListener.
        /// </summary>
        static Delegate cb_setTextListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_TextListener_;

        /// <summary>
        /// Created once.
        /// </summary>
        static Delegate GetSetTextListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_TextListener_Handler()
        {
            if (cb_setTextListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_TextListener_ == null)
                cb_setTextListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_TextListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetTextListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_TextListener_);
            return cb_setTextListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_TextListener_;
        }

        /// <summary>
        /// Wraps the handle as ITextListener and passes it to the managed SetTextListener.
        /// </summary>
        static void n_SetTextListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_TextListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ExoVideoPlayer __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ExoVideoPlayer.ITextListener p0 = global::Java.Lang.Object.GetObject<ExoVideoPlayer.ITextListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetTextListener(p0);
        }

        /// <summary>
        /// Builds an IListenerImplementor with this player as sender, in the same shape as the
        /// factories the events below hand to EventHelper.
        /// </summary>
        private IListenerImplementor __CreateIListenerImplementor()
        {
            return new IListenerImplementor(this);
        }

        /// <summary>
        /// One of seven events backed by the info listener. Each attaches to its own handler field
        /// on the shared IInfoListenerImplementor.
        /// </summary>
        public event EventHandler<AudioFormatEnabledEventArgs> AudioFormatEnabled
        {
            add
            {
                // If weak_implementor_SetInfoListener holds no live implementor, EventHelper
                // builds one with __CreateIInfoListenerImplementor, registers it through
                // SetInfoListener and stores it weakly. It then adds value to
                // OnAudioFormatEnabledHandler, so later subscribers to any info event reuse the
                // same implementor.
                EventHelper.AddEventHandler<IInfoListener, IInfoListenerImplementor>(ref weak_implementor_SetInfoListener, __CreateIInfoListenerImplementor, SetInfoListener, __h => __h.OnAudioFormatEnabledHandler += value);
            }
            remove
            {
                // Removes value. If __IsEmpty then reports all seven handler fields as null, the
                // lambda calls SetInfoListener(null) and the weak slot is cleared; while any info
                // event still has a subscriber, the listener stays registered.
                EventHelper.RemoveEventHandler<IInfoListener, IInfoListenerImplementor>(ref weak_implementor_SetInfoListener, IInfoListenerImplementor.__IsEmpty, __v => SetInfoListener(null), __h => __h.OnAudioFormatEnabledHandler -= value);
            }
        }

        /// <summary>
        /// Raised from OnBandwidthSample on the shared info implementor, with the int and two longs
        /// in BandwidthSampleEventArgs.
        /// </summary>
        public event EventHandler<BandwidthSampleEventArgs> BandwidthSample
        {
            add
            {
                // Shares the info implementor. Subscribing here when another info event already
                // has handlers does not call SetInfoListener again.
                EventHelper.AddEventHandler<IInfoListener, IInfoListenerImplementor>(ref weak_implementor_SetInfoListener, __CreateIInfoListenerImplementor, SetInfoListener, __h => __h.OnBandwidthSampleHandler += value);
            }
            remove
            {
                // Java stays attached until the bandwidth handler and the other six info handlers
                // are all gone.
                EventHelper.RemoveEventHandler<IInfoListener, IInfoListenerImplementor>(ref weak_implementor_SetInfoListener, IInfoListenerImplementor.__IsEmpty, __v => SetInfoListener(null), __h => __h.OnBandwidthSampleHandler -= value);
            }
        }

        /// <summary>
        /// Raised from OnDecoderInitialized with the string and two longs.
        /// </summary>
        public event EventHandler<DecoderInitializedEventArgs> DecoderInitialized
        {
            add
            {
                // Reuses or creates the shared info implementor, then adds to its decoder handler.
                EventHelper.AddEventHandler<IInfoListener, IInfoListenerImplementor>(ref weak_implementor_SetInfoListener, __CreateIInfoListenerImplementor, SetInfoListener, __h => __h.OnDecoderInitializedHandler += value);
            }
            remove
            {
                // Unregisters the info listener from Java only when this was the last info handler
                // of any kind.
                EventHelper.RemoveEventHandler<IInfoListener, IInfoListenerImplementor>(ref weak_implementor_SetInfoListener, IInfoListenerImplementor.__IsEmpty, __v => SetInfoListener(null), __h => __h.OnDecoderInitializedHandler -= value);
            }
        }

        /// <summary>
        /// Raised from OnDroppedFrames with an int and a long.
        /// </summary>
        public event EventHandler<DroppedFramesEventArgs> DroppedFrames
        {
            add
            {
                // Same add path: one implementor per player for all info events.
                EventHelper.AddEventHandler<IInfoListener, IInfoListenerImplementor>(ref weak_implementor_SetInfoListener, __CreateIInfoListenerImplementor, SetInfoListener, __h => __h.OnDroppedFramesHandler += value);
            }
            remove
            {
                // Same remove path: the Java registration is dropped only on the last info
                // handler.
                EventHelper.RemoveEventHandler<IInfoListener, IInfoListenerImplementor>(ref weak_implementor_SetInfoListener, IInfoListenerImplementor.__IsEmpty, __v => SetInfoListener(null), __h => __h.OnDroppedFramesHandler -= value);
            }
        }

        /// <summary>
        /// Raised from OnLoadCompleted with an int and a long.
        /// </summary>
        public event EventHandler<LoadCompletedEventArgs> LoadCompleted
        {
            add
            {
                // Adds to OnLoadCompletedHandler on the shared info implementor.
                EventHelper.AddEventHandler<IInfoListener, IInfoListenerImplementor>(ref weak_implementor_SetInfoListener, __CreateIInfoListenerImplementor, SetInfoListener, __h => __h.OnLoadCompletedHandler += value);
            }
            remove
            {
                // Removal leaves the implementor registered while any other info handler remains.
                EventHelper.RemoveEventHandler<IInfoListener, IInfoListenerImplementor>(ref weak_implementor_SetInfoListener, IInfoListenerImplementor.__IsEmpty, __v => SetInfoListener(null), __h => __h.OnLoadCompletedHandler -= value);
            }
        }

        /// <summary>
        /// Raised from OnLoadStarted with all seven parameters in LoadStartedEventArgs.
        /// </summary>
        public event EventHandler<LoadStartedEventArgs> LoadStarted
        {
            add
            {
                // Creates and registers the info implementor if needed, then adds to its
                // load-started handler.
                EventHelper.AddEventHandler<IInfoListener, IInfoListenerImplementor>(ref weak_implementor_SetInfoListener, __CreateIInfoListenerImplementor, SetInfoListener, __h => __h.OnLoadStartedHandler += value);
            }
            remove
            {
                // Passes __IsEmpty so EventHelper can tell when the last info handler has been
                // removed.
                EventHelper.RemoveEventHandler<IInfoListener, IInfoListenerImplementor>(ref weak_implementor_SetInfoListener, IInfoListenerImplementor.__IsEmpty, __v => SetInfoListener(null), __h => __h.OnLoadStartedHandler -= value);
            }
        }

        /// <summary>
        /// Raised from OnVideoFormatEnabled with a string and two ints.
        /// </summary>
        public event EventHandler<VideoFormatEnabledEventArgs> VideoFormatEnabled
        {
            add
            {
                // Same shared-implementor add path as the other info events.
                EventHelper.AddEventHandler<IInfoListener, IInfoListenerImplementor>(ref weak_implementor_SetInfoListener, __CreateIInfoListenerImplementor, SetInfoListener, __h => __h.OnVideoFormatEnabledHandler += value);
            }
            remove
            {
                // Same remove path; SetInfoListener(null) runs only when all seven handler fields
                // are null.
                EventHelper.RemoveEventHandler<IInfoListener, IInfoListenerImplementor>(ref weak_implementor_SetInfoListener, IInfoListenerImplementor.__IsEmpty, __v => SetInfoListener(null), __h => __h.OnVideoFormatEnabledHandler -= value);
            }
        }

        /// <summary>
        /// Factory EventHelper calls on first subscription; the player becomes the sender of every
        /// info event.
        /// </summary>
        private IInfoListenerImplementor __CreateIInfoListenerImplementor()
        {
            return new IInfoListenerImplementor(this);
        }

        /// <summary>
        /// Backed by its own implementor slot, so metadata subscriptions never disturb the info or
        /// text registrations.
        /// </summary>
        public event EventHandler<Id3MetadataEventArgs> Metadata
        {
            add
            {
                // First subscriber creates an IId3MetadataListenerImplementor and registers it
                // through SetMetadataListener; later subscribers only combine into its Handler.
                EventHelper.AddEventHandler<IId3MetadataListener, IId3MetadataListenerImplementor>(ref weak_implementor_SetMetadataListener, __CreateIId3MetadataListenerImplementor, SetMetadataListener, __h => __h.Handler += value);
            }
            remove
            {
                // When Handler becomes null, SetMetadataListener(null) detaches it on the Java
                // side.
                EventHelper.RemoveEventHandler<IId3MetadataListener, IId3MetadataListenerImplementor>(ref weak_implementor_SetMetadataListener, IId3MetadataListenerImplementor.__IsEmpty, __v => SetMetadataListener(null), __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory for the metadata implementor, with this player as sender.
        /// </summary>
        private IId3MetadataListenerImplementor __CreateIId3MetadataListenerImplementor()
        {
            return new IId3MetadataListenerImplementor(this);
        }

        /// <summary>
        /// Text event with its own implementor slot and a single Handler field.
        /// </summary>
        public event EventHandler<TextEventArgs> Text
        {
            add
            {
                // Registers the text implementor through SetTextListener on first subscription
                // only.
                EventHelper.AddEventHandler<ITextListener, ITextListenerImplementor>(ref weak_implementor_SetTextListener, __CreateITextListenerImplementor, SetTextListener, __h => __h.Handler += value);
            }
            remove
            {
                // Calls SetTextListener(null) once the last text handler is removed.
                EventHelper.RemoveEventHandler<ITextListener, ITextListenerImplementor>(ref weak_implementor_SetTextListener, ITextListenerImplementor.__IsEmpty, __v => SetTextListener(null), __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory for the text implementor, with this player as sender.
        /// </summary>
        private ITextListenerImplementor __CreateITextListenerImplementor()
        {
            return new ITextListenerImplementor(this);
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='bf.cloud.android.modules.player.exoplayer']/interface[@name='ExoVideoPlayer.Id3MetadataListener']"
        [Register("bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$Id3MetadataListener", "", "EVVONEX.Cloud.Android.Modules.Player.Exoplayer.ExoVideoPlayer/IId3MetadataListenerInvoker")]
        public interface IId3MetadataListener : IJavaObject, IDisposable
        {

            // Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.player.exoplayer']/interface[@name='ExoVideoPlayer.Id3MetadataListener']/method[@name='onId3Metadata' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
            [Register("onId3Metadata", "(Ljava/util/Map;)V", "GetOnId3Metadata_Ljava_util_Map_Handler:EVVONEX.Cloud.Android.Modules.Player.Exoplayer.ExoVideoPlayer/IId3MetadataListenerInvoker, Velnelor.Droid.Binding")]
            void OnId3Metadata(IDictionary<string, global::Java.Lang.Object> p0);

        }

        [global::Android.Runtime.Register("bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$Id3MetadataListener", DoNotGenerateAcw = true)]
        internal partial class IId3MetadataListenerInvoker : global::Java.Lang.Object, IId3MetadataListener
        {
            /// <summary>
            /// Resolved once, when the invoker type is first used, and then kept; Validate tests
            /// handles against this interface class.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass("bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$Id3MetadataListener");

            /// <summary>
            /// Global reference to the wrapped object's concrete Java class. This instance owns it
            /// and frees it in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Validate runs before the base constructor, so a handle that does not implement the
            /// Java interface throws InvalidCastException before any wrapper exists.
            /// </summary>
            public IId3MetadataListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // GetObjectClass yields a local reference that is only valid in the current JNI
                // frame. It is promoted to a global reference so ThresholdClass stays valid later,
                // and the local reference is deleted straight away.
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Resolves a handle to IId3MetadataListener, reusing a managed peer when there is one
            /// and building this invoker otherwise.
            /// </summary>
            public static IId3MetadataListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IId3MetadataListener>(handle, transfer);
            }

            /// <summary>
            /// Returns the handle unchanged on success. The error message names the handle's actual
            /// Java class and the interface it failed to match.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "bf.cloud.android.modules.player.exoplayer.ExoVideoPlayer.Id3MetadataListener"));
                return handle;
            }

            /// <summary>
            /// Deleting the global reference and zeroing the field lets a second Dispose skip the
            /// delete instead of freeing twice; the base dispose runs last.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// The concrete class rather than the interface, so calls through an invoker dispatch
            /// on the object's real implementation.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return class_ref;
                }
            }

            /// <summary>
            /// Marks the invoker itself as the threshold type, so calls made through an invoker use
            /// virtual dispatch.
            /// </summary>
            protected override System.Type ThresholdType
            {
                get
                {
                    return typeof(IId3MetadataListenerInvoker);
                }
            }

            /// <summary>
            /// Delegate that lets Java call onId3Metadata on a managed implementation of the
            /// interface.
            /// </summary>
            static Delegate cb_onId3Metadata_Ljava_util_Map_;

            /// <summary>
            /// Named in the interface method's Register attribute, which is how the runtime finds
            /// it for managed implementors; the delegate is built once.
            /// </summary>
            static Delegate GetOnId3Metadata_Ljava_util_Map_Handler()
            {
                if (cb_onId3Metadata_Ljava_util_Map_ == null)
                    cb_onId3Metadata_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnId3Metadata_Ljava_util_Map_);
                return cb_onId3Metadata_Ljava_util_Map_;
            }

            /// <summary>
            /// The map handle is presented as an IDictionary through JavaDictionary without taking
            /// over the reference. The call then lands on the managed implementation, which for
            /// IId3MetadataListenerImplementor raises the Metadata event.
            /// </summary>
            static void n_OnId3Metadata_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                IId3MetadataListener __this = global::Java.Lang.Object.GetObject<IId3MetadataListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                IDictionary<string, global::Java.Lang.Object> p0 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnId3Metadata(p0);
            }
        }

        /// <summary>EventArgs for HandlerEvent.</summary>
        public class Id3MetadataEventArgs : global::System.EventArgs
        {

            /// <summary>Create new Id3MetadataEventArgs instance.</summary>
            public Id3MetadataEventArgs(IDictionary<string, global::Java.Lang.Object> p0)
            {
                // Holds the map as passed to OnId3Metadata; the property returns that same
                // instance.
                this.p0 = p0;
            }
            /// <summary>
            /// Set only in the constructor, so the args object does not change after creation.
            /// </summary>
            IDictionary<string, global::Java.Lang.Object> p0;

            /// <summary>Event parameter HandlerEvent.P0.</summary>
            public IDictionary<string, global::Java.Lang.Object> P0
            {
                get { return p0; }
            }
        }

        /// <summary>
        /// Registered under its own Java type name so that a Java class exists for it. That Java
        /// class implements the listener interface and forwards its method into the managed
        /// OnId3Metadata.
        /// </summary>
        [global::Android.Runtime.Register("mono/bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer_Id3MetadataListenerImplementor")]
        internal sealed class IId3MetadataListenerImplementor : global::Java.Lang.Object, ExoVideoPlayer.IId3MetadataListener
        {
            /// <summary>
            /// Object passed as sender to every handler; the factories pass the player.
            /// </summary>
            object sender;

            /// <summary>
            /// Multicast delegate. Null means no subscribers, which is the condition __IsEmpty
            /// reports.
            /// </summary>
            public EventHandler<Id3MetadataEventArgs> Handler;

            /// <summary>
            /// StartCreateInstance allocates the Java peer of the registered class and its local
            /// reference goes to the base with TransferLocalRef. FinishCreateInstance then runs the
            /// ()V constructor on that handle, so the Java constructor only runs once the managed
            /// object is bound to it.
            /// </summary>
            public IId3MetadataListenerImplementor(object sender)
                : base(
                    global::Android.Runtime.JNIEnv.StartCreateInstance("mono/bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer_Id3MetadataListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
                // Stored after the peer exists; a callback arriving before this line would see a
                // null sender.
                this.sender = sender;
            }

            /// <summary>
            /// Copies Handler into a local before testing it, so an unsubscribe on another thread
            /// between the test and the call cannot lead to a null call; each callback gets a fresh
            /// EventArgs.
            /// </summary>
            public void OnId3Metadata(IDictionary<string, global::Java.Lang.Object> p0)
            {
                var __h = Handler;
                if (__h != null)
                    __h(sender, new Id3MetadataEventArgs(p0));
            }

            /// <summary>
            /// Passed to EventHelper.RemoveEventHandler as the test for detaching the Java
            /// listener.
            /// </summary>
            internal static bool __IsEmpty(IId3MetadataListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='bf.cloud.android.modules.player.exoplayer']/interface[@name='ExoVideoPlayer.InfoListener']"
        [Register("bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$InfoListener", "", "EVVONEX.Cloud.Android.Modules.Player.Exoplayer.ExoVideoPlayer/IInfoListenerInvoker")]
        public interface IInfoListener : IJavaObject, IDisposable
        {

            // Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.player.exoplayer']/interface[@name='ExoVideoPlayer.InfoListener']/method[@name='onAudioFormatEnabled' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
            [Register("onAudioFormatEnabled", "(Ljava/lang/String;II)V", "GetOnAudioFormatEnabled_Ljava_lang_String_IIHandler:EVVONEX.Cloud.Android.Modules.Player.Exoplayer.ExoVideoPlayer/IInfoListenerInvoker, Velnelor.Droid.Binding")]
            void OnAudioFormatEnabled(string p0, int p1, int p2);

            // Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.player.exoplayer']/interface[@name='ExoVideoPlayer.InfoListener']/method[@name='onBandwidthSample' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
            [Register("onBandwidthSample", "(IJJ)V", "GetOnBandwidthSample_IJJHandler:EVVONEX.Cloud.Android.Modules.Player.Exoplayer.ExoVideoPlayer/IInfoListenerInvoker, Velnelor.Droid.Binding")]
            void OnBandwidthSample(int p0, long p1, long p2);

            // Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.player.exoplayer']/interface[@name='ExoVideoPlayer.InfoListener']/method[@name='onDecoderInitialized' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
            [Register("onDecoderInitialized", "(Ljava/lang/String;JJ)V", "GetOnDecoderInitialized_Ljava_lang_String_JJHandler:EVVONEX.Cloud.Android.Modules.Player.Exoplayer.ExoVideoPlayer/IInfoListenerInvoker, Velnelor.Droid.Binding")]
            void OnDecoderInitialized(string p0, long p1, long p2);

            // Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.player.exoplayer']/interface[@name='ExoVideoPlayer.InfoListener']/method[@name='onDroppedFrames' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
            [Register("onDroppedFrames", "(IJ)V", "GetOnDroppedFrames_IJHandler:EVVONEX.Cloud.Android.Modules.Player.Exoplayer.ExoVideoPlayer/IInfoListenerInvoker, Velnelor.Droid.Binding")]
            void OnDroppedFrames(int p0, long p1);

            // Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.player.exoplayer']/interface[@name='ExoVideoPlayer.InfoListener']/method[@name='onLoadCompleted' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
            [Register("onLoadCompleted", "(IJ)V", "GetOnLoadCompleted_IJHandler:EVVONEX.Cloud.Android.Modules.Player.Exoplayer.ExoVideoPlayer/IInfoListenerInvoker, Velnelor.Droid.Binding")]
            void OnLoadCompleted(int p0, long p1);

            // Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.player.exoplayer']/interface[@name='ExoVideoPlayer.InfoListener']/method[@name='onLoadStarted' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='long']]"
            [Register("onLoadStarted", "(ILjava/lang/String;IZIIJ)V", "GetOnLoadStarted_ILjava_lang_String_IZIIJHandler:EVVONEX.Cloud.Android.Modules.Player.Exoplayer.ExoVideoPlayer/IInfoListenerInvoker, Velnelor.Droid.Binding")]
            void OnLoadStarted(int p0, string p1, int p2, bool p3, int p4, int p5, long p6);

            // Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.player.exoplayer']/interface[@name='ExoVideoPlayer.InfoListener']/method[@name='onVideoFormatEnabled' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
            [Register("onVideoFormatEnabled", "(Ljava/lang/String;II)V", "GetOnVideoFormatEnabled_Ljava_lang_String_IIHandler:EVVONEX.Cloud.Android.Modules.Player.Exoplayer.ExoVideoPlayer/IInfoListenerInvoker, Velnelor.Droid.Binding")]
            void OnVideoFormatEnabled(string p0, int p1, int p2);

        }

        [global::Android.Runtime.Register("bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$InfoListener", DoNotGenerateAcw = true)]
        internal partial class IInfoListenerInvoker : global::Java.Lang.Object, IInfoListener
        {
            /// <summary>
            /// Interface class for the info listener, looked up once and used only by Validate.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass("bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$InfoListener");

            /// <summary>
            /// Per-instance global reference to the wrapped object's concrete class, released in
            /// Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Rejects handles that are not instances of the Java info-listener interface before
            /// the base wrapper is built.
            /// </summary>
            public IInfoListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // Local class reference promoted to a global one so it outlives this JNI frame,
                // then the local reference is released.
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Handle-to-interface lookup that reuses existing peers.
            /// </summary>
            public static IInfoListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IInfoListener>(handle, transfer);
            }

            /// <summary>
            /// Throws InvalidCastException naming both the actual Java class and the expected
            /// interface; a matching handle passes through unchanged.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "bf.cloud.android.modules.player.exoplayer.ExoVideoPlayer.InfoListener"));
                return handle;
            }

            /// <summary>
            /// Frees the class reference once and zeroes it, making repeated Dispose calls
            /// harmless, then disposes the base.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Concrete runtime class of the wrapped listener, used for nonvirtual calls.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return class_ref;
                }
            }

            /// <summary>
            /// The invoker's own type, so calls through it are treated as calls on the exact bound
            /// type.
            /// </summary>
            protected override System.Type ThresholdType
            {
                get
                {
                    return typeof(IInfoListenerInvoker);
                }
            }

            /// <summary>
            /// Delegate for onAudioFormatEnabled on managed IInfoListener implementations.
            /// </summary>
            static Delegate cb_onAudioFormatEnabled_Ljava_lang_String_II;

            /// <summary>
            /// Built on first request; the string arrives as a raw handle.
            /// </summary>
            static Delegate GetOnAudioFormatEnabled_Ljava_lang_String_IIHandler()
            {
                if (cb_onAudioFormatEnabled_Ljava_lang_String_II == null)
                    cb_onAudioFormatEnabled_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int>)n_OnAudioFormatEnabled_Ljava_lang_String_II);
                return cb_onAudioFormatEnabled_Ljava_lang_String_II;
            }

            /// <summary>
            /// Converts the string with GetString and forwards it with the two ints in Java order.
            /// </summary>
            static void n_OnAudioFormatEnabled_Ljava_lang_String_II(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
            {
                IInfoListener __this = global::Java.Lang.Object.GetObject<IInfoListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnAudioFormatEnabled(p0, p1, p2);
            }

            /// <summary>
            /// Delegate for onBandwidthSample on managed implementations of the interface.
            /// </summary>
            static Delegate cb_onBandwidthSample_IJJ;

            /// <summary>
            /// Created once, with the same shape as the player's own onBandwidthSample delegate.
            /// </summary>
            static Delegate GetOnBandwidthSample_IJJHandler()
            {
                if (cb_onBandwidthSample_IJJ == null)
                    cb_onBandwidthSample_IJJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, long, long>)n_OnBandwidthSample_IJJ);
                return cb_onBandwidthSample_IJJ;
            }

            /// <summary>
            /// Forwards the int and two longs unchanged; for an IInfoListenerImplementor this
            /// raises BandwidthSample.
            /// </summary>
            static void n_OnBandwidthSample_IJJ(IntPtr jnienv, IntPtr native__this, int p0, long p1, long p2)
            {
                IInfoListener __this = global::Java.Lang.Object.GetObject<IInfoListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnBandwidthSample(p0, p1, p2);
            }

            /// <summary>
            /// Delegate for onDecoderInitialized on managed implementations.
            /// </summary>
            static Delegate cb_onDecoderInitialized_Ljava_lang_String_JJ;

            /// <summary>
            /// Lazily wrapped.
            /// </summary>
            static Delegate GetOnDecoderInitialized_Ljava_lang_String_JJHandler()
            {
                if (cb_onDecoderInitialized_Ljava_lang_String_JJ == null)
                    cb_onDecoderInitialized_Ljava_lang_String_JJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, long, long>)n_OnDecoderInitialized_Ljava_lang_String_JJ);
                return cb_onDecoderInitialized_Ljava_lang_String_JJ;
            }

            /// <summary>
            /// The string is converted without taking over the reference, and the two longs follow
            /// it.
            /// </summary>
            static void n_OnDecoderInitialized_Ljava_lang_String_JJ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, long p2)
            {
                IInfoListener __this = global::Java.Lang.Object.GetObject<IInfoListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnDecoderInitialized(p0, p1, p2);
            }

            /// <summary>
            /// Delegate for onDroppedFrames on managed implementations.
            /// </summary>
            static Delegate cb_onDroppedFrames_IJ;

            /// <summary>
            /// Created on first request.
            /// </summary>
            static Delegate GetOnDroppedFrames_IJHandler()
            {
                if (cb_onDroppedFrames_IJ == null)
                    cb_onDroppedFrames_IJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, long>)n_OnDroppedFrames_IJ);
                return cb_onDroppedFrames_IJ;
            }

            /// <summary>
            /// Passes the int and the long through to the managed listener.
            /// </summary>
            static void n_OnDroppedFrames_IJ(IntPtr jnienv, IntPtr native__this, int p0, long p1)
            {
                IInfoListener __this = global::Java.Lang.Object.GetObject<IInfoListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnDroppedFrames(p0, p1);
            }

            /// <summary>
            /// Delegate for onLoadCompleted on managed implementations.
            /// </summary>
            static Delegate cb_onLoadCompleted_IJ;

            /// <summary>
            /// Built once.
            /// </summary>
            static Delegate GetOnLoadCompleted_IJHandler()
            {
                if (cb_onLoadCompleted_IJ == null)
                    cb_onLoadCompleted_IJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, long>)n_OnLoadCompleted_IJ);
                return cb_onLoadCompleted_IJ;
            }

            /// <summary>
            /// Forwards both values; for the implementor this raises LoadCompleted.
            /// </summary>
            static void n_OnLoadCompleted_IJ(IntPtr jnienv, IntPtr native__this, int p0, long p1)
            {
                IInfoListener __this = global::Java.Lang.Object.GetObject<IInfoListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnLoadCompleted(p0, p1);
            }

            /// <summary>
            /// Delegate for the seven-parameter onLoadStarted.
            /// </summary>
            static Delegate cb_onLoadStarted_ILjava_lang_String_IZIIJ;

            /// <summary>
            /// Its Action type mirrors the Java parameter order after the two JNI pointers.
            /// </summary>
            static Delegate GetOnLoadStarted_ILjava_lang_String_IZIIJHandler()
            {
                if (cb_onLoadStarted_ILjava_lang_String_IZIIJ == null)
                    cb_onLoadStarted_ILjava_lang_String_IZIIJ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr, int, bool, int, int, long>)n_OnLoadStarted_ILjava_lang_String_IZIIJ);
                return cb_onLoadStarted_ILjava_lang_String_IZIIJ;
            }

            /// <summary>
            /// Only the string is converted; the order is kept so P0 through P6 in
            /// LoadStartedEventArgs line up with Java's parameters.
            /// </summary>
            static void n_OnLoadStarted_ILjava_lang_String_IZIIJ(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, bool p3, int p4, int p5, long p6)
            {
                IInfoListener __this = global::Java.Lang.Object.GetObject<IInfoListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
                __this.OnLoadStarted(p0, p1, p2, p3, p4, p5, p6);
            }

            /// <summary>
            /// Delegate for onVideoFormatEnabled on managed implementations.
            /// </summary>
            static Delegate cb_onVideoFormatEnabled_Ljava_lang_String_II;

            /// <summary>
            /// Created once.
            /// </summary>
            static Delegate GetOnVideoFormatEnabled_Ljava_lang_String_IIHandler()
            {
                if (cb_onVideoFormatEnabled_Ljava_lang_String_II == null)
                    cb_onVideoFormatEnabled_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, int>)n_OnVideoFormatEnabled_Ljava_lang_String_II);
                return cb_onVideoFormatEnabled_Ljava_lang_String_II;
            }

            /// <summary>
            /// Converts the string and forwards it with the two ints.
            /// </summary>
            static void n_OnVideoFormatEnabled_Ljava_lang_String_II(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
            {
                IInfoListener __this = global::Java.Lang.Object.GetObject<IInfoListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnVideoFormatEnabled(p0, p1, p2);
            }
        }

        /// <summary>EventArgs for HandlerEvent.</summary>
        public class AudioFormatEnabledEventArgs : global::System.EventArgs
        {

            /// <summary>Create new AudioFormatEnabledEventArgs instance.</summary>
            public AudioFormatEnabledEventArgs(string p0, int p1, int p2)
            {
                // Fields copy the callback arguments in Java parameter order; the properties below
                // only read them.
                this.p0 = p0;
                this.p1 = p1;
                this.p2 = p2;
            }
            string p0;

            /// <summary>Event parameter HandlerEvent.P0.</summary>
            public string P0
            {
                get { return p0; }
            }
            int p1;

            /// <summary>Event parameter HandlerEvent.P1.</summary>
            public int P1
            {
                get { return p1; }
            }
            int p2;

            /// <summary>Event parameter HandlerEvent.P2.</summary>
            public int P2
            {
                get { return p2; }
            }
        }

        /// <summary>EventArgs for HandlerEvent.</summary>
        public class BandwidthSampleEventArgs : global::System.EventArgs
        {

            /// <summary>Create new BandwidthSampleEventArgs instance.</summary>
            public BandwidthSampleEventArgs(int p0, long p1, long p2)
            {
                // Stores the int and the two longs exactly as received from onBandwidthSample.
                this.p0 = p0;
                this.p1 = p1;
                this.p2 = p2;
            }
            int p0;

            /// <summary>Event parameter HandlerEvent.P0.</summary>
            public int P0
            {
                get { return p0; }
            }
            long p1;

            /// <summary>Event parameter HandlerEvent.P1.</summary>
            public long P1
            {
                get { return p1; }
            }
            long p2;

            /// <summary>Event parameter HandlerEvent.P2.</summary>
            public long P2
            {
                get { return p2; }
            }
        }

        /// <summary>EventArgs for HandlerEvent.</summary>
        public class DecoderInitializedEventArgs : global::System.EventArgs
        {

            /// <summary>Create new DecoderInitializedEventArgs instance.</summary>
            public DecoderInitializedEventArgs(string p0, long p1, long p2)
            {
                // Stores the string and two longs from onDecoderInitialized in parameter order.
                this.p0 = p0;
                this.p1 = p1;
                this.p2 = p2;
            }
            string p0;

            /// <summary>Event parameter HandlerEvent.P0.</summary>
            public string P0
            {
                get { return p0; }
            }
            long p1;

            /// <summary>Event parameter HandlerEvent.P1.</summary>
            public long P1
            {
                get { return p1; }
            }
            long p2;

            /// <summary>Event parameter HandlerEvent.P2.</summary>
            public long P2
            {
                get { return p2; }
            }
        }

        /// <summary>EventArgs for HandlerEvent.</summary>
        public class DroppedFramesEventArgs : global::System.EventArgs
        {

            /// <summary>Create new DroppedFramesEventArgs instance.</summary>
            public DroppedFramesEventArgs(int p0, long p1)
            {
                // Stores the int and the long from onDroppedFrames.
                this.p0 = p0;
                this.p1 = p1;
            }
            int p0;

            /// <summary>Event parameter HandlerEvent.P0.</summary>
            public int P0
            {
                get { return p0; }
            }
            long p1;

            /// <summary>Event parameter HandlerEvent.P1.</summary>
            public long P1
            {
                get { return p1; }
            }
        }

        /// <summary>EventArgs for HandlerEvent.</summary>
        public class LoadCompletedEventArgs : global::System.EventArgs
        {

            /// <summary>Create new LoadCompletedEventArgs instance.</summary>
            public LoadCompletedEventArgs(int p0, long p1)
            {
                // Stores the int and the long from onLoadCompleted.
                this.p0 = p0;
                this.p1 = p1;
            }
            int p0;

            /// <summary>Event parameter HandlerEvent.P0.</summary>
            public int P0
            {
                get { return p0; }
            }
            long p1;

            /// <summary>Event parameter HandlerEvent.P1.</summary>
            public long P1
            {
                get { return p1; }
            }
        }

        /// <summary>EventArgs for HandlerEvent.</summary>
        public class LoadStartedEventArgs : global::System.EventArgs
        {

            /// <summary>Create new LoadStartedEventArgs instance.</summary>
            public LoadStartedEventArgs(int p0, string p1, int p2, bool p3, int p4, int p5, long p6)
            {
                // Seven fields, one per Java parameter, numbered p0 to p6 in the same order.
                this.p0 = p0;
                this.p1 = p1;
                this.p2 = p2;
                this.p3 = p3;
                this.p4 = p4;
                this.p5 = p5;
                this.p6 = p6;
            }
            int p0;

            /// <summary>Event parameter HandlerEvent.P0.</summary>
            public int P0
            {
                get { return p0; }
            }
            string p1;

            /// <summary>Event parameter HandlerEvent.P1.</summary>
            public string P1
            {
                get { return p1; }
            }
            int p2;

            /// <summary>Event parameter HandlerEvent.P2.</summary>
            public int P2
            {
                get { return p2; }
            }
            /// <summary>
            /// The only boolean among the seven, taken from the fourth Java parameter.
            /// </summary>
            bool p3;

            /// <summary>Event parameter HandlerEvent.P3.</summary>
            public bool P3
            {
                get { return p3; }
            }
            int p4;

            /// <summary>Event parameter HandlerEvent.P4.</summary>
            public int P4
            {
                get { return p4; }
            }
            int p5;

            /// <summary>Event parameter HandlerEvent.P5.</summary>
            public int P5
            {
                get { return p5; }
            }
            /// <summary>
            /// The one long, from the last Java parameter.
            /// </summary>
            long p6;

            /// <summary>Event parameter HandlerEvent.P6.</summary>
            public long P6
            {
                get { return p6; }
            }
        }

        /// <summary>EventArgs for HandlerEvent.</summary>
        public class VideoFormatEnabledEventArgs : global::System.EventArgs
        {

            /// <summary>Create new VideoFormatEnabledEventArgs instance.</summary>
            public VideoFormatEnabledEventArgs(string p0, int p1, int p2)
            {
                // Stores the string and two ints from onVideoFormatEnabled.
                this.p0 = p0;
                this.p1 = p1;
                this.p2 = p2;
            }
            string p0;

            /// <summary>Event parameter HandlerEvent.P0.</summary>
            public string P0
            {
                get { return p0; }
            }
            int p1;

            /// <summary>Event parameter HandlerEvent.P1.</summary>
            public int P1
            {
                get { return p1; }
            }
            int p2;

            /// <summary>Event parameter HandlerEvent.P2.</summary>
            public int P2
            {
                get { return p2; }
            }
        }

        /// <summary>
        /// Java-visible implementor whose Java class forwards all seven InfoListener callbacks to
        /// the managed methods below.
        /// </summary>
        [global::Android.Runtime.Register("mono/bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer_InfoListenerImplementor")]
        internal sealed class IInfoListenerImplementor : global::Java.Lang.Object, ExoVideoPlayer.IInfoListener
        {
            /// <summary>
            /// Sender used for every info event; the factory passes the player.
            /// </summary>
            object sender;

            /// <summary>
            /// One handler field per callback, so each event can be subscribed separately while
            /// sharing one Java listener.
            /// </summary>
            public EventHandler<AudioFormatEnabledEventArgs> OnAudioFormatEnabledHandler;
            public EventHandler<BandwidthSampleEventArgs> OnBandwidthSampleHandler;
            public EventHandler<DecoderInitializedEventArgs> OnDecoderInitializedHandler;
            public EventHandler<DroppedFramesEventArgs> OnDroppedFramesHandler;
            public EventHandler<LoadCompletedEventArgs> OnLoadCompletedHandler;
            public EventHandler<LoadStartedEventArgs> OnLoadStartedHandler;
            public EventHandler<VideoFormatEnabledEventArgs> OnVideoFormatEnabledHandler;

            /// <summary>
            /// Allocates the Java peer, hands over its local reference, then runs the Java
            /// no-argument constructor on the bound handle before storing sender.
            /// </summary>
            public IInfoListenerImplementor(object sender)
                : base(
                    global::Android.Runtime.JNIEnv.StartCreateInstance("mono/bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer_InfoListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
                this.sender = sender;
            }

            /// <summary>
            /// Snapshot-then-test pattern: reading the field once avoids a race with unsubscription
            /// on another thread.
            /// </summary>
            public void OnAudioFormatEnabled(string p0, int p1, int p2)
            {
                var __h = OnAudioFormatEnabledHandler;
                if (__h != null)
                    __h(sender, new AudioFormatEnabledEventArgs(p0, p1, p2));
            }

            /// <summary>
            /// Raises BandwidthSample only when at least one handler is attached; otherwise the
            /// callback is dropped.
            /// </summary>
            public void OnBandwidthSample(int p0, long p1, long p2)
            {
                var __h = OnBandwidthSampleHandler;
                if (__h != null)
                    __h(sender, new BandwidthSampleEventArgs(p0, p1, p2));
            }

            /// <summary>
            /// Same snapshot pattern; builds DecoderInitializedEventArgs only when someone is
            /// listening.
            /// </summary>
            public void OnDecoderInitialized(string p0, long p1, long p2)
            {
                var __h = OnDecoderInitializedHandler;
                if (__h != null)
                    __h(sender, new DecoderInitializedEventArgs(p0, p1, p2));
            }

            /// <summary>
            /// Drops the callback when no DroppedFrames handler is attached.
            /// </summary>
            public void OnDroppedFrames(int p0, long p1)
            {
                var __h = OnDroppedFramesHandler;
                if (__h != null)
                    __h(sender, new DroppedFramesEventArgs(p0, p1));
            }

            /// <summary>
            /// Snapshot, test, then raise LoadCompleted with the two values.
            /// </summary>
            public void OnLoadCompleted(int p0, long p1)
            {
                var __h = OnLoadCompletedHandler;
                if (__h != null)
                    __h(sender, new LoadCompletedEventArgs(p0, p1));
            }

            /// <summary>
            /// Packs all seven parameters into one args object only when a handler exists.
            /// </summary>
            public void OnLoadStarted(int p0, string p1, int p2, bool p3, int p4, int p5, long p6)
            {
                var __h = OnLoadStartedHandler;
                if (__h != null)
                    __h(sender, new LoadStartedEventArgs(p0, p1, p2, p3, p4, p5, p6));
            }

            /// <summary>
            /// Raises VideoFormatEnabled through a local copy of the handler field.
            /// </summary>
            public void OnVideoFormatEnabled(string p0, int p1, int p2)
            {
                var __h = OnVideoFormatEnabledHandler;
                if (__h != null)
                    __h(sender, new VideoFormatEnabledEventArgs(p0, p1, p2));
            }

            /// <summary>
            /// True only when every one of the seven handler fields is null, so a single remaining
            /// subscriber on any info event keeps the Java listener registered.
            /// </summary>
            internal static bool __IsEmpty(IInfoListenerImplementor value)
            {
                return value.OnAudioFormatEnabledHandler == null && value.OnBandwidthSampleHandler == null && value.OnDecoderInitializedHandler == null && value.OnDroppedFramesHandler == null && value.OnLoadCompletedHandler == null && value.OnLoadStartedHandler == null && value.OnVideoFormatEnabledHandler == null;
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='bf.cloud.android.modules.player.exoplayer']/class[@name='ExoVideoPlayer.InternalRendererBuilderCallback']"
        [global::Android.Runtime.Register("bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$InternalRendererBuilderCallback", DoNotGenerateAcw = true)]
        public partial class InternalRendererBuilderCallback : global::Java.Lang.Object
        {
            /// <summary>
            /// Class handle cache for this nested Java class, filled by FindClass on the first
            /// class_ref read.
            /// </summary>
            internal static new IntPtr java_class_handle;

            /// <summary>
            /// Wraps an existing Java instance; the transfer mode decides what happens to the
            /// incoming reference.
            /// </summary>
            protected InternalRendererBuilderCallback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// Each read calls FindClass, which returns the cached handle after the first lookup.
            /// </summary>
            internal static IntPtr class_ref
            {
                get
                {
                    return JNIEnv.FindClass("bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$InternalRendererBuilderCallback", ref java_class_handle);
                }
            }
            /// <summary>
            /// Boundary class used for nonvirtual calls when a managed subclass is involved.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return class_ref;
                }
            }
            /// <summary>
            /// Instances of exactly this type call Java virtually; subclasses take the nonvirtual
            /// path.
            /// </summary>
            protected override System.Type ThresholdType
            {
                get
                {
                    return typeof(InternalRendererBuilderCallback);
                }
            }

            /// <summary>
            /// Delegate for Java cancel calls routed to a managed override.
            /// </summary>
            static Delegate cb_cancel;

            /// <summary>
            /// Wraps n_Cancel once and then reuses it.
            /// </summary>
            static Delegate GetCancelHandler()
            {
                if (cb_cancel == null)
                    cb_cancel = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Cancel);
                return cb_cancel;
            }

            /// <summary>
            /// Finds the managed peer with DoNotTransfer and calls the virtual Cancel.
            /// </summary>
            static void n_Cancel(IntPtr jnienv, IntPtr native__this)
            {
                ExoVideoPlayer.InternalRendererBuilderCallback __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer.InternalRendererBuilderCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.Cancel();
            }

            const string __id_cancel = "cancel";
            /// <summary>
            /// Cached ID for cancel with signature ()V.
            /// </summary>
            static IntPtr id_cancel;

            /// <summary>
            /// Calls Java cancel() with no arguments and no managed state change.
            /// </summary>
            [Register("cancel", "()V", "GetCancelHandler")]
            public virtual unsafe void Cancel()
            {
                // ID resolved on first call only.
                if (id_cancel == IntPtr.Zero)
                    id_cancel = JNIEnv.GetMethodID(class_ref, __id_cancel, "()V");
                try
                {
                    // Exact type calls virtually; subclasses call this class's Java cancel
                    // nonvirtually, so a base call from an override does not recurse.
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_cancel);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, __id_cancel, "()V"));
                }
                finally
                {
                }
            }

            /// <summary>
            /// Delegate for onRenderersError, whose argument is a java.lang.Exception.
            /// </summary>
            static Delegate cb_onRenderersError_Ljava_lang_Exception_;

            /// <summary>
            /// Created once on first request.
            /// </summary>
            static Delegate GetOnRenderersError_Ljava_lang_Exception_Handler()
            {
                if (cb_onRenderersError_Ljava_lang_Exception_ == null)
                    cb_onRenderersError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnRenderersError_Ljava_lang_Exception_);
                return cb_onRenderersError_Ljava_lang_Exception_;
            }

            /// <summary>
            /// Wraps the exception without taking ownership and passes it to the managed
            /// OnRenderersError as an argument.
            /// </summary>
            static void n_OnRenderersError_Ljava_lang_Exception_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                ExoVideoPlayer.InternalRendererBuilderCallback __this = global::Java.Lang.Object.GetObject<ExoVideoPlayer.InternalRendererBuilderCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnRenderersError(p0);
            }
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='bf.cloud.android.modules.player.exoplayer']/interface[@name='ExoVideoPlayer.Listener']"
        [Register("bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$Listener", "", "EVVONEX.Cloud.Android.Modules.Player.Exoplayer.ExoVideoPlayer/IListenerInvoker")]
        public interface IListener : IJavaObject, IDisposable
        {

            // Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.player.exoplayer']/interface[@name='ExoVideoPlayer.Listener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
            [Register("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler:EVVONEX.Cloud.Android.Modules.Player.Exoplayer.ExoVideoPlayer/IListenerInvoker, Velnelor.Droid.Binding")]
            void OnError(global::Java.Lang.Exception p0);

            // Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.player.exoplayer']/interface[@name='ExoVideoPlayer.Listener']/method[@name='onStateChanged' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
            [Register("onStateChanged", "(ZI)V", "GetOnStateChanged_ZIHandler:EVVONEX.Cloud.Android.Modules.Player.Exoplayer.ExoVideoPlayer/IListenerInvoker, Velnelor.Droid.Binding")]
            void OnStateChanged(bool p0, int p1);

            // Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.player.exoplayer']/interface[@name='ExoVideoPlayer.Listener']/method[@name='onVideoSizeChanged' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
            [Register("onVideoSizeChanged", "(IIF)V", "GetOnVideoSizeChanged_IIFHandler:EVVONEX.Cloud.Android.Modules.Player.Exoplayer.ExoVideoPlayer/IListenerInvoker, Velnelor.Droid.Binding")]
            void OnVideoSizeChanged(int p0, int p1, float p2);

        }

        [global::Android.Runtime.Register("bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$Listener", DoNotGenerateAcw = true)]
        internal partial class IListenerInvoker : global::Java.Lang.Object, IListener
        {
            /// <summary>
            /// Interface class for the player Listener, looked up once and used by Validate.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass("bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$Listener");

            /// <summary>
            /// Global reference to the wrapped object's concrete class, owned per instance.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Validation happens before the base constructor, so a handle of the wrong type never
            /// becomes a wrapper.
            /// </summary>
            public IListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // Promotes the local class reference to a global one and frees the local reference
                // at once.
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Converts a handle to IListener, reusing an existing peer when one exists.
            /// </summary>
            public static IListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IListener>(handle, transfer);
            }

            /// <summary>
            /// Passes matching handles through unchanged and throws InvalidCastException, naming
            /// both classes, for the rest.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "bf.cloud.android.modules.player.exoplayer.ExoVideoPlayer.Listener"));
                return handle;
            }

            /// <summary>
            /// Releases the global reference once; the zeroed field turns a second Dispose into a
            /// no-op for it.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Concrete class of the wrapped listener rather than the interface.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return class_ref;
                }
            }

            /// <summary>
            /// The invoker type itself, so calls through it count as exact-type calls.
            /// </summary>
            protected override System.Type ThresholdType
            {
                get
                {
                    return typeof(IListenerInvoker);
                }
            }

            /// <summary>
            /// Delegate for onError on managed IListener implementations.
            /// </summary>
            static Delegate cb_onError_Ljava_lang_Exception_;

            /// <summary>
            /// Built on first request.
            /// </summary>
            static Delegate GetOnError_Ljava_lang_Exception_Handler()
            {
                if (cb_onError_Ljava_lang_Exception_ == null)
                    cb_onError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnError_Ljava_lang_Exception_);
                return cb_onError_Ljava_lang_Exception_;
            }

            /// <summary>
            /// The Java exception is wrapped and passed as a value, not thrown; for the implementor
            /// it becomes ErrorEventArgs.
            /// </summary>
            static void n_OnError_Ljava_lang_Exception_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                IListener __this = global::Java.Lang.Object.GetObject<IListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception>(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnError(p0);
            }

            /// <summary>
            /// Delegate for onStateChanged with signature (ZI).
            /// </summary>
            static Delegate cb_onStateChanged_ZI;

            /// <summary>
            /// Created once and shared.
            /// </summary>
            static Delegate GetOnStateChanged_ZIHandler()
            {
                if (cb_onStateChanged_ZI == null)
                    cb_onStateChanged_ZI = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool, int>)n_OnStateChanged_ZI);
                return cb_onStateChanged_ZI;
            }

            /// <summary>
            /// Forwards the boolean and the int in Java order to the managed listener.
            /// </summary>
            static void n_OnStateChanged_ZI(IntPtr jnienv, IntPtr native__this, bool p0, int p1)
            {
                IListener __this = global::Java.Lang.Object.GetObject<IListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnStateChanged(p0, p1);
            }

            /// <summary>
            /// Delegate for onVideoSizeChanged with signature (IIF).
            /// </summary>
            static Delegate cb_onVideoSizeChanged_IIF;

            /// <summary>
            /// Lazily wrapped.
            /// </summary>
            static Delegate GetOnVideoSizeChanged_IIFHandler()
            {
                if (cb_onVideoSizeChanged_IIF == null)
                    cb_onVideoSizeChanged_IIF = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, int, float>)n_OnVideoSizeChanged_IIF);
                return cb_onVideoSizeChanged_IIF;
            }

            /// <summary>
            /// Passes the two ints and the float unchanged.
            /// </summary>
            static void n_OnVideoSizeChanged_IIF(IntPtr jnienv, IntPtr native__this, int p0, int p1, float p2)
            {
                IListener __this = global::Java.Lang.Object.GetObject<IListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnVideoSizeChanged(p0, p1, p2);
            }
        }

        /// <summary>EventArgs for HandlerEvent.</summary>
        public class ErrorEventArgs : global::System.EventArgs
        {

            /// <summary>Create new ErrorEventArgs instance.</summary>
            public ErrorEventArgs(global::Java.Lang.Exception p0)
            {
                // Holds the wrapped Java exception from onError.
                this.p0 = p0;
            }
            global::Java.Lang.Exception p0;

            /// <summary>Event parameter HandlerEvent.P0.</summary>
            public global::Java.Lang.Exception P0
            {
                get { return p0; }
            }
        }

        /// <summary>EventArgs for HandlerEvent.</summary>
        public class StateChangedEventArgs : global::System.EventArgs
        {

            /// <summary>Create new StateChangedEventArgs instance.</summary>
            public StateChangedEventArgs(bool p0, int p1)
            {
                // Stores the boolean and the int from onStateChanged in parameter order.
                this.p0 = p0;
                this.p1 = p1;
            }
            bool p0;

            /// <summary>Event parameter HandlerEvent.P0.</summary>
            public bool P0
            {
                get { return p0; }
            }
            int p1;

            /// <summary>Event parameter HandlerEvent.P1.</summary>
            public int P1
            {
                get { return p1; }
            }
        }

        /// <summary>EventArgs for HandlerEvent.</summary>
        public class VideoSizeChangedEventArgs : global::System.EventArgs
        {

            /// <summary>Create new VideoSizeChangedEventArgs instance.</summary>
            public VideoSizeChangedEventArgs(int p0, int p1, float p2)
            {
                // Stores the two ints and the float from onVideoSizeChanged in parameter order.
                this.p0 = p0;
                this.p1 = p1;
                this.p2 = p2;
            }
            int p0;

            /// <summary>Event parameter HandlerEvent.P0.</summary>
            public int P0
            {
                get { return p0; }
            }
            int p1;

            /// <summary>Event parameter HandlerEvent.P1.</summary>
            public int P1
            {
                get { return p1; }
            }
            float p2;

            /// <summary>Event parameter HandlerEvent.P2.</summary>
            public float P2
            {
                get { return p2; }
            }
        }

        /// <summary>
        /// Java-visible implementor for the player Listener, whose Java class forwards its three
        /// callbacks to the managed methods below.
        /// </summary>
        [global::Android.Runtime.Register("mono/bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer_ListenerImplementor")]
        internal sealed class IListenerImplementor : global::Java.Lang.Object, ExoVideoPlayer.IListener
        {
            /// <summary>
            /// Sender passed to every handler; the factory passes the player.
            /// </summary>
            object sender;

            /// <summary>
            /// One handler field per Listener callback; __IsEmpty checks all three.
            /// </summary>
            public EventHandler<ErrorEventArgs> OnErrorHandler;
            public EventHandler<StateChangedEventArgs> OnStateChangedHandler;
            public EventHandler<VideoSizeChangedEventArgs> OnVideoSizeChangedHandler;

            /// <summary>
            /// Allocates the Java peer, binds it to this object, then runs the Java no-argument
            /// constructor before storing sender.
            /// </summary>
            public IListenerImplementor(object sender)
                : base(
                    global::Android.Runtime.JNIEnv.StartCreateInstance("mono/bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer_ListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
                this.sender = sender;
            }

            /// <summary>
            /// Reads the handler once into a local, so a concurrent unsubscribe cannot cause a null
            /// call.
            /// </summary>
            public void OnError(global::Java.Lang.Exception p0)
            {
                var __h = OnErrorHandler;
                if (__h != null)
                    __h(sender, new ErrorEventArgs(p0));
            }

            /// <summary>
            /// Raises state changes only when a handler is attached; otherwise the callback is
            /// ignored.
            /// </summary>
            public void OnStateChanged(bool p0, int p1)
            {
                var __h = OnStateChangedHandler;
                if (__h != null)
                    __h(sender, new StateChangedEventArgs(p0, p1));
            }

            /// <summary>
            /// Builds VideoSizeChangedEventArgs only when at least one handler exists.
            /// </summary>
            public void OnVideoSizeChanged(int p0, int p1, float p2)
            {
                var __h = OnVideoSizeChangedHandler;
                if (__h != null)
                    __h(sender, new VideoSizeChangedEventArgs(p0, p1, p2));
            }

            /// <summary>
            /// True only when all three handler fields are null.
            /// </summary>
            internal static bool __IsEmpty(IListenerImplementor value)
            {
                return value.OnErrorHandler == null && value.OnStateChangedHandler == null && value.OnVideoSizeChangedHandler == null;
            }
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='bf.cloud.android.modules.player.exoplayer']/interface[@name='ExoVideoPlayer.TextListener']"
        [Register("bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$TextListener", "", "EVVONEX.Cloud.Android.Modules.Player.Exoplayer.ExoVideoPlayer/ITextListenerInvoker")]
        public interface ITextListener : IJavaObject, IDisposable
        {

            // Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.modules.player.exoplayer']/interface[@name='ExoVideoPlayer.TextListener']/method[@name='onText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("onText", "(Ljava/lang/String;)V", "GetOnText_Ljava_lang_String_Handler:EVVONEX.Cloud.Android.Modules.Player.Exoplayer.ExoVideoPlayer/ITextListenerInvoker, Velnelor.Droid.Binding")]
            void OnText(string p0);

        }

        [global::Android.Runtime.Register("bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$TextListener", DoNotGenerateAcw = true)]
        internal partial class ITextListenerInvoker : global::Java.Lang.Object, ITextListener
        {
            /// <summary>
            /// Interface class for the text listener, resolved once and used by Validate.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass("bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$TextListener");

            /// <summary>
            /// Owned global reference to the concrete class of the wrapped object.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Validates before the base constructor runs, so a mismatched handle throws
            /// InvalidCastException.
            /// </summary>
            public ITextListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // Keeps a global class reference for ThresholdClass and deletes the temporary
                // local reference.
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Handle-to-interface lookup that prefers an existing managed peer.
            /// </summary>
            public static ITextListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<ITextListener>(handle, transfer);
            }

            /// <summary>
            /// Returns the handle unchanged when it implements the Java text listener and throws
            /// otherwise.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "bf.cloud.android.modules.player.exoplayer.ExoVideoPlayer.TextListener"));
                return handle;
            }

            /// <summary>
            /// Frees the class reference once and zeroes it before the base dispose.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Concrete class used for nonvirtual calls through this invoker.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return class_ref;
                }
            }

            /// <summary>
            /// The invoker's own type, so its calls take the virtual path.
            /// </summary>
            protected override System.Type ThresholdType
            {
                get
                {
                    return typeof(ITextListenerInvoker);
                }
            }

            /// <summary>
            /// Delegate for onText on managed ITextListener implementations.
            /// </summary>
            static Delegate cb_onText_Ljava_lang_String_;

            /// <summary>
            /// Named in the interface method's Register attribute and built once.
            /// </summary>
            static Delegate GetOnText_Ljava_lang_String_Handler()
            {
                if (cb_onText_Ljava_lang_String_ == null)
                    cb_onText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnText_Ljava_lang_String_);
                return cb_onText_Ljava_lang_String_;
            }

            /// <summary>
            /// Converts the Java string with GetString, without ownership, and hands it to the
            /// managed listener, which for the implementor raises Text.
            /// </summary>
            static void n_OnText_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                ITextListener __this = global::Java.Lang.Object.GetObject<ITextListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnText(p0);
            }
        }

        /// <summary>EventArgs for HandlerEvent.</summary>
        public class TextEventArgs : global::System.EventArgs
        {

            /// <summary>Create new TextEventArgs instance.</summary>
            public TextEventArgs(string p0)
            {
                // Stores the string from onText as received.
                this.p0 = p0;
            }
            string p0;

            /// <summary>Event parameter HandlerEvent.P0.</summary>
            public string P0
            {
                get { return p0; }
            }
        }

        /// <summary>
        /// Java-visible implementor whose Java class forwards onText to the managed OnText below.
        /// </summary>
        [global::Android.Runtime.Register("mono/bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer_TextListenerImplementor")]
        internal sealed class ITextListenerImplementor : global::Java.Lang.Object, ExoVideoPlayer.ITextListener
        {
            /// <summary>
            /// Sender for the Text event; the factory passes the player.
            /// </summary>
            object sender;

            /// <summary>
            /// Single multicast handler. When it is null, EventHelper unregisters the Java text
            /// listener.
            /// </summary>
            public EventHandler<TextEventArgs> Handler;

            /// <summary>
            /// Allocates the Java peer, binds it, then runs its no-argument constructor before
            /// sender is stored.
            /// </summary>
            public ITextListenerImplementor(object sender)
                : base(
                    global::Android.Runtime.JNIEnv.StartCreateInstance("mono/bf/cloud/android/modules/player/exoplayer/ExoVideoPlayer_TextListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
                this.sender = sender;
            }

            /// <summary>
            /// Snapshot-then-test, so a handler removed on another thread between the check and the
            /// call cannot produce a null call.
            /// </summary>
            public void OnText(string p0)
            {
                var __h = Handler;
                if (__h != null)
                    __h(sender, new TextEventArgs(p0));
            }

            /// <summary>
            /// Reports whether the Text event has no handlers left; RemoveEventHandler then calls
            /// SetTextListener(null).
            /// </summary>
            internal static bool __IsEmpty(ITextListenerImplementor value)
            {
                return value.Handler == null;
            }
        }
    }
}
