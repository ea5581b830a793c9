/*
 * Gives C# calls into a Java location helper: three getLocation overloads that return a double
 * array, a handleMessage that returns Java's boolean, and four void methods. Every method follows
 * the same order. It looks up and caches its own method ID on first use, fills a stack array of
 * JValue arguments in the order of the Java signature, and calls Java. The call is virtual when
 * this object's type equals ThresholdType, and non-virtual on ThresholdClass otherwise. String
 * arguments become Java strings that are deleted in finally, and the enum in OnStatusChanged is
 * passed as its int value.
 */
using Android.Runtime;
using System;

namespace Com.Mob.Tools.Utils
{
    public partial class LocationHelper
    {
        [Register("getLocation", "(Landroid/content/Context;)[D", "GetGetLocation_Landroid_content_Context_Handler")]
        public virtual unsafe double[] GetLocation(global::Android.Content.Context p0)
        {
            // Each overload keeps its own cached ID field, because the three Java methods share
            // the name getLocation and differ only in signature: (Context), (Context, int) and
            // (Context, int, int).
            if (id_getLocation_Landroid_content_Context_ == IntPtr.Zero)
                id_getLocation_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "getLocation", "(Landroid/content/Context;)[D");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue(p0);

                // CallObjectMethod returns a local reference to the Java double[]. GetArray turns
                // it into a managed double[] and, because of TransferLocalRef, takes that
                // reference and releases it, so the finally block has nothing to free.
                if (((object) this).GetType() == ThresholdType)
                    return (double[]) JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_getLocation_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef, typeof(double));
                else
                    return (double[]) JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLocation", "(Landroid/content/Context;)[D"), __args), JniHandleOwnership.TransferLocalRef, typeof(double));
            } finally {
            }
        }

        [Register("getLocation", "(Landroid/content/Context;I)[D", "GetGetLocation_Landroid_content_Context_IHandler")]
        public virtual unsafe double[] GetLocation(global::Android.Content.Context p0, int p1)
        {
            if (id_getLocation_Landroid_content_Context_I == IntPtr.Zero)
                id_getLocation_Landroid_content_Context_I = JNIEnv.GetMethodID(class_ref, "getLocation", "(Landroid/content/Context;I)[D");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue(p0);
                // Both ints are passed to Java as given, with no range check on this side.
                __args [1] = new JValue(p1);

                if (((object) this).GetType() == ThresholdType)
                    return (double[]) JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_getLocation_Landroid_content_Context_I, __args), JniHandleOwnership.TransferLocalRef, typeof(double));
                else
                    return (double[]) JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLocation", "(Landroid/content/Context;I)[D"), __args), JniHandleOwnership.TransferLocalRef, typeof(double));
            } finally {
            }
        }

        [Register("getLocation", "(Landroid/content/Context;II)[D", "GetGetLocation_Landroid_content_Context_IIHandler")]
        public virtual unsafe double[] GetLocation(global::Android.Content.Context p0, int p1, int p2)
        {
            // A separate ID from the two other overloads, because the signature (II) selects a
            // different Java method.
            if (id_getLocation_Landroid_content_Context_II == IntPtr.Zero)
                id_getLocation_Landroid_content_Context_II = JNIEnv.GetMethodID(class_ref, "getLocation", "(Landroid/content/Context;II)[D");
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue(p0);
                __args [1] = new JValue(p1);
                __args [2] = new JValue(p2);

                if (((object) this).GetType() == ThresholdType)
                    return (double[]) JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_getLocation_Landroid_content_Context_II, __args), JniHandleOwnership.TransferLocalRef, typeof(double));
                else
                    return (double[]) JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getLocation", "(Landroid/content/Context;II)[D"), __args), JniHandleOwnership.TransferLocalRef, typeof(double));
            } finally {
            }
        }

        [Register("handleMessage", "(Landroid/os/Message;)Z", "GetHandleMessage_Landroid_os_Message_Handler")]
        public virtual unsafe bool HandleMessage(global::Android.OS.Message p0)
        {
            if (id_handleMessage_Landroid_os_Message_ == IntPtr.Zero)
                id_handleMessage_Landroid_os_Message_ = JNIEnv.GetMethodID(class_ref, "handleMessage", "(Landroid/os/Message;)Z");
            try {
                JValue* __args = stackalloc JValue [1];
                // The Message goes to Java as the handle of its Java object.
                __args [0] = new JValue(p0);

                // The Java boolean result comes back as a C# bool through CallBooleanMethod or
                // CallNonvirtualBooleanMethod.
                if (((object) this).GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_handleMessage_Landroid_os_Message_, __args);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "handleMessage", "(Landroid/os/Message;)Z"), __args);
            } finally {
            }
        }

        [Register("onLocationChanged", "(Landroid/location/Location;)V", "GetOnLocationChanged_Landroid_location_Location_Handler")]
        public virtual unsafe void OnLocationChanged(global::Android.Locations.Location p0)
        {
            if (id_onLocationChanged_Landroid_location_Location_ == IntPtr.Zero)
                id_onLocationChanged_Landroid_location_Location_ = JNIEnv.GetMethodID(class_ref, "onLocationChanged", "(Landroid/location/Location;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                // The Location goes as its Java handle, and nothing is created that would need
                // freeing afterwards.
                __args [0] = new JValue(p0);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onLocationChanged_Landroid_location_Location_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onLocationChanged", "(Landroid/location/Location;)V"), __args);
            } finally {
            }
        }

        [Register("onProviderDisabled", "(Ljava/lang/String;)V", "GetOnProviderDisabled_Ljava_lang_String_Handler")]
        public virtual unsafe void OnProviderDisabled(string p0)
        {
            if (id_onProviderDisabled_Ljava_lang_String_ == IntPtr.Zero)
                id_onProviderDisabled_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onProviderDisabled", "(Ljava/lang/String;)V");
            // Created before the try so that the finally block always has the reference to delete.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue(native_p0);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onProviderDisabled_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onProviderDisabled", "(Ljava/lang/String;)V"), __args);
            } finally {
                // Deleting this local reference ends only this method's hold on the Java string; a
                // reference that Java keeps on its own side is not affected.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("onProviderEnabled", "(Ljava/lang/String;)V", "GetOnProviderEnabled_Ljava_lang_String_Handler")]
        public virtual unsafe void OnProviderEnabled(string p0)
        {
            if (id_onProviderEnabled_Ljava_lang_String_ == IntPtr.Zero)
                id_onProviderEnabled_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onProviderEnabled", "(Ljava/lang/String;)V");
            // Handled the same way as OnProviderDisabled: one string reference is created here and
            // deleted in finally.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue(native_p0);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onProviderEnabled_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onProviderEnabled", "(Ljava/lang/String;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("onStatusChanged", "(Ljava/lang/String;ILandroid/os/Bundle;)V", "GetOnStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_Handler")]
        public virtual unsafe void OnStatusChanged(string p0, global::Android.Locations.Availability p1, global::Android.OS.Bundle p2)
        {
            if (id_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_ == IntPtr.Zero)
                id_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_ = JNIEnv.GetMethodID(class_ref, "onStatusChanged", "(Ljava/lang/String;ILandroid/os/Bundle;)V");
            // Only p0 needs a new Java string; the Bundle already has a Java object behind it.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue(native_p0);
                // The JNI signature takes an int here, so the Availability enum goes as its
                // underlying value; Availability.Available, for example, is passed as 2.
                __args [1] = new JValue((int) p1);
                // The Bundle goes as its handle, so native_p0 is the only reference that finally
                // deletes.
                __args [2] = new JValue(p2);

                if (((object) this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onStatusChanged", "(Ljava/lang/String;ILandroid/os/Bundle;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
    }
}
