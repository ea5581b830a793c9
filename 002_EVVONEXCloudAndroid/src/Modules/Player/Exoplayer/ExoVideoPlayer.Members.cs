/*
 * Forwards ExoVideoPlayer's managed methods to the Java player: adding and removing listeners,
 * querying and selecting tracks, seeking, backgrounding, and event methods for loads, bandwidth,
 * decoders, errors, text and video size. Methods on ExoVideoPlayer keep their Java method IDs in
 * static fields filled on first use and marshal arguments into a stack-allocated JNI array. They
 * then make a virtual call for an exact ExoVideoPlayer or a non-virtual call into the Java base
 * for a managed subclass. The nested listener invokers wrap Java listener objects, keep method IDs
 * per instance and always call virtually. Strings and maps become Java local references that are
 * deleted in finally blocks.
 */
using System;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Modules.Player.Exoplayer
{
    public partial class ExoVideoPlayer
    {

        static IntPtr id_setPlayWhenReady_Z;
        static IntPtr id_setSurface_Landroid_view_Surface_;

        /// <summary>
        /// Because the field is static, an ID resolved through one ExoVideoPlayer is reused by
        /// every other instance. A JNI method ID stays valid while its class remains loaded.
        /// </summary>
        static IntPtr id_addListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_;
        /// <summary>
        /// Binds to the Java addListener, which takes an ExoVideoPlayer$Listener and returns void.
        /// The connector name is what the runtime uses to route Java calls into a managed override.
        /// </summary>
        [Register("addListener", "(Lbf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$Listener;)V", "GetAddListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_Handler")]
        public virtual unsafe void AddListener(ExoVideoPlayer.IListener p0)
        {
            // Only the first call pays for GetMethodID against class_ref; later calls reuse the
            // cached ID.
            if (id_addListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_ == IntPtr.Zero)
                id_addListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_ = JNIEnv.GetMethodID(class_ref, "addListener", "(Lbf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$Listener;)V");
            try
            {
                JValue* __args = stackalloc JValue [1];
                // JValue carries the listener's Java handle, so the Java player receives the
                // Java-side object behind the managed listener.
                __args [0] = new JValue(p0);

                // An exact ExoVideoPlayer lets Java choose the implementation. For a managed
                // subclass that overrides AddListener and calls base, a virtual call would be
                // routed back into that override, so the non-virtual call runs ExoVideoPlayer's
                // own Java code instead.
                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_addListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addListener", "(Lbf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$Listener;)V"), __args);
            }
            finally
            {
            }
        }

        static IntPtr id_getSelectedTrackIndex_I;
        [Register("getSelectedTrackIndex", "(I)I", "GetGetSelectedTrackIndex_IHandler")]
        public virtual unsafe int GetSelectedTrackIndex(int p0)
        {
            if (id_getSelectedTrackIndex_I == IntPtr.Zero)
                id_getSelectedTrackIndex_I = JNIEnv.GetMethodID(class_ref, "getSelectedTrackIndex", "(I)I");
            try
            {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue(p0);

                // The Java int is returned as is; the managed side applies no mapping or range
                // check to either the argument or the result.
                if (((object) this).GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getSelectedTrackIndex_I, __args);
                else
                    return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSelectedTrackIndex", "(I)I"), __args);
            }
            finally
            {
            }
        }

        static IntPtr id_getTracks_I;
        /// <summary>
        /// The JNI signature (I)[Ljava/lang/String; takes one int and returns a Java String array.
        /// </summary>
        [Register("getTracks", "(I)[Ljava/lang/String;", "GetGetTracks_IHandler")]
        public virtual unsafe string[] GetTracks(int p0)
        {
            if (id_getTracks_I == IntPtr.Zero)
                id_getTracks_I = JNIEnv.GetMethodID(class_ref, "getTracks", "(I)[Ljava/lang/String;");
            try
            {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue(p0);

                // CallObjectMethod yields a local reference to the Java array. GetArray builds a
                // managed string[] from it, and TransferLocalRef hands that reference over to be
                // released, so nothing is left to delete here.
                if (((object) this).GetType() == ThresholdType)
                    return (string[]) JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_getTracks_I, __args), JniHandleOwnership.TransferLocalRef, typeof(string));
                else
                    return (string[]) JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTracks", "(I)[Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef, typeof(string));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached separately from the invoker's own onBandwidthSample ID further down, because this
        /// one belongs to the ExoVideoPlayer class.
        /// </summary>
        static IntPtr id_onBandwidthSample_IJJ;
        /// <summary>
        /// The JNI signature (IJJ)V takes an int followed by two Java longs, which map to 64-bit C#
        /// long values.
        /// </summary>
        [Register("onBandwidthSample", "(IJJ)V", "GetOnBandwidthSample_IJJHandler")]
        public virtual unsafe void OnBandwidthSample(int p0, long p1, long p2)
        {
            if (id_onBandwidthSample_IJJ == IntPtr.Zero)
                id_onBandwidthSample_IJJ = JNIEnv.GetMethodID(class_ref, "onBandwidthSample", "(IJJ)V");
            try
            {
                // There are three slots in Java parameter order: the int first, then the two
                // longs.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue(p0);
                __args [1] = new JValue(p1);
                __args [2] = new JValue(p2);

                // Like every method on ExoVideoPlayer here, an exact instance calls virtually and
                // a subclass calls the Java base non-virtually.
                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onBandwidthSample_IJJ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onBandwidthSample", "(IJJ)V"), __args);
            }
            finally
            {
            }
        }

        static IntPtr id_onConsumptionError_ILjava_io_IOException_;
        /// <summary>
        /// The JNI signature (ILjava/io/IOException;)V takes an int and a Java IOException. The
        /// exception is handed to Java as an argument, not thrown.
        /// </summary>
        [Register("onConsumptionError", "(ILjava/io/IOException;)V", "GetOnConsumptionError_ILjava_io_IOException_Handler")]
        public virtual unsafe void OnConsumptionError(int p0, global::Java.IO.IOException p1)
        {
            if (id_onConsumptionError_ILjava_io_IOException_ == IntPtr.Zero)
                id_onConsumptionError_ILjava_io_IOException_ = JNIEnv.GetMethodID(class_ref, "onConsumptionError", "(ILjava/io/IOException;)V");
            try
            {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue(p0);
                // The IOException goes in by its Java handle in slot 1, after the int.
                __args [1] = new JValue(p1);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onConsumptionError_ILjava_io_IOException_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onConsumptionError", "(ILjava/io/IOException;)V"), __args);
            }
            finally
            {
            }
        }

        static IntPtr id_onCryptoError_Landroid_media_MediaCodec_CryptoException_;
        /// <summary>
        /// Takes the binding type for Android's MediaCodec.CryptoException, so the value passed is
        /// a Java-backed exception object delivered as an argument.
        /// </summary>
        [Register("onCryptoError", "(Landroid/media/MediaCodec$CryptoException;)V", "GetOnCryptoError_Landroid_media_MediaCodec_CryptoException_Handler")]
        public virtual unsafe void OnCryptoError(global::Android.Media.MediaCodec.CryptoException p0)
        {
            if (id_onCryptoError_Landroid_media_MediaCodec_CryptoException_ == IntPtr.Zero)
                id_onCryptoError_Landroid_media_MediaCodec_CryptoException_ = JNIEnv.GetMethodID(class_ref, "onCryptoError", "(Landroid/media/MediaCodec$CryptoException;)V");
            try
            {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue(p0);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onCryptoError_Landroid_media_MediaCodec_CryptoException_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onCryptoError", "(Landroid/media/MediaCodec$CryptoException;)V"), __args);
            }
            finally
            {
            }
        }

        static IntPtr id_onDecoderInitialized_Ljava_lang_String_JJ;
        /// <summary>
        /// The JNI signature (Ljava/lang/String;JJ)V takes a string and then two longs.
        /// </summary>
        [Register("onDecoderInitialized", "(Ljava/lang/String;JJ)V", "GetOnDecoderInitialized_Ljava_lang_String_JJHandler")]
        public virtual unsafe void OnDecoderInitialized(string p0, long p1, long p2)
        {
            if (id_onDecoderInitialized_Ljava_lang_String_JJ == IntPtr.Zero)
                id_onDecoderInitialized_Ljava_lang_String_JJ = JNIEnv.GetMethodID(class_ref, "onDecoderInitialized", "(Ljava/lang/String;JJ)V");
            // The string is converted before the try, so the finally deletes exactly the reference
            // created here, even if the Java call throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue [3];
                // Slot 0 holds the Java string reference, not the managed string, since JNI
                // arguments must be Java references.
                __args [0] = new JValue(native_p0);
                __args [1] = new JValue(p1);
                __args [2] = new JValue(p2);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onDecoderInitialized_Ljava_lang_String_JJ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onDecoderInitialized", "(Ljava/lang/String;JJ)V"), __args);
            }
            finally
            {
                // Releases the Java string right after the call so it does not stay in the local
                // reference table.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static IntPtr id_onDownstreamDiscarded_IIIJ;
        /// <summary>
        /// The JNI signature (IIIJ)V takes three ints and then one long, passed in that order.
        /// </summary>
        [Register("onDownstreamDiscarded", "(IIIJ)V", "GetOnDownstreamDiscarded_IIIJHandler")]
        public virtual unsafe void OnDownstreamDiscarded(int p0, int p1, int p2, long p3)
        {
            if (id_onDownstreamDiscarded_IIIJ == IntPtr.Zero)
                id_onDownstreamDiscarded_IIIJ = JNIEnv.GetMethodID(class_ref, "onDownstreamDiscarded", "(IIIJ)V");
            try
            {
                // There are four slots, and the long goes last to match the J at the end of the
                // signature.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue(p0);
                __args [1] = new JValue(p1);
                __args [2] = new JValue(p2);
                __args [3] = new JValue(p3);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onDownstreamDiscarded_IIIJ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onDownstreamDiscarded", "(IIIJ)V"), __args);
            }
            finally
            {
            }
        }

        static IntPtr id_onDownstreamFormatChanged_ILjava_lang_String_II;
        /// <summary>
        /// The JNI signature (ILjava/lang/String;II)V has the string as the second argument, so it
        /// is p1, not p0, that becomes a Java string.
        /// </summary>
        [Register("onDownstreamFormatChanged", "(ILjava/lang/String;II)V", "GetOnDownstreamFormatChanged_ILjava_lang_String_IIHandler")]
        public virtual unsafe void OnDownstreamFormatChanged(int p0, string p1, int p2, int p3)
        {
            if (id_onDownstreamFormatChanged_ILjava_lang_String_II == IntPtr.Zero)
                id_onDownstreamFormatChanged_ILjava_lang_String_II = JNIEnv.GetMethodID(class_ref, "onDownstreamFormatChanged", "(ILjava/lang/String;II)V");
            // Only p1 needs a local reference; the three ints are copied straight into JValue
            // slots.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue(p0);
                // The Java string sits in slot 1, between the first int and the last two, matching
                // the signature order.
                __args [1] = new JValue(native_p1);
                __args [2] = new JValue(p2);
                __args [3] = new JValue(p3);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onDownstreamFormatChanged_ILjava_lang_String_II, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onDownstreamFormatChanged", "(ILjava/lang/String;II)V"), __args);
            }
            finally
            {
                // Deletes the reference made from p1, which is the only local reference this
                // method creates.
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        static IntPtr id_onDrawnToSurface_Landroid_view_Surface_;
        /// <summary>
        /// The JNI signature (Landroid/view/Surface;)V takes an Android Surface, passed to Java by
        /// its handle.
        /// </summary>
        [Register("onDrawnToSurface", "(Landroid/view/Surface;)V", "GetOnDrawnToSurface_Landroid_view_Surface_Handler")]
        public virtual unsafe void OnDrawnToSurface(global::Android.Views.Surface p0)
        {
            if (id_onDrawnToSurface_Landroid_view_Surface_ == IntPtr.Zero)
                id_onDrawnToSurface_Landroid_view_Surface_ = JNIEnv.GetMethodID(class_ref, "onDrawnToSurface", "(Landroid/view/Surface;)V");
            try
            {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue(p0);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onDrawnToSurface_Landroid_view_Surface_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onDrawnToSurface", "(Landroid/view/Surface;)V"), __args);
            }
            finally
            {
            }
        }

        static IntPtr id_onDrmSessionManagerError_Ljava_lang_Exception_;
        /// <summary>
        /// Takes any Java.Lang.Exception wrapper and passes it to Java as a plain argument.
        /// </summary>
        [Register("onDrmSessionManagerError", "(Ljava/lang/Exception;)V", "GetOnDrmSessionManagerError_Ljava_lang_Exception_Handler")]
        public virtual unsafe void OnDrmSessionManagerError(global::Java.Lang.Exception p0)
        {
            if (id_onDrmSessionManagerError_Ljava_lang_Exception_ == IntPtr.Zero)
                id_onDrmSessionManagerError_Ljava_lang_Exception_ = JNIEnv.GetMethodID(class_ref, "onDrmSessionManagerError", "(Ljava/lang/Exception;)V");
            try
            {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue(p0);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onDrmSessionManagerError_Ljava_lang_Exception_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onDrmSessionManagerError", "(Ljava/lang/Exception;)V"), __args);
            }
            finally
            {
            }
        }

        static IntPtr id_onDroppedFrames_IJ;
        /// <summary>
        /// The JNI signature (IJ)V takes an int and a long, in that order.
        /// </summary>
        [Register("onDroppedFrames", "(IJ)V", "GetOnDroppedFrames_IJHandler")]
        public virtual unsafe void OnDroppedFrames(int p0, long p1)
        {
            if (id_onDroppedFrames_IJ == IntPtr.Zero)
                id_onDroppedFrames_IJ = JNIEnv.GetMethodID(class_ref, "onDroppedFrames", "(IJ)V");
            try
            {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue(p0);
                __args [1] = new JValue(p1);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onDroppedFrames_IJ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onDroppedFrames", "(IJ)V"), __args);
            }
            finally
            {
            }
        }

        static IntPtr id_onLoadCanceled_IJ;
        /// <summary>
        /// Has the same (IJ)V shape as OnLoadCompleted below but a separate cached ID, since method
        /// IDs are looked up by name as well as signature.
        /// </summary>
        [Register("onLoadCanceled", "(IJ)V", "GetOnLoadCanceled_IJHandler")]
        public virtual unsafe void OnLoadCanceled(int p0, long p1)
        {
            if (id_onLoadCanceled_IJ == IntPtr.Zero)
                id_onLoadCanceled_IJ = JNIEnv.GetMethodID(class_ref, "onLoadCanceled", "(IJ)V");
            try
            {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue(p0);
                __args [1] = new JValue(p1);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onLoadCanceled_IJ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onLoadCanceled", "(IJ)V"), __args);
            }
            finally
            {
            }
        }

        static IntPtr id_onLoadCompleted_IJ;
        /// <summary>
        /// Like OnLoadCanceled, this is an (IJ)V call with its own static ID cache.
        /// </summary>
        [Register("onLoadCompleted", "(IJ)V", "GetOnLoadCompleted_IJHandler")]
        public virtual unsafe void OnLoadCompleted(int p0, long p1)
        {
            if (id_onLoadCompleted_IJ == IntPtr.Zero)
                id_onLoadCompleted_IJ = JNIEnv.GetMethodID(class_ref, "onLoadCompleted", "(IJ)V");
            try
            {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue(p0);
                __args [1] = new JValue(p1);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onLoadCompleted_IJ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onLoadCompleted", "(IJ)V"), __args);
            }
            finally
            {
            }
        }

        static IntPtr id_onLoadStarted_ILjava_lang_String_IZIIJ;
        /// <summary>
        /// The JNI signature (ILjava/lang/String;IZIIJ)V has seven arguments, read left to right:
        /// int, String, int, boolean (Z), int, int and long. The __args slots 0 to 6 follow that
        /// exact order.
        /// </summary>
        [Register("onLoadStarted", "(ILjava/lang/String;IZIIJ)V", "GetOnLoadStarted_ILjava_lang_String_IZIIJHandler")]
        public virtual unsafe void OnLoadStarted(int p0, string p1, int p2, bool p3, int p4, int p5, long p6)
        {
            if (id_onLoadStarted_ILjava_lang_String_IZIIJ == IntPtr.Zero)
                id_onLoadStarted_ILjava_lang_String_IZIIJ = JNIEnv.GetMethodID(class_ref, "onLoadStarted", "(ILjava/lang/String;IZIIJ)V");
            // p1 is the only argument that needs a Java reference. It is created before the try so
            // the finally can always delete it.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JValue* __args = stackalloc JValue [7];
                __args [0] = new JValue(p0);
                __args [1] = new JValue(native_p1);
                __args [2] = new JValue(p2);
                // The bool is stored as a JNI boolean in slot 3, matching the Z in the signature.
                __args [3] = new JValue(p3);
                __args [4] = new JValue(p4);
                __args [5] = new JValue(p5);
                // The long is stored in slot 6, the last one, matching the trailing J.
                __args [6] = new JValue(p6);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onLoadStarted_ILjava_lang_String_IZIIJ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onLoadStarted", "(ILjava/lang/String;IZIIJ)V"), __args);
            }
            finally
            {
                // Frees the Java string made from p1 once the seven-argument call has finished.
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        static IntPtr id_onPlayerStateChanged_ZI;
        /// <summary>
        /// The JNI signature (ZI)V takes a boolean and then an int. The listener invoker further
        /// down calls a Java method with the same shape but the different name onStateChanged.
        /// </summary>
        [Register("onPlayerStateChanged", "(ZI)V", "GetOnPlayerStateChanged_ZIHandler")]
        public virtual unsafe void OnPlayerStateChanged(bool p0, int p1)
        {
            if (id_onPlayerStateChanged_ZI == IntPtr.Zero)
                id_onPlayerStateChanged_ZI = JNIEnv.GetMethodID(class_ref, "onPlayerStateChanged", "(ZI)V");
            try
            {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue(p0);
                __args [1] = new JValue(p1);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onPlayerStateChanged_ZI, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPlayerStateChanged", "(ZI)V"), __args);
            }
            finally
            {
            }
        }

        static IntPtr id_onText_Ljava_lang_String_;
        /// <summary>
        /// The JNI signature (Ljava/lang/String;)V takes one string, which is converted to a Java
        /// local reference and deleted afterwards.
        /// </summary>
        [Register("onText", "(Ljava/lang/String;)V", "GetOnText_Ljava_lang_String_Handler")]
        public virtual unsafe void OnText(string p0)
        {
            if (id_onText_Ljava_lang_String_ == IntPtr.Zero)
                id_onText_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onText", "(Ljava/lang/String;)V");
            // Created outside the try so the reference exists whenever the finally runs.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue(native_p0);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onText_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onText", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static IntPtr id_onUpstreamDiscarded_IIIJ;
        /// <summary>
        /// Has the same (IIIJ)V layout as OnDownstreamDiscarded: three ints, then a long.
        /// </summary>
        [Register("onUpstreamDiscarded", "(IIIJ)V", "GetOnUpstreamDiscarded_IIIJHandler")]
        public virtual unsafe void OnUpstreamDiscarded(int p0, int p1, int p2, long p3)
        {
            if (id_onUpstreamDiscarded_IIIJ == IntPtr.Zero)
                id_onUpstreamDiscarded_IIIJ = JNIEnv.GetMethodID(class_ref, "onUpstreamDiscarded", "(IIIJ)V");
            try
            {
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue(p0);
                __args [1] = new JValue(p1);
                __args [2] = new JValue(p2);
                __args [3] = new JValue(p3);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onUpstreamDiscarded_IIIJ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onUpstreamDiscarded", "(IIIJ)V"), __args);
            }
            finally
            {
            }
        }

        static IntPtr id_onUpstreamError_ILjava_io_IOException_;
        /// <summary>
        /// Has the same (ILjava/io/IOException;)V shape as OnConsumptionError, resolved and cached
        /// under its own name.
        /// </summary>
        [Register("onUpstreamError", "(ILjava/io/IOException;)V", "GetOnUpstreamError_ILjava_io_IOException_Handler")]
        public virtual unsafe void OnUpstreamError(int p0, global::Java.IO.IOException p1)
        {
            if (id_onUpstreamError_ILjava_io_IOException_ == IntPtr.Zero)
                id_onUpstreamError_ILjava_io_IOException_ = JNIEnv.GetMethodID(class_ref, "onUpstreamError", "(ILjava/io/IOException;)V");
            try
            {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue(p0);
                __args [1] = new JValue(p1);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onUpstreamError_ILjava_io_IOException_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onUpstreamError", "(ILjava/io/IOException;)V"), __args);
            }
            finally
            {
            }
        }

        static IntPtr id_onVideoSizeChanged_IIF;
        /// <summary>
        /// The JNI signature (IIF)V takes two ints and a float. JValue stores the float as a JNI
        /// float, matching the F in the signature.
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
                // The float goes in slot 2 without being widened to double, because the signature
                // declares F, not D.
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

        static IntPtr id_removeListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_;
        /// <summary>
        /// Passes the listener's Java handle the same way AddListener does. Which listener the Java
        /// player actually removes is decided by the Java method.
        /// </summary>
        [Register("removeListener", "(Lbf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$Listener;)V", "GetRemoveListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_Handler")]
        public virtual unsafe void RemoveListener(ExoVideoPlayer.IListener p0)
        {
            if (id_removeListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_ == IntPtr.Zero)
                id_removeListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_ = JNIEnv.GetMethodID(class_ref, "removeListener", "(Lbf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$Listener;)V");
            try
            {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue(p0);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_removeListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Listener_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "removeListener", "(Lbf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$Listener;)V"), __args);
            }
            finally
            {
            }
        }

        static IntPtr id_seekTo_J;
        /// <summary>
        /// The JNI signature (J)V takes a single long and returns nothing. No bounds are applied on
        /// the managed side before the call.
        /// </summary>
        [Register("seekTo", "(J)V", "GetSeekTo_JHandler")]
        public virtual unsafe void SeekTo(long p0)
        {
            if (id_seekTo_J == IntPtr.Zero)
                id_seekTo_J = JNIEnv.GetMethodID(class_ref, "seekTo", "(J)V");
            try
            {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue(p0);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_seekTo_J, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "seekTo", "(J)V"), __args);
            }
            finally
            {
            }
        }

        static IntPtr id_selectTrack_II;
        /// <summary>
        /// The JNI signature (II)V takes two ints in the order given. GetSelectedTrackIndex and
        /// GetTracks above are the related queries.
        /// </summary>
        [Register("selectTrack", "(II)V", "GetSelectTrack_IIHandler")]
        public virtual unsafe void SelectTrack(int p0, int p1)
        {
            if (id_selectTrack_II == IntPtr.Zero)
                id_selectTrack_II = JNIEnv.GetMethodID(class_ref, "selectTrack", "(II)V");
            try
            {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue(p0);
                __args [1] = new JValue(p1);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_selectTrack_II, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "selectTrack", "(II)V"), __args);
            }
            finally
            {
            }
        }

        static IntPtr id_setBackgrounded_Z;
        /// <summary>
        /// The JNI signature (Z)V takes a single boolean, passed as a JNI boolean.
        /// </summary>
        [Register("setBackgrounded", "(Z)V", "GetSetBackgrounded_ZHandler")]
        public virtual unsafe void SetBackgrounded(bool p0)
        {
            if (id_setBackgrounded_Z == IntPtr.Zero)
                id_setBackgrounded_Z = JNIEnv.GetMethodID(class_ref, "setBackgrounded", "(Z)V");
            try
            {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue(p0);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setBackgrounded_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setBackgrounded", "(Z)V"), __args);
            }
            finally
            {
            }
        }

        static IntPtr id_setInfoListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_InfoListener_;
        /// <summary>
        /// Takes one ExoVideoPlayer$InfoListener. IInfoListenerInvoker below forwards to Java
        /// objects of that interface.
        /// </summary>
        [Register("setInfoListener", "(Lbf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$InfoListener;)V", "GetSetInfoListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_InfoListener_Handler")]
        public virtual unsafe void SetInfoListener(ExoVideoPlayer.IInfoListener p0)
        {
            if (id_setInfoListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_InfoListener_ == IntPtr.Zero)
                id_setInfoListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_InfoListener_ = JNIEnv.GetMethodID(class_ref, "setInfoListener", "(Lbf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$InfoListener;)V");
            try
            {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue(p0);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setInfoListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_InfoListener_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setInfoListener", "(Lbf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$InfoListener;)V"), __args);
            }
            finally
            {
            }
        }

        static IntPtr id_setMetadataListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Id3MetadataListener_;
        /// <summary>
        /// Takes one ExoVideoPlayer$Id3MetadataListener. IId3MetadataListenerInvoker below is the
        /// matching forwarder to Java implementations.
        /// </summary>
        [Register("setMetadataListener", "(Lbf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$Id3MetadataListener;)V", "GetSetMetadataListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Id3MetadataListener_Handler")]
        public virtual unsafe void SetMetadataListener(ExoVideoPlayer.IId3MetadataListener p0)
        {
            if (id_setMetadataListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Id3MetadataListener_ == IntPtr.Zero)
                id_setMetadataListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Id3MetadataListener_ = JNIEnv.GetMethodID(class_ref, "setMetadataListener", "(Lbf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$Id3MetadataListener;)V");
            try
            {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue(p0);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setMetadataListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_Id3MetadataListener_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setMetadataListener", "(Lbf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$Id3MetadataListener;)V"), __args);
            }
            finally
            {
            }
        }

        static IntPtr id_setTextListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_TextListener_;
        /// <summary>
        /// Takes one ExoVideoPlayer$TextListener. ITextListenerInvoker below forwards onText to
        /// such a Java listener.
        /// </summary>
        [Register("setTextListener", "(Lbf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$TextListener;)V", "GetSetTextListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_TextListener_Handler")]
        public virtual unsafe void SetTextListener(ExoVideoPlayer.ITextListener p0)
        {
            if (id_setTextListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_TextListener_ == IntPtr.Zero)
                id_setTextListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_TextListener_ = JNIEnv.GetMethodID(class_ref, "setTextListener", "(Lbf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$TextListener;)V");
            try
            {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue(p0);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setTextListener_Lbf_cloud_android_modules_player_exoplayer_ExoVideoPlayer_TextListener_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setTextListener", "(Lbf/cloud/android/modules/player/exoplayer/ExoVideoPlayer$TextListener;)V"), __args);
            }
            finally
            {
            }
        }

        internal partial class IId3MetadataListenerInvoker
        {

            /// <summary>
            /// This method ID is an instance field, so each invoker resolves it on its own first
            /// call against its class_ref.
            /// </summary>
            IntPtr id_onId3Metadata_Ljava_util_Map_;
            public unsafe void OnId3Metadata(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
            {
                if (id_onId3Metadata_Ljava_util_Map_ == IntPtr.Zero)
                    id_onId3Metadata_Ljava_util_Map_ = JNIEnv.GetMethodID(class_ref, "onId3Metadata", "(Ljava/util/Map;)V");
                // ToLocalJniHandle produces a java.util.Map local reference for the managed
                // dictionary. Like a string argument, it has to be deleted after the call.
                IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(p0);
                try
                {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue(native_p0);
                    // There is no ThresholdType check here: the wrapped object is a Java
                    // implementation of the listener interface, so a plain virtual call is what
                    // reaches it.
                    JNIEnv.CallVoidMethod(Handle, id_onId3Metadata_Ljava_util_Map_, __args);
                }
                finally
                {
                    // Deletes the Map reference created for this call, whether or not
                    // onId3Metadata threw.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        internal partial class IInfoListenerInvoker
        {

            /// <summary>
            /// Each invoker keeps its own ID fields, so two invoker instances each pay for one
            /// GetMethodID on first use.
            /// </summary>
            IntPtr id_onAudioFormatEnabled_Ljava_lang_String_II;
            /// <summary>
            /// The JNI signature (Ljava/lang/String;II)V takes a string and two ints. Only the
            /// string needs a local reference.
            /// </summary>
            public unsafe void OnAudioFormatEnabled(string p0, int p1, int p2)
            {
                if (id_onAudioFormatEnabled_Ljava_lang_String_II == IntPtr.Zero)
                    id_onAudioFormatEnabled_Ljava_lang_String_II = JNIEnv.GetMethodID(class_ref, "onAudioFormatEnabled", "(Ljava/lang/String;II)V");
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    JValue* __args = stackalloc JValue [3];
                    __args [0] = new JValue(native_p0);
                    __args [1] = new JValue(p1);
                    __args [2] = new JValue(p2);
                    JNIEnv.CallVoidMethod(Handle, id_onAudioFormatEnabled_Ljava_lang_String_II, __args);
                }
                finally
                {
                    // Frees the string reference made from p0 after forwarding to the listener.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            IntPtr id_onBandwidthSample_IJJ;
            /// <summary>
            /// Same (IJJ)V shape as ExoVideoPlayer.OnBandwidthSample, but this one always calls the
            /// wrapped listener virtually.
            /// </summary>
            public unsafe void OnBandwidthSample(int p0, long p1, long p2)
            {
                if (id_onBandwidthSample_IJJ == IntPtr.Zero)
                    id_onBandwidthSample_IJJ = JNIEnv.GetMethodID(class_ref, "onBandwidthSample", "(IJJ)V");
                try
                {
                    JValue* __args = stackalloc JValue [3];
                    __args [0] = new JValue(p0);
                    __args [1] = new JValue(p1);
                    __args [2] = new JValue(p2);
                    JNIEnv.CallVoidMethod(Handle, id_onBandwidthSample_IJJ, __args);
                }
                finally
                {
                }
            }

            IntPtr id_onDecoderInitialized_Ljava_lang_String_JJ;
            public unsafe void OnDecoderInitialized(string p0, long p1, long p2)
            {
                if (id_onDecoderInitialized_Ljava_lang_String_JJ == IntPtr.Zero)
                    id_onDecoderInitialized_Ljava_lang_String_JJ = JNIEnv.GetMethodID(class_ref, "onDecoderInitialized", "(Ljava/lang/String;JJ)V");
                // The string is converted first so the finally always has the reference to
                // release.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    JValue* __args = stackalloc JValue [3];
                    __args [0] = new JValue(native_p0);
                    __args [1] = new JValue(p1);
                    __args [2] = new JValue(p2);
                    JNIEnv.CallVoidMethod(Handle, id_onDecoderInitialized_Ljava_lang_String_JJ, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            IntPtr id_onDroppedFrames_IJ;
            /// <summary>
            /// The JNI signature (IJ)V takes an int and a long, forwarded unchanged to the Java
            /// listener.
            /// </summary>
            public unsafe void OnDroppedFrames(int p0, long p1)
            {
                if (id_onDroppedFrames_IJ == IntPtr.Zero)
                    id_onDroppedFrames_IJ = JNIEnv.GetMethodID(class_ref, "onDroppedFrames", "(IJ)V");
                try
                {
                    JValue* __args = stackalloc JValue [2];
                    __args [0] = new JValue(p0);
                    __args [1] = new JValue(p1);
                    JNIEnv.CallVoidMethod(Handle, id_onDroppedFrames_IJ, __args);
                }
                finally
                {
                }
            }

            IntPtr id_onLoadCompleted_IJ;
            /// <summary>
            /// The JNI signature (IJ)V is forwarded directly to the listener. The cached ID belongs
            /// to this invoker instance only.
            /// </summary>
            public unsafe void OnLoadCompleted(int p0, long p1)
            {
                if (id_onLoadCompleted_IJ == IntPtr.Zero)
                    id_onLoadCompleted_IJ = JNIEnv.GetMethodID(class_ref, "onLoadCompleted", "(IJ)V");
                try
                {
                    JValue* __args = stackalloc JValue [2];
                    __args [0] = new JValue(p0);
                    __args [1] = new JValue(p1);
                    JNIEnv.CallVoidMethod(Handle, id_onLoadCompleted_IJ, __args);
                }
                finally
                {
                }
            }

            IntPtr id_onLoadStarted_ILjava_lang_String_IZIIJ;
            /// <summary>
            /// Uses the same seven-argument layout as ExoVideoPlayer.OnLoadStarted, with the string
            /// in slot 1 and the boolean in slot 3.
            /// </summary>
            public unsafe void OnLoadStarted(int p0, string p1, int p2, bool p3, int p4, int p5, long p6)
            {
                if (id_onLoadStarted_ILjava_lang_String_IZIIJ == IntPtr.Zero)
                    id_onLoadStarted_ILjava_lang_String_IZIIJ = JNIEnv.GetMethodID(class_ref, "onLoadStarted", "(ILjava/lang/String;IZIIJ)V");
                IntPtr native_p1 = JNIEnv.NewString(p1);
                try
                {
                    JValue* __args = stackalloc JValue [7];
                    __args [0] = new JValue(p0);
                    __args [1] = new JValue(native_p1);
                    __args [2] = new JValue(p2);
                    __args [3] = new JValue(p3);
                    __args [4] = new JValue(p4);
                    __args [5] = new JValue(p5);
                    __args [6] = new JValue(p6);
                    JNIEnv.CallVoidMethod(Handle, id_onLoadStarted_ILjava_lang_String_IZIIJ, __args);
                }
                finally
                {
                    // Deletes the Java string built from p1, the only reference this call creates.
                    JNIEnv.DeleteLocalRef(native_p1);
                }
            }

            IntPtr id_onVideoFormatEnabled_Ljava_lang_String_II;
            /// <summary>
            /// The JNI signature (Ljava/lang/String;II)V matches OnAudioFormatEnabled above but
            /// targets onVideoFormatEnabled.
            /// </summary>
            public unsafe void OnVideoFormatEnabled(string p0, int p1, int p2)
            {
                if (id_onVideoFormatEnabled_Ljava_lang_String_II == IntPtr.Zero)
                    id_onVideoFormatEnabled_Ljava_lang_String_II = JNIEnv.GetMethodID(class_ref, "onVideoFormatEnabled", "(Ljava/lang/String;II)V");
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    JValue* __args = stackalloc JValue [3];
                    __args [0] = new JValue(native_p0);
                    __args [1] = new JValue(p1);
                    __args [2] = new JValue(p2);
                    JNIEnv.CallVoidMethod(Handle, id_onVideoFormatEnabled_Ljava_lang_String_II, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        internal partial class IListenerInvoker
        {

            IntPtr id_onError_Ljava_lang_Exception_;
            /// <summary>
            /// Forwards a Java exception wrapper to the listener's onError by its handle.
            /// </summary>
            public unsafe void OnError(global::Java.Lang.Exception p0)
            {
                if (id_onError_Ljava_lang_Exception_ == IntPtr.Zero)
                    id_onError_Ljava_lang_Exception_ = JNIEnv.GetMethodID(class_ref, "onError", "(Ljava/lang/Exception;)V");
                try
                {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue(p0);
                    JNIEnv.CallVoidMethod(Handle, id_onError_Ljava_lang_Exception_, __args);
                }
                finally
                {
                }
            }

            IntPtr id_onStateChanged_ZI;
            /// <summary>
            /// The JNI signature (ZI)V calls the Java method onStateChanged. That name differs from
            /// onPlayerStateChanged on ExoVideoPlayer, so the two IDs are not interchangeable.
            /// </summary>
            public unsafe void OnStateChanged(bool p0, int p1)
            {
                if (id_onStateChanged_ZI == IntPtr.Zero)
                    id_onStateChanged_ZI = JNIEnv.GetMethodID(class_ref, "onStateChanged", "(ZI)V");
                try
                {
                    JValue* __args = stackalloc JValue [2];
                    __args [0] = new JValue(p0);
                    __args [1] = new JValue(p1);
                    JNIEnv.CallVoidMethod(Handle, id_onStateChanged_ZI, __args);
                }
                finally
                {
                }
            }

            IntPtr id_onVideoSizeChanged_IIF;
            /// <summary>
            /// Forwards width-related ints and a float as (IIF)V. The float keeps its single
            /// precision across the call.
            /// </summary>
            public unsafe void OnVideoSizeChanged(int p0, int p1, float p2)
            {
                if (id_onVideoSizeChanged_IIF == IntPtr.Zero)
                    id_onVideoSizeChanged_IIF = JNIEnv.GetMethodID(class_ref, "onVideoSizeChanged", "(IIF)V");
                try
                {
                    JValue* __args = stackalloc JValue [3];
                    __args [0] = new JValue(p0);
                    __args [1] = new JValue(p1);
                    __args [2] = new JValue(p2);
                    JNIEnv.CallVoidMethod(Handle, id_onVideoSizeChanged_IIF, __args);
                }
                finally
                {
                }
            }
        }

        internal partial class ITextListenerInvoker
        {

            IntPtr id_onText_Ljava_lang_String_;
            /// <summary>
            /// Converts the text to a Java string, forwards it as (Ljava/lang/String;)V and deletes
            /// the reference in the finally.
            /// </summary>
            public unsafe void OnText(string p0)
            {
                if (id_onText_Ljava_lang_String_ == IntPtr.Zero)
                    id_onText_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onText", "(Ljava/lang/String;)V");
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue(native_p0);
                    JNIEnv.CallVoidMethod(Handle, id_onText_Ljava_lang_String_, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

        public partial class InternalRendererBuilderCallback
        {

            /// <summary>
            /// This method ID is static, so all InternalRendererBuilderCallback instances share it,
            /// unlike the per-instance IDs in the invokers above.
            /// </summary>
            static IntPtr id_onRenderersError_Ljava_lang_Exception_;
            [Register("onRenderersError", "(Ljava/lang/Exception;)V", "GetOnRenderersError_Ljava_lang_Exception_Handler")]
            public virtual unsafe void OnRenderersError(global::Java.Lang.Exception p0)
            {
                if (id_onRenderersError_Ljava_lang_Exception_ == IntPtr.Zero)
                    id_onRenderersError_Ljava_lang_Exception_ = JNIEnv.GetMethodID(class_ref, "onRenderersError", "(Ljava/lang/Exception;)V");
                try
                {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue(p0);

                    // This is a class, not an interface invoker, so it uses the ThresholdType
                    // routing. A managed subclass reaches the Java onRenderersError non-virtually,
                    // with a fresh method lookup on each call.
                    if (((object) this).GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_onRenderersError_Ljava_lang_Exception_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onRenderersError", "(Ljava/lang/Exception;)V"), __args);
                }
                finally
                {
                }
            }
        }
    }
}
