/*
 * Binds the Java class com/mob/tools/utils/R to .NET. The constructor either adopts an existing
 * Java object or creates a new one, and class_ref finds the class by its JNI name and caches the
 * handle. The Threshold overrides give that class and the matching managed type to
 * Java.Lang.Object. The static id_ fields are slots for JNI method IDs, and the constructor fills
 * id_ctor on first use.
 */
using Android;
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Mob.Tools.Utils
{
    /// <summary>
    /// DoNotGenerateAcw = true marks this type as a binding of an existing Java class, with no Java
    /// wrapper class made for it.
    /// </summary>
    [Register("com/mob/tools/utils/R", DoNotGenerateAcw = true)]
    public class R : Java.Lang.Object
    {
        /// <summary>
        /// Holds the cached JNI class handle that JNIEnv.FindClass fills on the first class_ref
        /// access.
        /// </summary>
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;
        static IntPtr id_clearCache_Landroid_content_Context_;
        static IntPtr id_contentUriToPath_Landroid_content_Context_Landroid_net_Uri_;
        static IntPtr id_copyFile_Ljava_io_FileInputStream_Ljava_io_FileOutputStream_;
        static IntPtr id_copyFile_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_covertTimeInYears_J;
        static IntPtr id_dateStrToLong_Ljava_lang_String_;
        static IntPtr id_dateToLong_Ljava_lang_String_;
        static IntPtr id_decodeUrl_Ljava_lang_String_;
        static IntPtr id_deleteFileAndFolder_Ljava_io_File_;
        static IntPtr id_deleteFilesInFolder_Ljava_io_File_;
        static IntPtr id_designToDevice_Landroid_content_Context_FI;
        static IntPtr id_designToDevice_Landroid_content_Context_II;
        static IntPtr id_dipToPx_Landroid_content_Context_I;
        static IntPtr id_encodeUrl_Landroid_os_Bundle_;
        static IntPtr id_encodeUrl_Ljava_util_ArrayList_;
        static IntPtr id_forceCast_Ljava_lang_Object_;
        static IntPtr id_getAnimRes_Landroid_content_Context_Ljava_lang_String_;
        static IntPtr id_getBitmapRes_Landroid_content_Context_Ljava_lang_String_;
        static IntPtr id_getCachePath_Landroid_content_Context_Ljava_lang_String_;
        static IntPtr id_getCacheRoot_Landroid_content_Context_;
        static IntPtr id_getColorRes_Landroid_content_Context_Ljava_lang_String_;
        static IntPtr id_getFileSize_Ljava_io_File_;
        static IntPtr id_getFileSize_Ljava_lang_String_;
        static IntPtr id_getIdRes_Landroid_content_Context_Ljava_lang_String_;
        static IntPtr id_getImageCachePath_Landroid_content_Context_;
        static IntPtr id_getLayoutRes_Landroid_content_Context_Ljava_lang_String_;
        static IntPtr id_getPluralsRes_Landroid_content_Context_Ljava_lang_String_;
        static IntPtr id_getRawRes_Landroid_content_Context_Ljava_lang_String_;
        static IntPtr id_getResId_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_getScreenHeight_Landroid_content_Context_;
        static IntPtr id_getScreenSize_Landroid_content_Context_;
        static IntPtr id_getScreenWidth_Landroid_content_Context_;
        static IntPtr id_getStringArrayRes_Landroid_content_Context_Ljava_lang_String_;
        static IntPtr id_getStringRes_Landroid_content_Context_Ljava_lang_String_;
        static IntPtr id_getStyleRes_Landroid_content_Context_Ljava_lang_String_;
        static IntPtr id_getTextLengthInWord_Ljava_lang_String_;
        static IntPtr id_longToDate_J;
        static IntPtr id_longToTime_JI;
        static IntPtr id_parseInt_Ljava_lang_String_;
        static IntPtr id_parseInt_Ljava_lang_String_I;
        static IntPtr id_parseLong_Ljava_lang_String_;
        static IntPtr id_parseLong_Ljava_lang_String_I;
        static IntPtr id_pathToContentUri_Landroid_content_Context_Ljava_lang_String_;
        static IntPtr id_pxToDip_Landroid_content_Context_I;
        static IntPtr id_readObjectFromFile_Ljava_lang_String_;
        static IntPtr id_saveObjectToFile_Ljava_lang_String_Ljava_lang_Object_;
        static IntPtr id_setCacheRoot_Ljava_lang_String_;
        static IntPtr id_setResourceProvider_Ljava_lang_Object_;
        static IntPtr id_strToDate_Ljava_lang_String_;
        static IntPtr id_toString_Ljava_lang_Object_;
        static IntPtr id_toWordText_Ljava_lang_String_I;
        static IntPtr id_urlToBundle_Ljava_lang_String_;

        /// <summary>
        /// Adopts an existing Java object; transfer decides who owns the JNI reference.
        /// </summary>
        protected R(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public R()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that already exists means the Java object has been created, so it is not
            // created a second time.
            if (Handle != IntPtr.Zero)
                return;

            // A subclass is created from its own runtime type so that the Java object matches it;
            // allocation and the constructor call are split so that the handle is set before the
            // Java constructor runs.
            if (GetType() != typeof(R))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                return;
            }

            // The constructor ID is looked up once and reused from then on.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // TransferLocalRef passes ownership of the new local reference to this wrapper.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
        }

        /// <summary>
        /// Looks up the class by name until java_class_handle holds a handle, then returns that
        /// cached handle.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/mob/tools/utils/R", ref java_class_handle); }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object this binding's own Java class; ThresholdType below is
        /// the matching managed type.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(R); }
        }
    }
}
