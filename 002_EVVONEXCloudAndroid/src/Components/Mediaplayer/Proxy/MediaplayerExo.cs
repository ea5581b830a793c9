/*
 * Bridges a Java media player object and its managed .NET peer in both directions through JNI.
 * Managed calls such as Start, Pause or CurrentPosition resolve a Java method ID once, cache it in
 * a static field and invoke the Java method on the object's Handle. Java calls into managed code
 * arrive at the static n_ methods, which find the managed peer and call its member, so a managed
 * override can replace the Java behavior. The Register attributes tie each Java name and JNI
 * signature to the Get...Handler method that builds the delegate for that direction. A nested
 * listener interface carries a float size callback, an invoker wraps Java implementations of it
 * and an implementor turns it into a .NET event handler.
 */
using System;
using System.Text;
using Android.Content;
using EVVONEX.Cloud.Android.Modules.Player.Exoplayer;
using Java.IO;
using EVVONEX.Cloud.Android.Modules.Player;
using Android.Media;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Components.Mediaplayer.Proxy
{
    public partial class MediaplayerExo
    {
        /// <summary>
        /// Each cb_ field holds, once created, the delegate that Java invokes to reach managed
        /// code, and each id_ field holds a resolved JNI method ID; both start null or zero, are
        /// filled on first use and are static, so all instances share them.
        /// </summary>
        static Delegate cb_getCurrentPosition;
        static IntPtr id_getCurrentPosition;
        static Delegate cb_getDuration;
        static IntPtr id_getDuration;
        static Delegate cb_clearDisplay;
        static IntPtr id_clearDisplay;
        static Delegate cb_onError_Ljava_lang_Exception_;
        static IntPtr id_onError_Ljava_lang_Exception_;
        static Delegate cb_onStateChanged_ZI;
        static IntPtr id_onStateChanged_ZI;
        static Delegate cb_onSurfaceDestoryed;
        static IntPtr id_onSurfaceDestoryed;
        static Delegate cb_onVideoSizeChanged_IIF;
        static IntPtr id_onVideoSizeChanged_IIF;
        static Delegate cb_pause;
        static IntPtr id_pause;
        static Delegate cb_prepare;
        static IntPtr id_prepare;
        static Delegate cb_registSizeChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaplayerExo_SizeChangedListener_;
        static IntPtr id_registSizeChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaplayerExo_SizeChangedListener_;
        static Delegate cb_release;
        static IntPtr id_release;
        static Delegate cb_resume;
        static IntPtr id_resume;
        static Delegate cb_seekTo_I;
        static IntPtr id_seekTo_I;
        static Delegate cb_setCurrentState_I;
        static IntPtr id_setCurrentState_I;
        static Delegate cb_setDataSource_Ljava_lang_String_;
        static IntPtr id_setDataSource_Ljava_lang_String_;
        static Delegate cb_setRotationXY_FFFF;
        static IntPtr id_setRotationXY_FFFF;
        static Delegate cb_setSurfaceSize_II;
        static IntPtr id_setSurfaceSize_II;
        static Delegate cb_start;
        static IntPtr id_start;
        static Delegate cb_stop;
        static IntPtr id_stop;
        static Delegate cb_unregistSizeChangedListener;
        static IntPtr id_unregistSizeChangedListener;

        /// <summary>
        /// Named as the connector in the Register attribute on CurrentPosition, so the runtime
        /// calls it to bind Java's getCurrentPosition to managed code; the delegate is built once
        /// by JNINativeWrapper.CreateDelegate and the cached one is returned on every later call.
        /// </summary>
        static Delegate GetGetCurrentPositionHandler()
        {
            if (cb_getCurrentPosition == null)
                cb_getCurrentPosition = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long>(n_GetCurrentPosition));
            return cb_getCurrentPosition;
        }

        /// <summary>
        /// Entry point when Java calls getCurrentPosition: it maps the raw object handle to its
        /// managed peer without taking ownership of the JNI reference (DoNotTransfer) and returns
        /// the property, which goes through virtual dispatch and so reaches a managed subclass
        /// override if one exists.
        /// </summary>
        static long n_GetCurrentPosition(IntPtr jnienv, IntPtr native__this)
        {
            MediaplayerExo __this = Java.Lang.Object.GetObject<MediaplayerExo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CurrentPosition;
        }

        public override long CurrentPosition
        {
            // The JNI signature "()J" means no arguments and a Java long result, which is why the
            // getter uses the Long call variants.
            [Register("getCurrentPosition", "()J", "GetGetCurrentPositionHandler")]
            get
            {
                // Resolved against class_ref only the first time; afterward the cached ID is
                // reused, and zero marks it as not yet looked up.
                if (id_getCurrentPosition == IntPtr.Zero)
                    id_getCurrentPosition = JNIEnv.GetMethodID(class_ref, "getCurrentPosition", "()J");
                // When the runtime type is exactly ThresholdType there is no managed subclass, so
                // a normal virtual Java call is correct; otherwise a subclass is calling this as
                // its base, and a virtual call would route back through Java into that subclass
                // override and recurse.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallLongMethod(Handle, id_getCurrentPosition);
                // Nonvirtual call that runs the ThresholdClass implementation itself; its method
                // ID is looked up on every call here rather than cached.
                return JNIEnv.CallNonvirtualLongMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCurrentPosition", "()J"));
            }
        }

        static Delegate GetGetDurationHandler()
        {
            if (cb_getDuration == null)
                cb_getDuration = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long>(n_GetDuration));
            return cb_getDuration;
        }

        /// <summary>
        /// Java-to-managed entry for getDuration, shaped like n_GetCurrentPosition: resolve the
        /// peer, then return the possibly overridden Duration.
        /// </summary>
        static long n_GetDuration(IntPtr jnienv, IntPtr native__this)
        {
            MediaplayerExo __this = Java.Lang.Object.GetObject<MediaplayerExo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Duration;
        }

        public override long Duration
        {
            [Register("getDuration", "()J", "GetGetDurationHandler")]
            get
            {
                // Same lazy ID lookup and threshold test as CurrentPosition, with "()J" again
                // giving a long result.
                if (id_getDuration == IntPtr.Zero)
                    id_getDuration = JNIEnv.GetMethodID(class_ref, "getDuration", "()J");
                if (GetType() == ThresholdType)
                    return JNIEnv.CallLongMethod(Handle, id_getDuration);
                return JNIEnv.CallNonvirtualLongMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDuration", "()J"));
            }
        }

        /// <summary>
        /// Binds Java's clearDisplay, a "()V" method (no arguments, no result), to n_ClearDisplay.
        /// </summary>
        static Delegate GetClearDisplayHandler()
        {
            if (cb_clearDisplay == null)
                cb_clearDisplay = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ClearDisplay));
            return cb_clearDisplay;
        }

        static void n_ClearDisplay(IntPtr jnienv, IntPtr native__this)
        {
            MediaplayerExo __this = Java.Lang.Object.GetObject<MediaplayerExo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearDisplay();
        }

        [Register("clearDisplay", "()V", "GetClearDisplayHandler")]
        public override void ClearDisplay()
        {
            // Uses the Void call variants because the signature returns nothing; the virtual or
            // nonvirtual choice follows the same threshold rule as CurrentPosition.
            if (id_clearDisplay == IntPtr.Zero)
                id_clearDisplay = JNIEnv.GetMethodID(class_ref, "clearDisplay", "()V");
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_clearDisplay);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "clearDisplay", "()V"));
        }

        static Delegate GetOnError_Ljava_lang_Exception_Handler()
        {
            if (cb_onError_Ljava_lang_Exception_ == null)
                cb_onError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnError_Ljava_lang_Exception_));
            return cb_onError_Ljava_lang_Exception_;
        }

        /// <summary>
        /// Invoked from Java with the exception object as a raw handle, which is wrapped as a
        /// managed Java.Lang.Exception without taking ownership before OnError is called on the
        /// peer.
        /// </summary>
        static void n_OnError_Ljava_lang_Exception_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            MediaplayerExo __this = Java.Lang.Object.GetObject<MediaplayerExo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Exception p0 = Java.Lang.Object.GetObject<Java.Lang.Exception>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnError(p0);
        }

        static Delegate GetOnStateChanged_ZIHandler()
        {
            if (cb_onStateChanged_ZI == null)
                cb_onStateChanged_ZI = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool, int>(n_OnStateChanged_ZI));
            return cb_onStateChanged_ZI;
        }

        /// <summary>
        /// The boolean and int arrive as JNI primitives and are handed straight to OnStateChanged
        /// with no conversion.
        /// </summary>
        static void n_OnStateChanged_ZI(IntPtr jnienv, IntPtr native__this, bool p0, int p1)
        {
            MediaplayerExo __this = Java.Lang.Object.GetObject<MediaplayerExo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnStateChanged(p0, p1);
        }

        static Delegate GetOnSurfaceDestoryedHandler()
        {
            if (cb_onSurfaceDestoryed == null)
                cb_onSurfaceDestoryed = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnSurfaceDestoryed));
            return cb_onSurfaceDestoryed;
        }

        /// <summary>
        /// Java-to-managed entry for onSurfaceDestoryed; the member name is used as it stands in
        /// the Java class, so it must match exactly.
        /// </summary>
        static void n_OnSurfaceDestoryed(IntPtr jnienv, IntPtr native__this)
        {
            MediaplayerExo __this = Java.Lang.Object.GetObject<MediaplayerExo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnSurfaceDestoryed();
        }

        [Register("onSurfaceDestoryed", "()V", "GetOnSurfaceDestoryedHandler")]
        public override void OnSurfaceDestoryed()
        {
            // The Java name passed to GetMethodID must be spelled the same as in the Register
            // attribute above, otherwise the lookup fails at run time.
            if (id_onSurfaceDestoryed == IntPtr.Zero)
                id_onSurfaceDestoryed = JNIEnv.GetMethodID(class_ref, "onSurfaceDestoryed", "()V");
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onSurfaceDestoryed);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onSurfaceDestoryed", "()V"));
        }

        static Delegate GetOnVideoSizeChanged_IIFHandler()
        {
            if (cb_onVideoSizeChanged_IIF == null)
                cb_onVideoSizeChanged_IIF = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, float>(n_OnVideoSizeChanged_IIF));
            return cb_onVideoSizeChanged_IIF;
        }

        /// <summary>
        /// Two ints and a float are passed through unchanged to OnVideoSizeChanged in the same
        /// order Java supplied them.
        /// </summary>
        static void n_OnVideoSizeChanged_IIF(IntPtr jnienv, IntPtr native__this, int p0, int p1, float p2)
        {
            MediaplayerExo __this = Java.Lang.Object.GetObject<MediaplayerExo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnVideoSizeChanged(p0, p1, p2);
        }

        static Delegate GetPauseHandler()
        {
            if (cb_pause == null)
                cb_pause = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Pause));
            return cb_pause;
        }

        /// <summary>
        /// Reached when Java calls pause; it dispatches to the managed Pause, which by default
        /// calls straight back into the Java implementation.
        /// </summary>
        static void n_Pause(IntPtr jnienv, IntPtr native__this)
        {
            MediaplayerExo __this = Java.Lang.Object.GetObject<MediaplayerExo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Pause();
        }

        [Register("pause", "()V", "GetPauseHandler")]
        public override void Pause()
        {
            // Pause, Prepare, Release, Resume, Start and Stop all follow this same pattern: cache
            // the "()V" method ID once, then call virtually or nonvirtually depending on whether a
            // managed subclass exists.
            if (id_pause == IntPtr.Zero)
                id_pause = JNIEnv.GetMethodID(class_ref, "pause", "()V");
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_pause);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "pause", "()V"));
        }

        static Delegate GetPrepareHandler()
        {
            if (cb_prepare == null)
                cb_prepare = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Prepare));
            return cb_prepare;
        }

        static void n_Prepare(IntPtr jnienv, IntPtr native__this)
        {
            // Java-to-managed entry for prepare, forwarding to the peer's Prepare.
            MediaplayerExo __this = Java.Lang.Object.GetObject<MediaplayerExo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Prepare();
        }

        [Register("prepare", "()V", "GetPrepareHandler")]
        public override void Prepare()
        {
            if (id_prepare == IntPtr.Zero)
                id_prepare = JNIEnv.GetMethodID(class_ref, "prepare", "()V");
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_prepare);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "prepare", "()V"));
        }

        static Delegate GetRegistSizeChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaplayerExo_SizeChangedListener_Handler()
        {
            if (cb_registSizeChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaplayerExo_SizeChangedListener_ == null)
                cb_registSizeChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaplayerExo_SizeChangedListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_RegistSizeChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaplayerExo_SizeChangedListener_));
            return cb_registSizeChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaplayerExo_SizeChangedListener_;
        }

        /// <summary>
        /// The listener handle is turned into an ISizeChangedListener; a Java object with no
        /// managed peer is wrapped by ISizeChangedListenerInvoker, as named in the interface's
        /// Register attribute, and a managed implementor comes back as itself.
        /// </summary>
        static void n_RegistSizeChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaplayerExo_SizeChangedListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            MediaplayerExo __this = Java.Lang.Object.GetObject<MediaplayerExo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ISizeChangedListener p0 = Java.Lang.Object.GetObject<ISizeChangedListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RegistSizeChangedListener(p0);
        }

        static Delegate GetReleaseHandler()
        {
            if (cb_release == null)
                cb_release = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Release));
            return cb_release;
        }

        /// <summary>
        /// Java-to-managed entry for release, forwarding to the peer's Release.
        /// </summary>
        static void n_Release(IntPtr jnienv, IntPtr native__this)
        {
            MediaplayerExo __this = Java.Lang.Object.GetObject<MediaplayerExo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Release();
        }

        [Register("release", "()V", "GetReleaseHandler")]
        public override void Release()
        {
            if (id_release == IntPtr.Zero)
                id_release = JNIEnv.GetMethodID(class_ref, "release", "()V");
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_release);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "release", "()V"));
        }

        static Delegate GetResumeHandler()
        {
            if (cb_resume == null)
                cb_resume = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Resume));
            return cb_resume;
        }

        /// <summary>
        /// Java-to-managed entry for resume, forwarding to the peer's Resume.
        /// </summary>
        static void n_Resume(IntPtr jnienv, IntPtr native__this)
        {
            MediaplayerExo __this = Java.Lang.Object.GetObject<MediaplayerExo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Resume();
        }

        [Register("resume", "()V", "GetResumeHandler")]
        public override void Resume()
        {
            if (id_resume == IntPtr.Zero)
                id_resume = JNIEnv.GetMethodID(class_ref, "resume", "()V");
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_resume);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "resume", "()V"));
        }

        static Delegate GetSeekTo_IHandler()
        {
            if (cb_seekTo_I == null)
                cb_seekTo_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SeekTo_I));
            return cb_seekTo_I;
        }

        /// <summary>
        /// The int position is passed to SeekTo as given; no range check or unit conversion happens
        /// here.
        /// </summary>
        static void n_SeekTo_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            MediaplayerExo __this = Java.Lang.Object.GetObject<MediaplayerExo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SeekTo(p0);
        }

        static Delegate GetSetCurrentState_IHandler()
        {
            if (cb_setCurrentState_I == null)
                cb_setCurrentState_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetCurrentState_I));
            return cb_setCurrentState_I;
        }

        /// <summary>
        /// Forwards the raw int state to SetCurrentState, so the meaning of each value is left to
        /// that method.
        /// </summary>
        static void n_SetCurrentState_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            MediaplayerExo __this = Java.Lang.Object.GetObject<MediaplayerExo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetCurrentState(p0);
        }

        static Delegate GetSetDataSource_Ljava_lang_String_Handler()
        {
            if (cb_setDataSource_Ljava_lang_String_ == null)
                cb_setDataSource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetDataSource_Ljava_lang_String_));
            return cb_setDataSource_Ljava_lang_String_;
        }

        /// <summary>
        /// The Java string handle is copied into a .NET string with JNIEnv.GetString; because of
        /// DoNotTransfer the JNI local reference stays owned by the caller and is not released
        /// here.
        /// </summary>
        static void n_SetDataSource_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            MediaplayerExo __this = Java.Lang.Object.GetObject<MediaplayerExo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetDataSource(p0);
        }

        static Delegate GetSetRotationXY_FFFFHandler()
        {
            if (cb_setRotationXY_FFFF == null)
                cb_setRotationXY_FFFF = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, float, float, float, float>(n_SetRotationXY_FFFF));
            return cb_setRotationXY_FFFF;
        }

        /// <summary>
        /// All four floats are forwarded positionally to SetRotationXY, so reordering parameters on
        /// either side would silently swap values.
        /// </summary>
        static void n_SetRotationXY_FFFF(IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3)
        {
            MediaplayerExo __this = Java.Lang.Object.GetObject<MediaplayerExo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetRotationXY(p0, p1, p2, p3);
        }

        static Delegate GetSetSurfaceSize_IIHandler()
        {
            if (cb_setSurfaceSize_II == null)
                cb_setSurfaceSize_II = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int>(n_SetSurfaceSize_II));
            return cb_setSurfaceSize_II;
        }

        /// <summary>
        /// Width and height arrive as two ints and are forwarded to SetSurfaceSize in the same
        /// order.
        /// </summary>
        static void n_SetSurfaceSize_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            MediaplayerExo __this = Java.Lang.Object.GetObject<MediaplayerExo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSurfaceSize(p0, p1);
        }

        static Delegate GetStartHandler()
        {
            if (cb_start == null)
                cb_start = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Start));
            return cb_start;
        }

        /// <summary>
        /// Java-to-managed entry for start, forwarding to the peer's Start.
        /// </summary>
        static void n_Start(IntPtr jnienv, IntPtr native__this)
        {
            MediaplayerExo __this = Java.Lang.Object.GetObject<MediaplayerExo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Start();
        }

        [Register("start", "()V", "GetStartHandler")]
        public override void Start()
        {
            if (id_start == IntPtr.Zero)
                id_start = JNIEnv.GetMethodID(class_ref, "start", "()V");
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_start);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "start", "()V"));
        }

        static Delegate GetStopHandler()
        {
            if (cb_stop == null)
                cb_stop = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Stop));
            return cb_stop;
        }

        /// <summary>
        /// Java-to-managed entry for stop, forwarding to the peer's Stop.
        /// </summary>
        static void n_Stop(IntPtr jnienv, IntPtr native__this)
        {
            MediaplayerExo __this = Java.Lang.Object.GetObject<MediaplayerExo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Stop();
        }

        [Register("stop", "()V", "GetStopHandler")]
        public override void Stop()
        {
            if (id_stop == IntPtr.Zero)
                id_stop = JNIEnv.GetMethodID(class_ref, "stop", "()V");
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_stop);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "stop", "()V"));
        }

        static Delegate GetUnregistSizeChangedListenerHandler()
        {
            if (cb_unregistSizeChangedListener == null)
                cb_unregistSizeChangedListener = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_UnregistSizeChangedListener));
            return cb_unregistSizeChangedListener;
        }

        /// <summary>
        /// Java-to-managed entry for unregistSizeChangedListener, forwarding to the peer's method.
        /// </summary>
        static void n_UnregistSizeChangedListener(IntPtr jnienv, IntPtr native__this)
        {
            MediaplayerExo __this = Java.Lang.Object.GetObject<MediaplayerExo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UnregistSizeChangedListener();
        }

        /// <summary>
        /// Declared virtual here rather than as an override, so this type introduces the member;
        /// subclasses can still override it and the threshold test keeps their base calls from
        /// recursing.
        /// </summary>
        [Register("unregistSizeChangedListener", "()V", "GetUnregistSizeChangedListenerHandler")]
        public virtual void UnregistSizeChangedListener()
        {
            if (id_unregistSizeChangedListener == IntPtr.Zero)
                id_unregistSizeChangedListener = JNIEnv.GetMethodID(class_ref, "unregistSizeChangedListener", "()V");
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_unregistSizeChangedListener);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "unregistSizeChangedListener", "()V"));
        }

        [Register("bf/cloud/android/components/mediaplayer/proxy/MediaplayerExo$SizeChangedListener", DoNotGenerateAcw = true)]
        internal partial class ISizeChangedListenerInvoker : Java.Lang.Object, ISizeChangedListener
        {
            /// <summary>
            /// Looked up once when the type initializes and kept for every instance; Validate tests
            /// incoming handles against this interface class.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass("bf/cloud/android/components/mediaplayer/proxy/MediaplayerExo$SizeChangedListener");

            /// <summary>
            /// Global reference to the concrete Java class of the wrapped object, owned by this
            /// instance and freed in Dispose.
            /// </summary>
            IntPtr class_ref;
            static Delegate cb_onSizeChanged_F;
            IntPtr id_onSizeChanged_F;

            /// <summary>
            /// Validate runs before the base constructor stores the handle, so a handle of the
            /// wrong type is rejected before any wrapper exists. The local class reference from
            /// GetObjectClass is valid only for the current JNI frame, so it is promoted to a
            /// global reference and the local one is deleted at once.
            /// </summary>
            public ISizeChangedListenerInvoker(IntPtr handle, JniHandleOwnership transfer)
                : base(Validate(handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Resolves the handle through the normal peer lookup, so an existing managed object is
            /// returned instead of a new wrapper.
            /// </summary>
            public static ISizeChangedListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<ISizeChangedListener>(handle, transfer);
            }

            /// <summary>
            /// Throws InvalidCastException that names the object's actual Java class when the
            /// handle does not implement the listener interface; otherwise it returns the handle
            /// unchanged for the base constructor.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "bf.cloud.android.components.mediaplayer.proxy.MediaplayerExo.SizeChangedListener"));
                return handle;
            }

            /// <summary>
            /// Zeroing class_ref after deleting it means a second Dispose skips DeleteGlobalRef and
            /// cannot free the same reference twice.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Reports the wrapped object's own class, so nonvirtual calls made through this
            /// wrapper resolve against it.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            /// <summary>
            /// Since the runtime type always equals this value for the invoker, calls through it
            /// take the virtual Java path.
            /// </summary>
            protected override Type ThresholdType
            {
                get { return typeof(ISizeChangedListenerInvoker); }
            }

            /// <summary>
            /// Connector named in the interface method's Register attribute; it lazily creates one
            /// shared delegate for onSizeChanged.
            /// </summary>
            static Delegate GetOnSizeChanged_FHandler()
            {
                if (cb_onSizeChanged_F == null)
                    cb_onSizeChanged_F = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, float>(n_OnSizeChanged_F));
                return cb_onSizeChanged_F;
            }

            /// <summary>
            /// Reached when Java calls onSizeChanged on an object that has a managed side; it
            /// resolves that object as the interface and forwards the float.
            /// </summary>
            static void n_OnSizeChanged_F(IntPtr jnienv, IntPtr native__this, float p0)
            {
                ISizeChangedListener __this = Java.Lang.Object.GetObject<ISizeChangedListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnSizeChanged(p0);
            }
        }

        /// <summary>
        /// Carries the single float from OnSizeChanged to .NET event handlers; the setter is
        /// private, so the value is fixed at construction.
        /// </summary>
        public class SizeChangedEventArgs : EventArgs
        {
            public float P0 { get; private set; }

            public SizeChangedEventArgs(float p0)
            {
                P0 = p0;
            }
        }

        /// <summary>
        /// A managed listener backed by a new Java object of the registered class, which lets Java
        /// code call OnSizeChanged on it and have the call raise a .NET EventHandler.
        /// </summary>
        [Register("mono/bf/cloud/android/components/mediaplayer/proxy/MediaplayerExo_SizeChangedListenerImplementor")]
        internal sealed class ISizeChangedListenerImplementor : Java.Lang.Object, ISizeChangedListener
        {
            /// <summary>
            /// The object reported as the event sender, fixed at construction.
            /// </summary>
            object sender;

            /// <summary>
            /// Public multicast field; handlers are combined onto it, and when it is null
            /// OnSizeChanged does nothing.
            /// </summary>
            public EventHandler<SizeChangedEventArgs> Handler;

            /// <summary>
            /// Creating the Java object takes two steps: StartCreateInstance allocates it with the
            /// no-argument "()V" constructor and hands ownership of the local reference to the base
            /// class, then FinishCreateInstance runs that constructor on the stored Handle.
            /// </summary>
            public ISizeChangedListenerImplementor(object sender)
                : base(JNIEnv.StartCreateInstance("mono/bf/cloud/android/components/mediaplayer/proxy/MediaplayerExo_SizeChangedListenerImplementor", "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef)
            {
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                this.sender = sender;
            }

            public void OnSizeChanged(float p0)
            {
                // Copied into a local first, so a handler removed on another thread between the
                // null check and the call cannot cause a NullReferenceException.
                EventHandler<SizeChangedEventArgs> handler = Handler;
                if (handler != null)
                    handler(sender, new SizeChangedEventArgs(p0));
            }

            /// <summary>
            /// Returns true once every handler has been removed; value itself must not be null, or
            /// reading Handler throws.
            /// </summary>
            internal static bool __IsEmpty(ISizeChangedListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// Maps the Java nested interface onto .NET and names ISizeChangedListenerInvoker as the
        /// type used to wrap Java objects that implement it.
        /// </summary>
        [Register("bf/cloud/android/components/mediaplayer/proxy/MediaplayerExo$SizeChangedListener", "", "EVVONEX.Cloud.Android.Components.Mediaplayer.Proxy.MediaplayerExo/ISizeChangedListenerInvoker")]
        public interface ISizeChangedListener : IJavaObject
        {
            /// <summary>
            /// The connector string gives both the handler method and the invoker type with its
            /// assembly, so the runtime can bind "(F)V" (one float, no result) back to
            /// n_OnSizeChanged_F.
            /// </summary>
            [Register("onSizeChanged", "(F)V", "GetOnSizeChanged_FHandler:EVVONEX.Cloud.Android.Components.Mediaplayer.Proxy.MediaplayerExo/ISizeChangedListenerInvoker, Velnelor.Droid.Binding")]
            void OnSizeChanged(float p0);
        }
    }
}
