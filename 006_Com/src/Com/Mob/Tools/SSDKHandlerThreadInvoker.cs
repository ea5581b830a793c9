/*
 * Wraps an existing Java object of the registered class in the managed SSDKHandlerThread type,
 * with the handle and transfer mode supplied by the caller.
 */
using System;
using Android.Runtime;

namespace Com.Mob.Tools
{
	[Register ("com/mob/tools/SSDKHandlerThread", DoNotGenerateAcw = true)]
	internal class SSDKHandlerThreadInvoker : SSDKHandlerThread
	{
		static IntPtr id_onMessage_Landroid_os_Message_;

		public SSDKHandlerThreadInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return typeof (SSDKHandlerThreadInvoker); }
		}
	}
}
