/*
 * Binds the Java MediaplayerExo class, a subclass of MediaPlayerProxy, to managed code without
 * generating a Java wrapper for it. Its own class reference and its ThresholdClass and
 * ThresholdType overrides make every call below resolve against this Java class rather than the
 * base proxy. Each bound method caches its JNI method ID on first use, places its arguments in a
 * stack-allocated JValue array, and calls Java either virtually or, for managed subclasses,
 * nonvirtually. A nested listener invoker binds onSizeChanged for Java objects implementing the
 * size-changed listener.
 */
using System;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Components.Mediaplayer.Proxy
{
    [Register("bf/cloud/android/components/mediaplayer/proxy/MediaplayerExo", DoNotGenerateAcw = true)]
    public partial class MediaplayerExo : MediaPlayerProxy
    {

        /// <summary>
        /// Filled by JNIEnv.FindClass on first use of class_ref; new hides the base proxy's handle
        /// so this type keeps its own.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Each read goes through FindClass, which returns the cached handle once java_class_handle
        /// is set.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("bf/cloud/android/components/mediaplayer/proxy/MediaplayerExo", ref java_class_handle);
            }
        }

        /// <summary>
        /// Used in the nonvirtual branch of every method here, so a managed subclass reaches
        /// MediaplayerExo's Java implementation and not MediaPlayerProxy's.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with the runtime type: only an instance of exactly MediaplayerExo takes the
        /// plain virtual call.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return typeof(MediaplayerExo); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer tells the runtime whether this wrapper takes
        /// ownership of the JNI reference.
        /// </summary>
        protected MediaplayerExo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// (Ljava/lang/Exception;)V: the Java exception is passed by its handle, and nothing is
        /// returned.
        /// </summary>
        [Register("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler")]
        public virtual unsafe void OnError(global::Java.Lang.Exception p0)
        {
            // A zero ID means not yet looked up; the first call resolves it and later calls reuse
            // it.
            if (id_onError_Ljava_lang_Exception_ == IntPtr.Zero)
                id_onError_Ljava_lang_Exception_ = JNIEnv.GetMethodID(class_ref, "onError", "(Ljava/lang/Exception;)V");
            try
            {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue(p0);

                // A managed subclass of MediaplayerExo takes the nonvirtual branch, looking up its
                // method ID on ThresholdClass each time instead of using the cache.
                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onError_Ljava_lang_Exception_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onError", "(Ljava/lang/Exception;)V"), __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Two arguments, a boolean then an int, in the order the (ZI)V descriptor lists them;
        /// swapping them would mismatch the signature.
        /// </summary>
        [Register("onStateChanged", "(ZI)V", "GetOnStateChanged_ZIHandler")]
        public virtual unsafe void OnStateChanged(bool p0, int p1)
        {
            if (id_onStateChanged_ZI == IntPtr.Zero)
                id_onStateChanged_ZI = JNIEnv.GetMethodID(class_ref, "onStateChanged", "(ZI)V");
            try
            {
                // The array length must equal the descriptor's argument count.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue(p0);
                __args [1] = new JValue(p1);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onStateChanged_ZI, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onStateChanged", "(ZI)V"), __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Descriptor (IIF)V: two ints then a float, packed in that order.
        /// </summary>
        [Register("onVideoSizeChanged", "(IIF)V", "GetOnVideoSizeChanged_IIFHandler")]
        public virtual unsafe void OnVideoSizeChanged(int p0, int p1, float p2)
        {
            if (id_onVideoSizeChanged_IIF == IntPtr.Zero)
                id_onVideoSizeChanged_IIF = JNIEnv.GetMethodID(class_ref, "onVideoSizeChanged", "(IIF)V");
            try
            {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue(p0);
                __args [1] = new JValue(p1);
                __args [2] = new JValue(p2);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onVideoSizeChanged_IIF, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onVideoSizeChanged", "(IIF)V"), __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Registers a Java SizeChangedListener nested in MediaplayerExo; the $ in the descriptor
        /// names that nested type.
        /// </summary>
        [Register("registSizeChangedListener", "(Lbf/cloud/android/components/mediaplayer/proxy/MediaplayerExo$SizeChangedListener;)V", "GetRegistSizeChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaplayerExo_SizeChangedListener_Handler")]
        public virtual unsafe void RegistSizeChangedListener(MediaplayerExo.ISizeChangedListener p0)
        {
            if (id_registSizeChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaplayerExo_SizeChangedListener_ == IntPtr.Zero)
                id_registSizeChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaplayerExo_SizeChangedListener_ = JNIEnv.GetMethodID(class_ref, "registSizeChangedListener", "(Lbf/cloud/android/components/mediaplayer/proxy/MediaplayerExo$SizeChangedListener;)V");
            try
            {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue(p0);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_registSizeChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaplayerExo_SizeChangedListener_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "registSizeChangedListener", "(Lbf/cloud/android/components/mediaplayer/proxy/MediaplayerExo$SizeChangedListener;)V"), __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Overrides the base proxy's seekTo and looks up its ID on MediaplayerExo's own Java
        /// class.
        /// </summary>
        [Register("seekTo", "(I)V", "GetSeekTo_IHandler")]
        public override unsafe void SeekTo(int p0)
        {
            if (id_seekTo_I == IntPtr.Zero)
                id_seekTo_I = JNIEnv.GetMethodID(class_ref, "seekTo", "(I)V");
            try
            {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue(p0);

                // Same dispatch rule as above: the exact type calls virtually, a subclass calls
                // this class's Java method nonvirtually.
                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_seekTo_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "seekTo", "(I)V"), __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Takes the new state as a plain int.
        /// </summary>
        [Register("setCurrentState", "(I)V", "GetSetCurrentState_IHandler")]
        public override unsafe void SetCurrentState(int p0)
        {
            if (id_setCurrentState_I == IntPtr.Zero)
                id_setCurrentState_I = JNIEnv.GetMethodID(class_ref, "setCurrentState", "(I)V");
            try
            {
                JValue* __args = stackalloc JValue [1];
                // JValue wraps the int directly; no JNI reference is created, so nothing needs
                // freeing afterwards, unlike setDataSource.
                __args [0] = new JValue(p0);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setCurrentState_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setCurrentState", "(I)V"), __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The managed string must be turned into a Java string before the call.
        /// </summary>
        [Register("setDataSource", "(Ljava/lang/String;)V", "GetSetDataSource_Ljava_lang_String_Handler")]
        public override unsafe void SetDataSource(string p0)
        {
            if (id_setDataSource_Ljava_lang_String_ == IntPtr.Zero)
                id_setDataSource_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setDataSource", "(Ljava/lang/String;)V");
            // NewString creates a JNI local reference that the finally block deletes, whether or
            // not the Java call throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue(native_p0);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setDataSource_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDataSource", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                // Without this the local reference would stay alive until the thread returns to
                // Java, and repeated calls could exhaust the local reference table.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Four floats, packed in argument order as (FFFF)V requires.
        /// </summary>
        [Register("setRotationXY", "(FFFF)V", "GetSetRotationXY_FFFFHandler")]
        public override unsafe void SetRotationXY(float p0, float p1, float p2, float p3)
        {
            if (id_setRotationXY_FFFF == IntPtr.Zero)
                id_setRotationXY_FFFF = JNIEnv.GetMethodID(class_ref, "setRotationXY", "(FFFF)V");
            try
            {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue(p0);
                __args [1] = new JValue(p1);
                __args [2] = new JValue(p2);
                __args [3] = new JValue(p3);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setRotationXY_FFFF, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setRotationXY", "(FFFF)V"), __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Two ints, packed in argument order as (II)V requires.
        /// </summary>
        [Register("setSurfaceSize", "(II)V", "GetSetSurfaceSize_IIHandler")]
        public override unsafe void SetSurfaceSize(int p0, int p1)
        {
            if (id_setSurfaceSize_II == IntPtr.Zero)
                id_setSurfaceSize_II = JNIEnv.GetMethodID(class_ref, "setSurfaceSize", "(II)V");
            try
            {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue(p0);
                __args [1] = new JValue(p1);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setSurfaceSize_II, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setSurfaceSize", "(II)V"), __args);
            }
            finally
            {
            }
        }

        internal partial class ISizeChangedListenerInvoker
        {

            /// <summary>
            /// Calls onSizeChanged on the wrapped Java listener; the invoker always makes a plain
            /// virtual call with no threshold check, since it stands for a Java implementation.
            /// </summary>
            public unsafe void OnSizeChanged(float p0)
            {
                if (id_onSizeChanged_F == IntPtr.Zero)
                    id_onSizeChanged_F = JNIEnv.GetMethodID(class_ref, "onSizeChanged", "(F)V");
                try
                {
                    // The float argument goes through a stack array that is valid only for this
                    // call.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue(p0);
                    JNIEnv.CallVoidMethod(Handle, id_onSizeChanged_F, __args);
                }
                finally
                {
                }
            }
        }
    }
}
