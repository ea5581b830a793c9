/*
 * Forwards three calls on a managed VideoFrame to the Java object it wraps: registering a media
 * player state listener, choosing a decode mode, and showing or hiding a placeholder. Each method
 * looks up its Java method ID once and caches it in a field. It then packs its single argument
 * into a stack-allocated JValue. Finally it chooses between a virtual and a nonvirtual JNI call by
 * comparing the runtime type with ThresholdType.
 */
using System;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Playutils {

	public partial class VideoFrame {

		/// <summary>
		/// The Register attribute ties this method to the Java name and signature, and names the
		/// handler Java would use to reach a managed override.
		/// </summary>
		[Register ("registMediaPlayerStateChangedListener", "(Lbf/cloud/android/components/mediaplayer/proxy/MediaPlayerProxy$StateChangedListener;)V", "GetRegistMediaPlayerStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_Handler")]
		public virtual unsafe void RegistMediaPlayerStateChangedListener (global::EVVONEX.Cloud.Android.Components.Mediaplayer.Proxy.MediaPlayerProxy.IStateChangedListener p0)
		{
			// The ID stays zero until the first call; after that, GetMethodID is skipped.
			if (id_registMediaPlayerStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_ == IntPtr.Zero)
				id_registMediaPlayerStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_ = JNIEnv.GetMethodID (class_ref, "registMediaPlayerStateChangedListener", "(Lbf/cloud/android/components/mediaplayer/proxy/MediaPlayerProxy$StateChangedListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// An exact VideoFrame uses normal dispatch. A managed subclass calls the Java
				// implementation nonvirtually, because a virtual call could land back in its own
				// override and recurse. That branch looks up the method ID on every call instead
				// of using the cached one.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_registMediaPlayerStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registMediaPlayerStateChangedListener", "(Lbf/cloud/android/components/mediaplayer/proxy/MediaPlayerProxy$StateChangedListener;)V"), __args);
			} finally {
			}
		}

		[Register ("setDecodeMode", "(Lbf/cloud/android/playutils/DecodeMode;)V", "GetSetDecodeMode_Lbf_cloud_android_playutils_DecodeMode_Handler")]
		public virtual unsafe void SetDecodeMode (global::EVVONEX.Cloud.Android.Playutils.DecodeMode p0)
		{
			if (id_setDecodeMode_Lbf_cloud_android_playutils_DecodeMode_ == IntPtr.Zero)
				id_setDecodeMode_Lbf_cloud_android_playutils_DecodeMode_ = JNIEnv.GetMethodID (class_ref, "setDecodeMode", "(Lbf/cloud/android/playutils/DecodeMode;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDecodeMode_Lbf_cloud_android_playutils_DecodeMode_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDecodeMode", "(Lbf/cloud/android/playutils/DecodeMode;)V"), __args);
			} finally {
			}
		}

		[Register ("showPlaceHolder", "(Z)V", "GetShowPlaceHolder_ZHandler")]
		public virtual unsafe void ShowPlaceHolder (bool p0)
		{
			if (id_showPlaceHolder_Z == IntPtr.Zero)
				id_showPlaceHolder_Z = JNIEnv.GetMethodID (class_ref, "showPlaceHolder", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_showPlaceHolder_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showPlaceHolder", "(Z)V"), __args);
			} finally {
			}
		}
	}
}
