/*
 * Binds a Java frame-layout view class to .NET over JNI, exposing one of its Java object fields as
 * a property and several of its Java methods as virtual .NET methods. Each member looks up its JNI
 * field or method ID on first use and keeps it in a static. The Java class handle is resolved once
 * through class_ref. Calls from .NET go into Java, and calls from Java reach .NET overrides
 * through the static n_ callbacks. Each callback's delegate is built once by its Get…Handler
 * method.
 */
using System;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Playutils {
	[global::Android.Runtime.Register ("bf/cloud/android/playutils/VideoFrame", DoNotGenerateAcw=true)]
	public partial class VideoFrame : global::Android.Widget.FrameLayout {

		/// <summary>
		/// JNI field ID for mDecodeMode. It stays zero until the getter or setter first looks it
		/// up, and both accessors then reuse it.
		/// </summary>
		static IntPtr mDecodeMode_jfieldId;

		/// <summary>
		/// Reads and writes the Java object field mDecodeMode directly, without calling any Java
		/// accessor method.
		/// </summary>
		[global::Android.Runtime.Register ("mDecodeMode")]
		protected DecodeMode MDecodeMode {
			get {
				if (mDecodeMode_jfieldId == IntPtr.Zero)
					mDecodeMode_jfieldId = JNIEnv.GetFieldID (class_ref, "mDecodeMode", "Lbf/cloud/android/playutils/DecodeMode;");
				// GetObjectField returns a local reference. TransferLocalRef hands that reference
				// to the returned wrapper, so no separate delete is needed here.
				IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, mDecodeMode_jfieldId);
				return global::Java.Lang.Object.GetObject<DecodeMode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mDecodeMode_jfieldId == IntPtr.Zero)
					mDecodeMode_jfieldId = JNIEnv.GetFieldID (class_ref, "mDecodeMode", "Lbf/cloud/android/playutils/DecodeMode;");
				// The local reference made for the value is deleted in the finally block, even if
				// SetField throws. Once the store succeeds, the Java field keeps the object
				// reachable, so dropping the local reference does not free it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, mDecodeMode_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Class handle filled in by FindClass the first time class_ref is read. Later reads return
		/// the same handle.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bf/cloud/android/playutils/VideoFrame", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared by the method bodies below to choose
		/// between virtual and nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VideoFrame); }
		}

		/// <summary>
		/// Wraps an existing Java instance. The transfer value says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected VideoFrame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static slots for constructor method IDs, named after the JNI signatures (Context,
		/// AttributeSet, int), (Context, AttributeSet) and (Context).
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_ctor_Landroid_content_Context_;

		static Delegate cb_registMediaPlayerStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable delegate for the callback below on first request, then
		/// returns the cached one.
		/// </summary>
		static Delegate GetRegistMediaPlayerStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_Handler ()
		{
			if (cb_registMediaPlayerStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_ == null)
				cb_registMediaPlayerStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegistMediaPlayerStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_);
			return cb_registMediaPlayerStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_;
		}

		/// <summary>
		/// Entry point used when Java invokes the method. The Java this and the listener are
		/// wrapped with DoNotTransfer because the JNI caller still owns those handles. The call
		/// then goes through the virtual .NET method, so a subclass override runs.
		/// </summary>
		static void n_RegistMediaPlayerStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EVVONEX.Cloud.Android.Playutils.VideoFrame __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.VideoFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EVVONEX.Cloud.Android.Components.Mediaplayer.Proxy.MediaPlayerProxy.IStateChangedListener p0 = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Components.Mediaplayer.Proxy.MediaPlayerProxy.IStateChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegistMediaPlayerStateChangedListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_registMediaPlayerStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_;

		static Delegate cb_setDecodeMode_Lbf_cloud_android_playutils_DecodeMode_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate creation as above, here for the setDecodeMode callback.
		/// </summary>
		static Delegate GetSetDecodeMode_Lbf_cloud_android_playutils_DecodeMode_Handler ()
		{
			if (cb_setDecodeMode_Lbf_cloud_android_playutils_DecodeMode_ == null)
				cb_setDecodeMode_Lbf_cloud_android_playutils_DecodeMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDecodeMode_Lbf_cloud_android_playutils_DecodeMode_);
			return cb_setDecodeMode_Lbf_cloud_android_playutils_DecodeMode_;
		}

		/// <summary>
		/// Wraps the Java DecodeMode argument without taking ownership of its handle, then calls
		/// the virtual SetDecodeMode.
		/// </summary>
		static void n_SetDecodeMode_Lbf_cloud_android_playutils_DecodeMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EVVONEX.Cloud.Android.Playutils.VideoFrame __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.VideoFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EVVONEX.Cloud.Android.Playutils.DecodeMode p0 = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.DecodeMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDecodeMode (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setDecodeMode_Lbf_cloud_android_playutils_DecodeMode_;

		static Delegate cb_showPlaceHolder_Z;
#pragma warning disable 0169
		static Delegate GetShowPlaceHolder_ZHandler ()
		{
			if (cb_showPlaceHolder_Z == null)
				cb_showPlaceHolder_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ShowPlaceHolder_Z);
			return cb_showPlaceHolder_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already marshalled as a bool, so only the this handle needs
		/// wrapping.
		/// </summary>
		static void n_ShowPlaceHolder_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::EVVONEX.Cloud.Android.Playutils.VideoFrame __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.VideoFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowPlaceHolder (p0);
		}
