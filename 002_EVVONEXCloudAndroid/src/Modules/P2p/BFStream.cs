/*
 * Exposes a Java stream class and its nested listener, thread, enum and callback types to C#
 * through JNI. Each BFStream member looks up its Java method ID once into a static field and then
 * calls through Handle on every use, so property values are read from Java on each access and
 * never cached in C#. Calls from Java into C# run the other way. The Register attributes name
 * static Get...Handler methods, which give Java a cached delegate. That delegate's n_ method finds
 * the managed peer and calls the interface method on it. Invoker classes wrap Java listener
 * objects for C# callers, while Implementor classes are Java objects whose callbacks raise C#
 * handler fields.
 */
using System;
using Android.OS;
using Android.Runtime;
using EVVONEX.Cloud.Android.Modules.P2p;
using Java.Lang;

namespace EVVONEX.Cloud.Android.Modules.P2p {
    [Register ("bf/cloud/android/modules/p2p/BFStream", DoNotGenerateAcw=true)]
    public sealed partial class BFStream : Java.Lang.Object {
        /// <summary>
        /// Status codes mapped by name from the Java fields in each Register attribute. NoError is
        /// 0 and every other code is negative, running from -1 to -13 with -7 and -9 absent.
        /// </summary>
        [Register ("ALLOC_MEMORY_FAILED")]
        public const int AllocMemoryFailed = -13;
        [Register ("FILE_IO_ERROR")]
        public const int FileIoError = -12;
        [Register ("GENERATE_URL_FAILED")]
        public const int GenerateUrlFailed = -8;
        [Register ("INIT_ERROR")]
        public const int InitError = -4;
        [Register ("INVALID_HANDLE")]
        public const int InvalidHandle = -3;
        [Register ("INVALID_PARAM")]
        public const int InvalidParam = -2;
        [Register ("INVALID_STREAM_ID")]
        public const int InvalidStreamId = -6;
        [Register ("INVALID_URL")]
        public const int InvalidUrl = -10;
        [Register ("NOT_ENOUGH_SPACE")]
        public const int NotEnoughSpace = -11;
        [Register ("NO_ERROR")]
        public const int NoError = 0;
        [Register ("PORT_BIND_FAILED")]
        public const int PortBindFailed = -5;
        [Register ("UNKNOWN_ERROR")]
        public const int UnknownError = -1;

        /// <summary>
        /// Global reference to the Java class. It stays IntPtr.Zero until the first class_ref read
        /// fills it through JNIEnv.FindClass, and is reused after that.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Method ID cache. Each field starts at IntPtr.Zero and is filled by the first call of the
        /// member that uses it. A JNI method ID stays valid while its class is loaded, so later
        /// calls skip the name-and-signature lookup.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_;
        static IntPtr id_getAllDefinitions;
        static IntPtr id_getCurrentStreamDefinition;
        static IntPtr id_getDownloadPercent;
        static IntPtr id_getDownloadSpeed;
        static IntPtr id_getListener;
        static IntPtr id_getMediaInfo;
        static IntPtr id_getState;
        static IntPtr id_getStreamId;
        static IntPtr id_getStreamInfoList;
        static IntPtr id_getStreamUrl;
        static IntPtr id_getVideoName;
        static IntPtr id_calcCanPlayTime_I;
        static IntPtr id_changeDefinition_Ljava_lang_String_;
        static IntPtr id_closeStream;
        static IntPtr id_createStream_Ljava_lang_String_Ljava_lang_String_I;
        static IntPtr id_destoryStream;
        static IntPtr id_registerP2PListener_Lbf_cloud_android_modules_p2p_BFStream_BFP2PListener_;
        static IntPtr id_registerStreamListener_Lbf_cloud_android_modules_p2p_BFStream_BFStreamMessageListener_;
        static IntPtr id_setCurPlayTime_I;
        static IntPtr id_setNetState_I;
        static IntPtr id_startP2p;
        static IntPtr id_startStream;
        static IntPtr id_stopP2P;
        static IntPtr id_unregisterP2PListener_Lbf_cloud_android_modules_p2p_BFStream_BFP2PListener_;
        static IntPtr id_unregisterStreamListener;

