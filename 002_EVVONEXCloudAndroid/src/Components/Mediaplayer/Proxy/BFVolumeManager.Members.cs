/*
 * Calls Java setVolume(int) on the wrapped object, looking up its method ID once and caching it.
 */
using System;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Components.Mediaplayer.Proxy {

	public partial class BFVolumeManager {

		[Register ("setVolume", "(I)V", "GetSetVolume_IHandler")]
		public virtual unsafe void SetVolume (int p0)
		{
			if (id_setVolume_I == IntPtr.Zero)
				id_setVolume_I = JNIEnv.GetMethodID (class_ref, "setVolume", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// A managed subclass gets a nonvirtual call to the Java class's own method, so the
				// call does not dispatch back into its override.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setVolume_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVolume", "(I)V"), __args);
			} finally {
			}
		}
	}
}
