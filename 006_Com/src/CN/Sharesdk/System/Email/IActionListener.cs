/*
 * Declares the C# side of a Java listener for email actions, with callbacks for start, completion
 * and error. The start and completion callbacks take a Java HashMap, which C# sees as a dictionary
 * from string keys to Java objects, and the error callback takes a Java Throwable.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Java.Interop;

namespace CN.Sharesdk.System.Email {
	[global::Android.Runtime.RegisterAttribute ("cn/sharesdk/system/email/ActionListener", "", "CN.Sharesdk.System.Email.IActionListenerInvoker")]
	public interface IActionListener : global::Android.Runtime.IJavaObject {
		
		/// <summary>
		/// The JNI signature names java.util.HashMap but the C# parameter is IDictionary, so
		/// implementers read the map only through that interface.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onComplete", "(Ljava/util/HashMap;)V", "GetOnComplete_Ljava_util_HashMap_Handler:CN.Sharesdk.System.Email.IActionListenerInvoker, ShareSDKBinding")]
		void OnComplete (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0);
		
		[global::Android.Runtime.RegisterAttribute ("onError", "(Ljava/lang/Throwable;)V", "GetOnError_Ljava_lang_Throwable_Handler:CN.Sharesdk.System.Email.IActionListenerInvoker, ShareSDKBinding")]
		void OnError (global::Java.Lang.Throwable p0);
		
		/// <summary>
		/// OnStart receives the same kind of map as OnComplete.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onStart", "(Ljava/util/HashMap;)V", "GetOnStart_Ljava_util_HashMap_Handler:CN.Sharesdk.System.Email.IActionListenerInvoker, ShareSDKBinding")]
		void OnStart (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0);
	}
}