        /// <summary>
        /// Wraps an existing Java object. transfer says whether this wrapper takes over the JNI
        /// reference passed in and frees it later.
        /// </summary>
        internal BFStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Passing java_class_handle by ref lets FindClass do the lookup once and return the stored
        /// global reference on every later read.
        /// </summary>
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass ("bf/cloud/android/modules/p2p/BFStream", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and C# type this wrapper binds,
        /// for use by the Java.Lang.Object base class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (BFStream); }
        }

        /// <summary>
        /// Returns Java's ArrayList as an IList&lt;string&gt;. JavaList takes over the local
        /// reference, so nothing here has to delete it. Each read of the property makes a new JNI
        /// call.
        /// </summary>
        public global::System.Collections.Generic.IList<string> AllDefinitions {
            [Register ("getAllDefinitions", "()Ljava/util/ArrayList;", "GetGetAllDefinitionsHandler")]
            get {
                // Every member below uses this lazy lookup: while the ID is still zero it is
                // fetched by name and JNI signature. The signature string must match the Java
                // declaration exactly, or the lookup fails.
                if (id_getAllDefinitions == IntPtr.Zero)
                    id_getAllDefinitions = JNIEnv.GetMethodID (class_ref, "getAllDefinitions", "()Ljava/util/ArrayList;");
                return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllDefinitions), JniHandleOwnership.TransferLocalRef);
            }
        }

        public string CurrentStreamDefinition {
            [Register ("getCurrentStreamDefinition", "()Ljava/lang/String;", "GetGetCurrentStreamDefinitionHandler")]
            get {
                if (id_getCurrentStreamDefinition == IntPtr.Zero)
                    id_getCurrentStreamDefinition = JNIEnv.GetMethodID (class_ref, "getCurrentStreamDefinition", "()Ljava/lang/String;");
                // GetString turns the returned java.lang.String into a C# string. With
                // TransferLocalRef it also releases the local reference, so repeated reads do not
                // pile up references.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCurrentStreamDefinition), JniHandleOwnership.TransferLocalRef);
            }
        }

        public int DownloadPercent {
            [Register ("getDownloadPercent", "()I", "GetGetDownloadPercentHandler")]
            get {
                if (id_getDownloadPercent == IntPtr.Zero)
                    id_getDownloadPercent = JNIEnv.GetMethodID (class_ref, "getDownloadPercent", "()I");
                // A primitive int comes back directly from CallIntMethod, so there is no reference
                // to release.
                return JNIEnv.CallIntMethod (Handle, id_getDownloadPercent);
            }
        }

        public int DownloadSpeed {
            [Register ("getDownloadSpeed", "()I", "GetGetDownloadSpeedHandler")]
            get {
                if (id_getDownloadSpeed == IntPtr.Zero)
                    id_getDownloadSpeed = JNIEnv.GetMethodID (class_ref, "getDownloadSpeed", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getDownloadSpeed);
            }
        }

        /// <summary>
        /// Returns the Java listener as the C# interface. If the Java object has no C# peer, the
        /// interface's Register attribute points GetObject at IBFStreamMessageListenerInvoker to
        /// wrap it.
        /// </summary>
        public BFStream.IBFStreamMessageListener Listener {
            [Register ("getListener", "()Lbf/cloud/android/modules/p2p/BFStream$BFStreamMessageListener;", "GetGetListenerHandler")]
            get {
                if (id_getListener == IntPtr.Zero)
                    id_getListener = JNIEnv.GetMethodID (class_ref, "getListener", "()Lbf/cloud/android/modules/p2p/BFStream$BFStreamMessageListener;");
                return Java.Lang.Object.GetObject<BFStream.IBFStreamMessageListener> (JNIEnv.CallObjectMethod (Handle, id_getListener), JniHandleOwnership.TransferLocalRef);
            }
        }

        public MediaCenter.MediaInfo MediaInfo {
            [Register ("getMediaInfo", "()Lbf/cloud/android/modules/p2p/MediaCenter$MediaInfo;", "GetGetMediaInfoHandler")]
            get {
                if (id_getMediaInfo == IntPtr.Zero)
                    id_getMediaInfo = JNIEnv.GetMethodID (class_ref, "getMediaInfo", "()Lbf/cloud/android/modules/p2p/MediaCenter$MediaInfo;");
                // Wraps the returned MediaCenter$MediaInfo object and takes over its local
                // reference.
                return Java.Lang.Object.GetObject<MediaCenter.MediaInfo> (JNIEnv.CallObjectMethod (Handle, id_getMediaInfo), JniHandleOwnership.TransferLocalRef);
            }
        }

        public int State {
            [Register ("getState", "()I", "GetGetStateHandler")]
            get {
                if (id_getState == IntPtr.Zero)
                    id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()I");
                // Returned as a raw int; this getter does no mapping to P2pState.
                return JNIEnv.CallIntMethod (Handle, id_getState);
            }
        }

        public int StreamId {
            [Register ("getStreamId", "()I", "GetGetStreamIdHandler")]
            get {
                if (id_getStreamId == IntPtr.Zero)
                    id_getStreamId = JNIEnv.GetMethodID (class_ref, "getStreamId", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getStreamId);
            }
        }

        public global::System.Collections.Generic.IList<MediaCenter.StreamInfo> StreamInfoList {
            [Register ("getStreamInfoList", "()Ljava/util/ArrayList;", "GetGetStreamInfoListHandler")]
            get {
                if (id_getStreamInfoList == IntPtr.Zero)
                    id_getStreamInfoList = JNIEnv.GetMethodID (class_ref, "getStreamInfoList", "()Ljava/util/ArrayList;");
                // Same pattern as AllDefinitions, but each element is exposed as a
                // MediaCenter.StreamInfo wrapper.
                return JavaList<MediaCenter.StreamInfo>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getStreamInfoList), JniHandleOwnership.TransferLocalRef);
            }
        }

        public string StreamUrl {
            [Register ("getStreamUrl", "()Ljava/lang/String;", "GetGetStreamUrlHandler")]
            get {
                if (id_getStreamUrl == IntPtr.Zero)
                    id_getStreamUrl = JNIEnv.GetMethodID (class_ref, "getStreamUrl", "()Ljava/lang/String;");
                // Read fresh from Java on each access, like every other property here.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getStreamUrl), JniHandleOwnership.TransferLocalRef);
            }
        }

        public string VideoName {
            [Register ("getVideoName", "()Ljava/lang/String;", "GetGetVideoNameHandler")]
            get {
                if (id_getVideoName == IntPtr.Zero)
                    id_getVideoName = JNIEnv.GetMethodID (class_ref, "getVideoName", "()Ljava/lang/String;");
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVideoName), JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("closeStream", "()I", "")]
        public int CloseStream ()
        {
            if (id_closeStream == IntPtr.Zero)
                id_closeStream = JNIEnv.GetMethodID (class_ref, "closeStream", "()I");
            // Java's int result is returned unchanged; the C# side does no check against the
            // status constants.
            return JNIEnv.CallIntMethod (Handle, id_closeStream);
        }

        [Register ("destoryStream", "()I", "")]
        public int DestoryStream ()
        {
            if (id_destoryStream == IntPtr.Zero)
                id_destoryStream = JNIEnv.GetMethodID (class_ref, "destoryStream", "()I");
            // Follows the same pattern as CloseStream, with the Java method name spelled as it is
            // registered.
            return JNIEnv.CallIntMethod (Handle, id_destoryStream);
        }

        /// <summary>
        /// A static call: the ID comes from GetStaticMethodID and the call goes to class_ref
        /// itself, so no BFStream instance is needed. id_startP2p is still cached like the instance
        /// IDs.
        /// </summary>
        [Register ("startP2p", "()V", "")]
        public static void StartP2p ()
        {
            if (id_startP2p == IntPtr.Zero)
                id_startP2p = JNIEnv.GetStaticMethodID (class_ref, "startP2p", "()V");
            JNIEnv.CallStaticVoidMethod (class_ref, id_startP2p);
        }

        [Register ("startStream", "()I", "")]
        public int StartStream ()
        {
            if (id_startStream == IntPtr.Zero)
                id_startStream = JNIEnv.GetMethodID (class_ref, "startStream", "()I");
            return JNIEnv.CallIntMethod (Handle, id_startStream);
        }

        [Register ("stopP2P", "()V", "")]
        public static void StopP2P ()
        {
            if (id_stopP2P == IntPtr.Zero)
                id_stopP2P = JNIEnv.GetStaticMethodID (class_ref, "stopP2P", "()V");
            // Static counterpart of StartP2p, using the same lookup-once, call-on-class pattern.
            JNIEnv.CallStaticVoidMethod (class_ref, id_stopP2P);
        }

        [Register ("unregisterStreamListener", "()V", "")]
        public void UnregisterStreamListener ()
        {
            if (id_unregisterStreamListener == IntPtr.Zero)
                id_unregisterStreamListener = JNIEnv.GetMethodID (class_ref, "unregisterStreamListener", "()V");
            // A void call on this instance; no result reaches the caller.
            JNIEnv.CallVoidMethod (Handle, id_unregisterStreamListener);
        }

        /// <summary>
        /// C# view of the Java BFP2PListener interface. The third Register argument names the
        /// Invoker that wraps Java implementations. Each method's Register names the Get...Handler
        /// through which Java's calls are routed.
        /// </summary>
        [Register ("bf/cloud/android/modules/p2p/BFStream$BFP2PListener", "", "EVVONEX.Cloud.Android.Modules.P2p.BFStream/IBFP2PListenerInvoker")]
        public interface IBFP2PListener : IJavaObject, IDisposable {
            [Register ("onMediaCenterInitFailed", "(I)V", "GetOnMediaCenterInitFailed_IHandler:EVVONEX.Cloud.Android.Modules.P2p.BFStream/IBFP2PListenerInvoker, Velnelor.Droid.Binding")]
            void OnMediaCenterInitFailed (int p0);
            [Register ("onMediaCenterInitSuccess", "()V", "GetOnMediaCenterInitSuccessHandler:EVVONEX.Cloud.Android.Modules.P2p.BFStream/IBFP2PListenerInvoker, Velnelor.Droid.Binding")]
            void OnMediaCenterInitSuccess ();
        }

        [Register ("bf/cloud/android/modules/p2p/BFStream$BFP2PListener", DoNotGenerateAcw=true)]
        internal partial class IBFP2PListenerInvoker : Java.Lang.Object, BFStream.IBFP2PListener {
            /// <summary>
            /// Resolved once, when the type is first used. Only Validate reads it, to type-check
            /// incoming handles.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("bf/cloud/android/modules/p2p/BFStream$BFP2PListener");

            /// <summary>
            /// Runtime class of the wrapped object, held as a global reference for this invoker's
            /// lifetime. The method IDs next to it are looked up against this class, so they are
            /// per instance rather than static.
            /// </summary>
            IntPtr class_ref;
            /// <summary>
            /// The delegates are static because one delegate serves every object; the native__this
            /// argument picks the target.
            /// </summary>
            static Delegate cb_onMediaCenterInitFailed_I;
            IntPtr id_onMediaCenterInitFailed_I;
            static Delegate cb_onMediaCenterInitSuccess;
            IntPtr id_onMediaCenterInitSuccess;

            /// <summary>
            /// Validate runs before the base constructor stores the handle, so an object of the
            /// wrong type is rejected before it is wrapped.
            /// </summary>
            public IBFP2PListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference that is valid only during the current
                // native call. It is therefore promoted to a global reference, and the local one
                // is deleted at once.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            public static BFStream.IBFP2PListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                // Lets the runtime turn a handle into an IBFP2PListener, through
                // Java.Lang.Object's peer lookup.
                return Java.Lang.Object.GetObject<BFStream.IBFP2PListener> (handle, transfer);
            }

            static IntPtr Validate (IntPtr handle)
            {
                // If the object does not implement BFP2PListener, this throws InvalidCastException
                // naming the object's actual Java class. Otherwise the handle is returned
                // unchanged.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "bf.cloud.android.modules.p2p.BFStream.BFP2PListener"));
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                // Frees the global class reference before the base class releases the object
                // handle. Zeroing the field makes a second Dispose skip the delete.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (BFStream.IBFP2PListenerInvoker); }
            }

            static Delegate GetOnMediaCenterInitFailed_IHandler ()
            {
                // The runtime calls this when Java first needs the native method, and the delegate
                // is built only once. JNINativeWrapper.CreateDelegate wraps
                // n_OnMediaCenterInitFailed_I so that exceptions are handled at the JNI boundary.
                if (cb_onMediaCenterInitFailed_I == null)
                    cb_onMediaCenterInitFailed_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnMediaCenterInitFailed_I);
                return cb_onMediaCenterInitFailed_I;
            }

            static void n_OnMediaCenterInitFailed_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                // Entry point from Java: jnienv is the JNI environment and native__this is the
                // Java object. DoNotTransfer is used because that reference belongs to the Java
                // caller. The peer found can be any C# implementation, such as an
                // IBFP2PListenerImplementor.
                BFStream.IBFP2PListener __this = Java.Lang.Object.GetObject<BFStream.IBFP2PListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnMediaCenterInitFailed (p0);
            }

            static Delegate GetOnMediaCenterInitSuccessHandler ()
            {
                if (cb_onMediaCenterInitSuccess == null)
                    cb_onMediaCenterInitSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMediaCenterInitSuccess);
                return cb_onMediaCenterInitSuccess;
            }

            static void n_OnMediaCenterInitSuccess (IntPtr jnienv, IntPtr native__this)
            {
                // Same dispatch as n_OnMediaCenterInitFailed_I, without arguments.
                BFStream.IBFP2PListener __this = Java.Lang.Object.GetObject<BFStream.IBFP2PListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnMediaCenterInitSuccess ();
            }

            public void OnMediaCenterInitSuccess ()
            {
                // Calls the Java object's method from C#. The ID is looked up on first use against
                // this instance's class_ref.
                if (id_onMediaCenterInitSuccess == IntPtr.Zero)
                    id_onMediaCenterInitSuccess = JNIEnv.GetMethodID (class_ref, "onMediaCenterInitSuccess", "()V");
                JNIEnv.CallVoidMethod (Handle, id_onMediaCenterInitSuccess);
            }
        }

        public partial class MediaCenterInitFailedEventArgs : global::System.EventArgs
        {
            /// <summary>
            /// Carries onMediaCenterInitFailed's int to event handlers unchanged, exposed read-only
            /// as P0.
            /// </summary>
            public MediaCenterInitFailedEventArgs (int p0)
            {
                this.p0 = p0;
            }

            int p0;
            public int P0 {
                get { return p0; }
            }
        }

        [Register ("mono/bf/cloud/android/modules/p2p/BFStream_BFP2PListenerImplementor")]
        internal sealed partial class IBFP2PListenerImplementor : Java.Lang.Object, BFStream.IBFP2PListener
        {
            /// <summary>
            /// Passed as the sender of every handler call; it is fixed at construction.
            /// </summary>
            object sender;

            /// <summary>
            /// Public handler fields. A null field means that callback is silently dropped.
            /// </summary>
            public EventHandler<MediaCenterInitFailedEventArgs> OnMediaCenterInitFailedHandler;
            public EventHandler OnMediaCenterInitSuccessHandler;
            /// <summary>
            /// StartCreateInstance allocates the Java object and returns a local reference, which
            /// the base constructor takes over via TransferLocalRef.
            /// </summary>
            public IBFP2PListenerImplementor (object sender)
                : base (
                    JNIEnv.StartCreateInstance ("mono/bf/cloud/android/modules/p2p/BFStream_BFP2PListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                // Runs the Java no-argument constructor only after Handle is set, so Java can
                // reach this peer from the start.
                JNIEnv.FinishCreateInstance (Handle, "()V");
                this.sender = sender;
            }
            public void OnMediaCenterInitFailed (int p0)
            {
                // The field is copied to a local first, so a handler cleared between the null
                // check and the call cannot cause a NullReferenceException.
                var __h = this.OnMediaCenterInitFailedHandler;
                if (__h != null)
                    __h (sender, new MediaCenterInitFailedEventArgs (p0));
            }
            public void OnMediaCenterInitSuccess ()
            {
                // Success carries no data, so handlers receive a fresh empty EventArgs.
                var __h = this.OnMediaCenterInitSuccessHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

            internal static bool __IsEmpty (IBFP2PListenerImplementor value)
            {
                // True only when both handler fields are null, meaning the implementor would drop
                // every callback.
                return value.OnMediaCenterInitFailedHandler == null && value.OnMediaCenterInitSuccessHandler == null;
            }
        }

        /// <summary>
        /// Holds the Java interface's constants: MsgTypeError is 0 and MsgTypeNormal is 1. The
        /// internal constructor limits derivation to this assembly.
        /// </summary>
        [Register ("bf/cloud/android/modules/p2p/BFStream$BFStreamMessageListener")]
        public abstract class BFStreamMessageListener {
            [Register ("MSG_TYPE_ERROR")]
            public const int MsgTypeError = 0;
            [Register ("MSG_TYPE_NORMAL")]
            public const int MsgTypeNormal = 1;

            internal BFStreamMessageListener ()
            {
            }
        }

        [global::System.ObsoleteAttribute ("Use the 'BFStreamMessageListener' type. This type will be removed in a future release.")]
        public abstract partial class BFStreamMessageListenerConsts : BFStreamMessageListener
        {
            /// <summary>
            /// The private constructor leaves this abstract type with no instances and no outside
            /// subclasses; it only inherits the constants.
            /// </summary>
            private BFStreamMessageListenerConsts ()
            {
            }
        }

        /// <summary>
        /// Has three callbacks. onMessage passes three ints, which reach C# handlers as
        /// MessageEventArgs.P0 to P2 in the same order.
        /// </summary>
        [Register ("bf/cloud/android/modules/p2p/BFStream$BFStreamMessageListener", "", "EVVONEX.Cloud.Android.Modules.P2p.BFStream/IBFStreamMessageListenerInvoker")]
        public interface IBFStreamMessageListener : IJavaObject, IDisposable {
            [Register ("onMediaInfoNotFound", "()V", "GetOnMediaInfoNotFoundHandler:EVVONEX.Cloud.Android.Modules.P2p.BFStream/IBFStreamMessageListenerInvoker, Velnelor.Droid.Binding")]
            void OnMediaInfoNotFound ();
            [Register ("onMessage", "(III)V", "GetOnMessage_IIIHandler:EVVONEX.Cloud.Android.Modules.P2p.BFStream/IBFStreamMessageListenerInvoker, Velnelor.Droid.Binding")]
            void OnMessage (int p0, int p1, int p2);
            [Register ("onStreamReady", "()V", "GetOnStreamReadyHandler:EVVONEX.Cloud.Android.Modules.P2p.BFStream/IBFStreamMessageListenerInvoker, Velnelor.Droid.Binding")]
            void OnStreamReady ();
        }

        [Register ("bf/cloud/android/modules/p2p/BFStream$BFStreamMessageListener", DoNotGenerateAcw=true)]
        internal partial class IBFStreamMessageListenerInvoker : Java.Lang.Object, BFStream.IBFStreamMessageListener
        {
            /// <summary>
            /// Used only by Validate below, as in the P2P invoker.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("bf/cloud/android/modules/p2p/BFStream$BFStreamMessageListener");

            /// <summary>
            /// Global reference to the wrapped object's runtime class. The per-instance method IDs
            /// are resolved against it.
            /// </summary>
            IntPtr class_ref;
            static Delegate cb_onMediaInfoNotFound;
            IntPtr id_onMediaInfoNotFound;
            static Delegate cb_onMessage_III;
            IntPtr id_onMessage_III;
            static Delegate cb_onStreamReady;
            IntPtr id_onStreamReady;

            /// <summary>
            /// Built the same way as IBFP2PListenerInvoker: validate the handle, then keep a global
            /// reference to the object's class.
            /// </summary>
            public IBFStreamMessageListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            public static BFStream.IBFStreamMessageListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<BFStream.IBFStreamMessageListener> (handle, transfer);
            }

            static IntPtr Validate (IntPtr handle)
            {
                // Rejects objects that do not implement BFStreamMessageListener, naming their real
                // Java class in the message.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "bf.cloud.android.modules.p2p.BFStream.BFStreamMessageListener"));
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                // Releases the class reference once, then defers to the base class to release the
                // object handle.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (BFStream.IBFStreamMessageListenerInvoker); }
            }

            static Delegate GetOnMediaInfoNotFoundHandler ()
            {
                // The delegate is built once and shared by every instance.
                if (cb_onMediaInfoNotFound == null)
                    cb_onMediaInfoNotFound = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnMediaInfoNotFound);
                return cb_onMediaInfoNotFound;
            }

            static void n_OnMediaInfoNotFound (IntPtr jnienv, IntPtr native__this)
            {
                // DoNotTransfer is used because the Java caller still owns native__this.
                BFStream.IBFStreamMessageListener __this = Java.Lang.Object.GetObject<BFStream.IBFStreamMessageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnMediaInfoNotFound ();
            }

            public void OnMediaInfoNotFound ()
            {
                // Calls back into the wrapped Java object, looking up the ID on first use.
                if (id_onMediaInfoNotFound == IntPtr.Zero)
                    id_onMediaInfoNotFound = JNIEnv.GetMethodID (class_ref, "onMediaInfoNotFound", "()V");
                JNIEnv.CallVoidMethod (Handle, id_onMediaInfoNotFound);
            }

            static Delegate GetOnMessage_IIIHandler ()
            {
                // The delegate type has the two JNI pointers followed by three ints, matching the
                // (III) signature in order.
                if (cb_onMessage_III == null)
                    cb_onMessage_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_OnMessage_III);
                return cb_onMessage_III;
            }

            static void n_OnMessage_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
            {
                // Forwards the three ints in order; for example, (0, 5, 9) arrives as OnMessage(0,
                // 5, 9).
                BFStream.IBFStreamMessageListener __this = Java.Lang.Object.GetObject<BFStream.IBFStreamMessageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnMessage (p0, p1, p2);
            }

            static Delegate GetOnStreamReadyHandler ()
            {
                // Built once per process, like the other callback delegates.
                if (cb_onStreamReady == null)
                    cb_onStreamReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStreamReady);
                return cb_onStreamReady;
            }

            static void n_OnStreamReady (IntPtr jnienv, IntPtr native__this)
            {
                // Finds the managed peer and runs its OnStreamReady.
                BFStream.IBFStreamMessageListener __this = Java.Lang.Object.GetObject<BFStream.IBFStreamMessageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnStreamReady ();
            }

            public void OnStreamReady ()
            {
                // Resolved against this instance's class_ref on first use.
                if (id_onStreamReady == IntPtr.Zero)
                    id_onStreamReady = JNIEnv.GetMethodID (class_ref, "onStreamReady", "()V");
                JNIEnv.CallVoidMethod (Handle, id_onStreamReady);
            }
        }

        public partial class MessageEventArgs : global::System.EventArgs
        {
            /// <summary>
            /// Stores onMessage's three ints unchanged; they are readable only through P0, P1 and
            /// P2.
            /// </summary>
            public MessageEventArgs (int p0, int p1, int p2)
            {
                this.p0 = p0;
                this.p1 = p1;
                this.p2 = p2;
            }

            int p0;
            public int P0 {
                get { return p0; }
            }

            int p1;
            public int P1 {
                get { return p1; }
            }

            int p2;
            public int P2 {
                get { return p2; }
            }
        }

        [Register ("mono/bf/cloud/android/modules/p2p/BFStream_BFStreamMessageListenerImplementor")]
        internal sealed partial class IBFStreamMessageListenerImplementor : Java.Lang.Object, BFStream.IBFStreamMessageListener
        {
            /// <summary>
            /// Used as the sender for all three handlers.
            /// </summary>
            object sender;

            /// <summary>
            /// One field per callback; any of them may be null.
            /// </summary>
            public EventHandler OnMediaInfoNotFoundHandler;
            public EventHandler<MessageEventArgs> OnMessageHandler;
            public EventHandler OnStreamReadyHandler;
            /// <summary>
            /// Creates a new Java implementor object in two steps, so Java calls reach this C#
            /// object.
            /// </summary>
            public IBFStreamMessageListenerImplementor (object sender)
                : base (
                    JNIEnv.StartCreateInstance ("mono/bf/cloud/android/modules/p2p/BFStream_BFStreamMessageListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                JNIEnv.FinishCreateInstance (Handle, "()V");
                this.sender = sender;
            }
            public void OnMediaInfoNotFound ()
            {
                // Copied to a local before the null check, for the same reason as in the P2P
                // implementor.
                var __h = this.OnMediaInfoNotFoundHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }
            public void OnMessage (int p0, int p1, int p2)
            {
                // Wraps the three ints in MessageEventArgs, in the order Java passed them.
                var __h = this.OnMessageHandler;
                if (__h != null)
                    __h (sender, new MessageEventArgs (p0, p1, p2));
            }
            public void OnStreamReady ()
            {
                var __h = this.OnStreamReadyHandler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }

            internal static bool __IsEmpty (IBFStreamMessageListenerImplementor value)
            {
                // True only when all three handler fields are null.
                return value.OnMediaInfoNotFoundHandler == null && value.OnMessageHandler == null && value.OnStreamReadyHandler == null;
            }
        }

        /// <summary>
        /// Wraps the Java nested thread class, which extends Android's HandlerThread. Its only
        /// constructor is the protected handle one, so it can wrap an existing Java object or be
        /// called by a subclass.
        /// </summary>
        [Register ("bf/cloud/android/modules/p2p/BFStream$P2pHandlerThread", DoNotGenerateAcw=true)]
        public class P2pHandlerThread : HandlerThread {
            internal static IntPtr java_class_handle;
            static IntPtr id_ctor_Ljava_lang_String_I;

            protected P2pHandlerThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            internal static IntPtr class_ref {
                // Caches this nested class's global reference in its own java_class_handle, which
                // is separate from BFStream's.
                get { return JNIEnv.FindClass ("bf/cloud/android/modules/p2p/BFStream$P2pHandlerThread", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (BFStream.P2pHandlerThread); }
            }
        }

        /// <summary>
        /// Java enum wrapper exposing three constants. Each property reads the static field on
        /// every access and caches only the field ID.
        /// </summary>
        [Register ("bf/cloud/android/modules/p2p/BFStream$P2pState", DoNotGenerateAcw=true)]
        public sealed class P2pState : Java.Lang.Enum {
            static IntPtr INITED_jfieldId;
            static IntPtr INITING_jfieldId;
            static IntPtr NOT_INIT_jfieldId;
            internal static IntPtr java_class_handle;

            internal P2pState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            [Register ("INITED")]
            public static BFStream.P2pState Inited {
                get {
                    // Field ID lookup by name and type signature, done once.
                    if (INITED_jfieldId == IntPtr.Zero)
                        INITED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INITED", "Lbf/cloud/android/modules/p2p/BFStream$P2pState;");
                    // GetStaticObjectField returns a local reference. GetObject takes it over
                    // through TransferLocalRef.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INITED_jfieldId);
                    return Java.Lang.Object.GetObject<BFStream.P2pState> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("INITING")]
            public static BFStream.P2pState Initing {
                get {
                    if (INITING_jfieldId == IntPtr.Zero)
                        INITING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INITING", "Lbf/cloud/android/modules/p2p/BFStream$P2pState;");
                    // Same read-and-wrap steps as Inited.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INITING_jfieldId);
                    return Java.Lang.Object.GetObject<BFStream.P2pState> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("NOT_INIT")]
            public static BFStream.P2pState NotInit {
                get {
                    if (NOT_INIT_jfieldId == IntPtr.Zero)
                        NOT_INIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_INIT", "Lbf/cloud/android/modules/p2p/BFStream$P2pState;");
                    // Same read-and-wrap steps as Inited.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NOT_INIT_jfieldId);
                    return Java.Lang.Object.GetObject<BFStream.P2pState> (__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            internal static IntPtr class_ref {
                get { return JNIEnv.FindClass ("bf/cloud/android/modules/p2p/BFStream$P2pState", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (BFStream.P2pState); }
            }
        }

        [Register ("bf/cloud/android/modules/p2p/BFStream$StateCallBackHandler", DoNotGenerateAcw=true)]
        public partial class StateCallBackHandler : Java.Lang.Object, MediaCenter.IHandleStateCallback {
            /// <summary>
            /// Wraps the Java class that implements MediaCenter.IHandleStateCallback. Java's
            /// onStateChanged calls enter C# through n_OnStateChanged_III.
            /// </summary>
            internal static IntPtr java_class_handle;
            static Delegate cb_OnStateChanged_III;
            static IntPtr id_OnStateChanged_III;

            /// <summary>
            /// Protected, so this constructor can only be called from this type or a subclass.
            /// </summary>
            protected StateCallBackHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            internal static IntPtr class_ref {
                get { return JNIEnv.FindClass ("bf/cloud/android/modules/p2p/BFStream$StateCallBackHandler", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (BFStream.StateCallBackHandler); }
            }

            static Delegate GetOnStateChanged_IIIHandler ()
            {
                // The delegate is built once and reused for every StateCallBackHandler.
                if (cb_OnStateChanged_III == null)
                    cb_OnStateChanged_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_OnStateChanged_III);
                return cb_OnStateChanged_III;
            }

            static void n_OnStateChanged_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
            {
                // Looks up the peer as StateCallBackHandler itself rather than through an
                // interface, then calls OnStateChanged with the three ints in order.
                BFStream.StateCallBackHandler __this = Java.Lang.Object.GetObject<BFStream.StateCallBackHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnStateChanged (p0, p1, p2);
            }
        }
    }
}
