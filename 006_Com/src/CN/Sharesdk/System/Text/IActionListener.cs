/*
 * Declares the C# side of a Java listener for text actions. Its members and signatures match the
 * email ActionListener, but it is registered under cn/sharesdk/system/text and uses its own
 * invoker type.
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

namespace CN.Sharesdk.System.Text {
	[global::Android.Runtime.RegisterAttribute ("cn/sharesdk/system/text/ActionListener", "", "CN.Sharesdk.System.Text.IActionListenerInvoker")]
	public interface IActionListener : global::Android.Runtime.IJavaObject {
		
		/// <summary>
		/// The Java HashMap argument is seen in C# as a string-keyed dictionary of Java objects.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onComplete", "(Ljava/util/HashMap;)V", "GetOnComplete_Ljava_util_HashMap_Handler:CN.Sharesdk.System.Text.IActionListenerInvoker, ShareSDKBinding")]
		void OnComplete (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0);
		
		/// <summary>
		/// Errors arrive as a Java Throwable, not as a .NET exception.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onError", "(Ljava/lang/Throwable;)V", "GetOnError_Ljava_lang_Throwable_Handler:CN.Sharesdk.System.Text.IActionListenerInvoker, ShareSDKBinding")]
		void OnError (global::Java.Lang.Throwable p0);
		
		[global::Android.Runtime.RegisterAttribute ("onStart", "(Ljava/util/HashMap;)V", "GetOnStart_Ljava_util_HashMap_Handler:CN.Sharesdk.System.Text.IActionListenerInvoker, ShareSDKBinding")]
		void OnStart (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0);
	}
}
