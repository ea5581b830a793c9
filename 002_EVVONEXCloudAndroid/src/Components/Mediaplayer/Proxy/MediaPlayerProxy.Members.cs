/*
 * Binds three Java methods of the media player proxy: registering a state listener, setting the
 * display surface texture and setting a VR flag. Each one resolves its JNI method ID on first use
 * and caches it, packs its single argument into a stack-allocated JValue array that lives only for
 * the call, and then calls into Java on Handle.
 */
using System;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Components.Mediaplayer.Proxy {

	public abstract partial class MediaPlayerProxy {

		[Register ("registStateChangedListener", "(Lbf/cloud/android/components/mediaplayer/proxy/MediaPlayerProxy$StateChangedListener;)V", "GetRegistStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_Handler")]
		public virtual unsafe void RegistStateChangedListener (global::EVVONEX.Cloud.Android.Components.Mediaplayer.Proxy.MediaPlayerProxy.IStateChangedListener p0)
		{
			// The descriptor names the nested Java listener type, so it must match the Java class
			// exactly or the lookup fails.
			if (id_registStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_ == IntPtr.Zero)
				id_registStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_ = JNIEnv.GetMethodID (class_ref, "registStateChangedListener", "(Lbf/cloud/android/components/mediaplayer/proxy/MediaPlayerProxy$StateChangedListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// When the runtime type is exactly ThresholdType the call is virtual; a managed
				// subclass instead calls ThresholdClass's implementation nonvirtually, looking up
				// that ID on every call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_registStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registStateChangedListener", "(Lbf/cloud/android/components/mediaplayer/proxy/MediaPlayerProxy$StateChangedListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// (Landroid/graphics/SurfaceTexture;)V takes one SurfaceTexture and returns nothing.
		/// </summary>
		[Register ("setDisplay", "(Landroid/graphics/SurfaceTexture;)V", "GetSetDisplay_Landroid_graphics_SurfaceTexture_Handler")]
		public virtual unsafe void SetDisplay (global::Android.Graphics.SurfaceTexture p0)
		{
			if (id_setDisplay_Landroid_graphics_SurfaceTexture_ == IntPtr.Zero)
				id_setDisplay_Landroid_graphics_SurfaceTexture_ = JNIEnv.GetMethodID (class_ref, "setDisplay", "(Landroid/graphics/SurfaceTexture;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDisplay_Landroid_graphics_SurfaceTexture_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDisplay", "(Landroid/graphics/SurfaceTexture;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// The bool travels as a JNI boolean, matching the Z in (Z)V.
		/// </summary>
		[Register ("setVrFlag", "(Z)V", "GetSetVrFlag_ZHandler")]
		public virtual unsafe void SetVrFlag (bool p0)
		{
			if (id_setVrFlag_Z == IntPtr.Zero)
				id_setVrFlag_Z = JNIEnv.GetMethodID (class_ref, "setVrFlag", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setVrFlag_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVrFlag", "(Z)V"), __args);
			} finally {
			}
		}
	}
}
