/*
 * Binds the Java class com/mob/tools/utils/LocationHelper to .NET and lets Java call into its
 * managed location, message and provider callbacks. For each callback a Get…Handler method builds
 * a delegate over a static n_ method once and caches it in a cb_ field. The n_ method turns the
 * raw JNI handles into managed objects without taking ownership, calls the managed instance
 * method, and passes any result back to Java. The constructors either adopt an existing Java
 * object or create one, and class_ref looks up the Java class and caches its handle.
 */
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Com.Mob.Tools.Utils;
using Java.Interop;
using System;
using System.Text;

namespace Com.Mob.Tools.Utils
{
    [Register("com/mob/tools/utils/LocationHelper", DoNotGenerateAcw = true)]
    public partial class LocationHelper : Java.Lang.Object, ILocationListener, Handler.ICallback, IJavaObject, IDisposable
    {
        /// <summary>
        /// Filled by JNIEnv.FindClass on the first class_ref access and reused after that, so the
        /// lookup by name runs again only while this is still zero.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// JNI method ID of the no-argument Java constructor; zero until the first direct
        /// construction of a LocationHelper fetches it.
        /// </summary>
        static IntPtr id_ctor;

        /// <summary>
        /// Each cb_ field caches the delegate over one n_ method, so its Get…Handler method calls
        /// JNINativeWrapper.CreateDelegate at most once while the field is non-null.
        /// </summary>
        static Delegate cb_getLocation_Landroid_content_Context_;
        static IntPtr id_getLocation_Landroid_content_Context_;

        static Delegate cb_getLocation_Landroid_content_Context_I;
        static IntPtr id_getLocation_Landroid_content_Context_I;

        static Delegate cb_getLocation_Landroid_content_Context_II;
        static IntPtr id_getLocation_Landroid_content_Context_II;

        static Delegate cb_handleMessage_Landroid_os_Message_;
        static IntPtr id_handleMessage_Landroid_os_Message_;

        static Delegate cb_onLocationChanged_Landroid_location_Location_;
        static IntPtr id_onLocationChanged_Landroid_location_Location_;

        static Delegate cb_onProviderDisabled_Ljava_lang_String_;
        static IntPtr id_onProviderDisabled_Ljava_lang_String_;

        static Delegate cb_onProviderEnabled_Ljava_lang_String_;
        static IntPtr id_onProviderEnabled_Ljava_lang_String_;

        static Delegate cb_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_;
        static IntPtr id_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_;

        /// <summary>
        /// Wraps a Java object that already exists; transfer decides whether this wrapper takes
        /// over the JNI reference or leaves it with the caller.
        /// </summary>
        protected LocationHelper(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public LocationHelper()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle set before this body runs means the Java object already exists, so creating
            // another one here would leave two Java objects for one managed object.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass is created from its own runtime type rather than from
            // LocationHelper's class, so the Java object matches the subclass.
            if (GetType() != typeof(LocationHelper))
            {
                // Allocation and the Java constructor call are split so that the handle is stored
                // on this wrapper before the constructor runs.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                return;
            }

            // The constructor ID is looked up once and kept in id_ctor for later constructions.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // TransferLocalRef hands the local reference returned by the allocation over to this
            // wrapper.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
        }

        /// <summary>
        /// Resolves the Java class by its JNI name, with java_class_handle as the cache passed by
        /// reference.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/mob/tools/utils/LocationHelper", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the base Java.Lang.Object this binding's Java
        /// class and matching managed type.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(LocationHelper); }
        }

