/*
 * Declares a one-method Java listener that is passed a single long value on each read.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Java.Interop;

namespace Com.Mob.Tools.Network {
	[global::Android.Runtime.RegisterAttribute ("com/mob/tools/network/OnReadListener", "", "Com.Mob.Tools.Network.IOnReadListenerInvoker")]
	public interface IOnReadListener : global::Android.Runtime.IJavaObject {
		
		/// <summary>
		/// JNI type J is a 64-bit Java long, which matches a C# long.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onRead", "(J)V", "GetOnRead_JHandler:Com.Mob.Tools.Network.IOnReadListenerInvoker, ShareSDKBinding")]
		void OnRead (long p0);
	}
}