#pragma warning restore 0169

		static IntPtr id_showPlaceHolder_Z;

		static Delegate cb_unregistMediaPlayerErrorListener;
#pragma warning disable 0169
		static Delegate GetUnregistMediaPlayerErrorListenerHandler ()
		{
			if (cb_unregistMediaPlayerErrorListener == null)
				cb_unregistMediaPlayerErrorListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregistMediaPlayerErrorListener);
			return cb_unregistMediaPlayerErrorListener;
		}

		/// <summary>
		/// Callback for the no-argument unregistMediaPlayerErrorListener. It wraps only the Java
		/// this before calling the .NET method.
		/// </summary>
		static void n_UnregistMediaPlayerErrorListener (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.VideoFrame __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.VideoFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregistMediaPlayerErrorListener ();
		}
#pragma warning restore 0169

		static IntPtr id_unregistMediaPlayerErrorListener;
		/// <summary>
		/// The attribute ties the Java name and the signature ()V (no arguments, void) to
		/// GetUnregistMediaPlayerErrorListenerHandler, which supplies the callback delegate.
		/// </summary>
		[global::Android.Runtime.Register ("unregistMediaPlayerErrorListener", "()V", "GetUnregistMediaPlayerErrorListenerHandler")]
		public virtual unsafe void UnregistMediaPlayerErrorListener ()
		{
			// The method ID is looked up once against class_ref and reused on later virtual calls.
			if (id_unregistMediaPlayerErrorListener == IntPtr.Zero)
				id_unregistMediaPlayerErrorListener = JNIEnv.GetMethodID (class_ref, "unregistMediaPlayerErrorListener", "()V");
			try {

				// When the runtime type is exactly VideoFrame, a normal virtual Java call is made.
				// For a .NET subclass, for example one whose override calls base, GetType()
				// differs. A virtual call there would route back into that override and recurse,
				// so the Java implementation is invoked nonvirtually. That path looks up its
				// method ID on every call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_unregistMediaPlayerErrorListener);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregistMediaPlayerErrorListener", "()V"));
			} finally {
			}
		}

		static Delegate cb_unregistMediaPlayerStateChangedListener;
#pragma warning disable 0169
		static Delegate GetUnregistMediaPlayerStateChangedListenerHandler ()
		{
			if (cb_unregistMediaPlayerStateChangedListener == null)
				cb_unregistMediaPlayerStateChangedListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregistMediaPlayerStateChangedListener);
			return cb_unregistMediaPlayerStateChangedListener;
		}

		/// <summary>
		/// Callback for unregistMediaPlayerStateChangedListener. It wraps the Java this without
		/// owning it and dispatches to the virtual method.
		/// </summary>
		static void n_UnregistMediaPlayerStateChangedListener (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.VideoFrame __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.VideoFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregistMediaPlayerStateChangedListener ();
		}
#pragma warning restore 0169

		static IntPtr id_unregistMediaPlayerStateChangedListener;
		/// <summary>
		/// Maps the .NET method to Java unregistMediaPlayerStateChangedListener with signature ()V,
		/// and names its handler getter.
		/// </summary>
		[global::Android.Runtime.Register ("unregistMediaPlayerStateChangedListener", "()V", "GetUnregistMediaPlayerStateChangedListenerHandler")]
		public virtual unsafe void UnregistMediaPlayerStateChangedListener ()
		{
			if (id_unregistMediaPlayerStateChangedListener == IntPtr.Zero)
				id_unregistMediaPlayerStateChangedListener = JNIEnv.GetMethodID (class_ref, "unregistMediaPlayerStateChangedListener", "()V");
			try {

				// Uses the same exact-type check as UnregistMediaPlayerErrorListener to avoid
				// re-entering a .NET override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_unregistMediaPlayerStateChangedListener);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregistMediaPlayerStateChangedListener", "()V"));
			} finally {
			}
		}

		static Delegate cb_updateViews;
#pragma warning disable 0169
		static Delegate GetUpdateViewsHandler ()
		{
			if (cb_updateViews == null)
				cb_updateViews = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateViews);
			return cb_updateViews;
		}

		/// <summary>
		/// Callback for updateViews, dispatched to the virtual UpdateViews so overrides receive
		/// calls that start in Java.
		/// </summary>
		static void n_UpdateViews (IntPtr jnienv, IntPtr native__this)
		{
			global::EVVONEX.Cloud.Android.Playutils.VideoFrame __this = global::Java.Lang.Object.GetObject<global::EVVONEX.Cloud.Android.Playutils.VideoFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateViews ();
		}
#pragma warning restore 0169

		static IntPtr id_updateViews;
		/// <summary>
		/// Maps UpdateViews to Java updateViews, taking no arguments and returning nothing.
		/// </summary>
		[global::Android.Runtime.Register ("updateViews", "()V", "GetUpdateViewsHandler")]
		public virtual unsafe void UpdateViews ()
		{
			if (id_updateViews == IntPtr.Zero)
				id_updateViews = JNIEnv.GetMethodID (class_ref, "updateViews", "()V");
			try {

				// Uses the exact-type check again: a subclass instance gets a nonvirtual call to
				// the Java implementation.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_updateViews);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateViews", "()V"));
			} finally {
			}
		}

	}
}
