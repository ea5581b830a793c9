/*
 * Turns Java onEvent calls into a .NET event: the constructor creates the Java peer under its
 * registered name, and each OnEvent call raises Handler with the stored sender and the int wrapped
 * in BFCaptorEventEventArgs.
 */
using System;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Datasource {
	public partial class BFCaptor {
		[global::Android.Runtime.Register ("mono/bf/cloud/android/datasource/BFCaptor_BFCaptorEventListenerImplementor")]
		internal sealed class IBFCaptorEventListenerImplementor : global::Java.Lang.Object, global::EVVONEX.Cloud.Android.Datasource.BFCaptor.IBFCaptorEventListener {
			object sender;

			public IBFCaptorEventListenerImplementor (object sender) : 
					base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/bf/cloud/android/datasource/BFCaptor_BFCaptorEventListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<BFCaptor.BFCaptorEventEventArgs> Handler;
			public void OnEvent (int p0)
			{
				// Copying Handler first keeps the null check and the call on the same delegate if
				// a subscriber is removed in between.
				var _h = Handler;
				if (_h != null)
					_h (sender, new BFCaptor.BFCaptorEventEventArgs (p0));
			}

			internal static bool __IsEmpty (IBFCaptorEventListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