        /// <summary>
        /// The delegate's signature is JNI environment, this handle, Context handle, returning an
        /// array handle.
        /// </summary>
        private static Delegate GetGetLocation_Landroid_content_Context_Handler()
        {
            if (cb_getLocation_Landroid_content_Context_ == null)
                cb_getLocation_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetLocation_Landroid_content_Context_);
            return cb_getLocation_Landroid_content_Context_;
        }

        /// <summary>
        /// Turns the handles into managed objects with DoNotTransfer, so Java keeps ownership of
        /// them, calls GetLocation, and copies its result into a new Java array whose handle goes
        /// back to Java.
        /// </summary>
        private static IntPtr n_GetLocation_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Mob.Tools.Utils.LocationHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            var __ret = JNIEnv.NewArray(__this.GetLocation(p0));
            return __ret;
        }

        private static Delegate GetGetLocation_Landroid_content_Context_IHandler()
        {
            if (cb_getLocation_Landroid_content_Context_I == null)
                cb_getLocation_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>)n_GetLocation_Landroid_content_Context_I);
            return cb_getLocation_Landroid_content_Context_I;
        }

        /// <summary>
        /// Works like the one-argument form, except that the int p1 is passed to GetLocation
        /// unchanged.
        /// </summary>
        private static IntPtr n_GetLocation_Landroid_content_Context_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Mob.Tools.Utils.LocationHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            var __ret = JNIEnv.NewArray(__this.GetLocation(p0, p1));
            return __ret;
        }

        private static Delegate GetGetLocation_Landroid_content_Context_IIHandler()
        {
            if (cb_getLocation_Landroid_content_Context_II == null)
                cb_getLocation_Landroid_content_Context_II = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>)n_GetLocation_Landroid_content_Context_II);
            return cb_getLocation_Landroid_content_Context_II;
        }

        /// <summary>
        /// Works like the one-argument form, except that both ints are passed to GetLocation
        /// unchanged and in the same order.
        /// </summary>
        private static IntPtr n_GetLocation_Landroid_content_Context_II(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Mob.Tools.Utils.LocationHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            var __ret = JNIEnv.NewArray(__this.GetLocation(p0, p1, p2));
            return __ret;
        }

        private static Delegate GetHandleMessage_Landroid_os_Message_Handler()
        {
            if (cb_handleMessage_Landroid_os_Message_ == null)
                cb_handleMessage_Landroid_os_Message_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_HandleMessage_Landroid_os_Message_);
            return cb_handleMessage_Landroid_os_Message_;
        }

        /// <summary>
        /// The bool that HandleMessage returns goes straight back to Java as the result of
        /// handleMessage, which under Handler.Callback says whether the message was handled.
        /// </summary>
        private static bool n_HandleMessage_Landroid_os_Message_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Mob.Tools.Utils.LocationHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Android.OS.Message>(native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.HandleMessage(p0);
            return __ret;
        }

        private static Delegate GetOnLocationChanged_Landroid_location_Location_Handler()
        {
            if (cb_onLocationChanged_Landroid_location_Location_ == null)
                cb_onLocationChanged_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnLocationChanged_Landroid_location_Location_);
            return cb_onLocationChanged_Landroid_location_Location_;
        }

        /// <summary>
        /// The Location handle is wrapped without taking ownership; nothing is returned to Java.
        /// </summary>
        private static void n_OnLocationChanged_Landroid_location_Location_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Mob.Tools.Utils.LocationHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<Android.Locations.Location>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnLocationChanged(p0);
        }

        private static Delegate GetOnProviderDisabled_Ljava_lang_String_Handler()
        {
            if (cb_onProviderDisabled_Ljava_lang_String_ == null)
                cb_onProviderDisabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnProviderDisabled_Ljava_lang_String_);
            return cb_onProviderDisabled_Ljava_lang_String_;
        }

        private static void n_OnProviderDisabled_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Mob.Tools.Utils.LocationHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JNIEnv.GetString makes a .NET string from the Java string, and DoNotTransfer leaves
            // the Java reference to the caller.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnProviderDisabled(p0);
        }

        private static Delegate GetOnProviderEnabled_Ljava_lang_String_Handler()
        {
            if (cb_onProviderEnabled_Ljava_lang_String_ == null)
                cb_onProviderEnabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnProviderEnabled_Ljava_lang_String_);
            return cb_onProviderEnabled_Ljava_lang_String_;
        }

        private static void n_OnProviderEnabled_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Mob.Tools.Utils.LocationHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The provider name is converted the same way as in the disabled callback.
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnProviderEnabled(p0);
        }

        private static Delegate GetOnStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_Handler()
        {
            if (cb_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_ == null)
                cb_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>)n_OnStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_);
            return cb_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_;
        }

        private static void n_OnStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Mob.Tools.Utils.LocationHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The status int is cast straight to Availability without a range check, so a value
            // with no named member, such as 7, arrives as (Availability)7.
            var p1 = (Android.Locations.Availability)native_p1;
            // The extras Bundle is wrapped without taking ownership, like the other object
            // arguments.
            var p2 = global::Java.Lang.Object.GetObject<Android.OS.Bundle>(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnStatusChanged(p0, p1, p2);
        }
    }
}
