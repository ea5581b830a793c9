/*
 * Declares a Java callback that is handed an HTTP connection object once a response arrives, so C#
 * code can read it through IHttpConnection.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Java.Interop;

namespace Com.Mob.Tools.Network {
	[global::Android.Runtime.RegisterAttribute ("com/mob/tools/network/HttpResponseCallback", "", "Com.Mob.Tools.Network.IHttpResponseCallbackInvoker")]
	public interface IHttpResponseCallback : global::Android.Runtime.IJavaObject {
		
		/// <summary>
		/// The handler name spells out the Java parameter type, with slashes and semicolons turned
		/// into underscores.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onResponse", "(Lcom/mob/tools/network/HttpConnection;)V", "GetOnResponse_Lcom_mob_tools_network_HttpConnection_Handler:Com.Mob.Tools.Network.IHttpResponseCallbackInvoker, ShareSDKBinding")]
		void OnResponse (global::Com.Mob.Tools.Network.IHttpConnection p0);
	}
}
