/*
 * Declares a one-method Java callback that reports progress through two long values.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Java.Interop;

namespace Com.Mob.Tools.Network {
	[global::Android.Runtime.RegisterAttribute ("com/mob/tools/network/ProgressCallback", "", "Com.Mob.Tools.Network.IProgressCallbackInvoker")]
	public interface IProgressCallback : global::Android.Runtime.IJavaObject {
		
		/// <summary>
		/// Signature (JJ)V: two 64-bit Java longs in, no return value; the Java caller decides what
		/// each one means.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onProgress", "(JJ)V", "GetOnProgress_JJHandler:Com.Mob.Tools.Network.IProgressCallbackInvoker, ShareSDKBinding")]
		void OnProgress (long p0, long p1);
	}
}
