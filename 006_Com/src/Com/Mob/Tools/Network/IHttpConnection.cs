/*
 * Declares read-only access to a Java HTTP connection: the response code, the header map, and the
 * normal and error body streams. Java InputStream getters appear in C# as System.IO.Stream, and
 * the Java header Map appears as a dictionary of string lists.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Java.Interop;

namespace Com.Mob.Tools.Network {
	[global::Android.Runtime.RegisterAttribute ("com/mob/tools/network/HttpConnection", "", "Com.Mob.Tools.Network.IHttpConnectionInvoker")]
	public interface IHttpConnection : global::Android.Runtime.IJavaObject {
		global::System.IO.Stream ErrorStream {
			
			[global::Android.Runtime.RegisterAttribute ("getErrorStream", "()Ljava/io/InputStream;", "GetGetErrorStreamHandler:Com.Mob.Tools.Network.IHttpConnectionInvoker, ShareSDKBinding")]
			get; 
		}

		/// <summary>
		/// The JNI signature only says java/util/Map; the string keys and list-of-string values
		/// come from the C# type declared here.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>> HeaderFields {
			
			[global::Android.Runtime.RegisterAttribute ("getHeaderFields", "()Ljava/util/Map;", "GetGetHeaderFieldsHandler:Com.Mob.Tools.Network.IHttpConnectionInvoker, ShareSDKBinding")]
			get; 
		}

		global::System.IO.Stream InputStream {
			
			[global::Android.Runtime.RegisterAttribute ("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler:Com.Mob.Tools.Network.IHttpConnectionInvoker, ShareSDKBinding")]
			get; 
		}

		int ResponseCode {
			
			[global::Android.Runtime.RegisterAttribute ("getResponseCode", "()I", "GetGetResponseCodeHandler:Com.Mob.Tools.Network.IHttpConnectionInvoker, ShareSDKBinding")]
			get; 
		}

	}
}
