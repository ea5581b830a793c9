/*
 * Declares the C# side of a Java callback interface for authorization results, so C# code can
 * implement it and have Java call it. Each method's attribute holds the Java method name, its JNI
 * signature and the handler in the invoker type that routes the Java call to the C# method.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Java.Interop;

namespace CN.Sharesdk.Framework.Authorize {
	[global::Android.Runtime.RegisterAttribute ("cn/sharesdk/framework/authorize/AuthorizeListener", "", "CN.Sharesdk.Framework.Authorize.IAuthorizeListenerInvoker")]
	public interface IAuthorizeListener : global::Android.Runtime.IJavaObject {
		
		/// <summary>
		/// JNI signature ()V means the method takes no arguments and returns nothing.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onCancel", "()V", "GetOnCancelHandler:CN.Sharesdk.Framework.Authorize.IAuthorizeListenerInvoker, ShareSDKBinding")]
		void OnCancel ();
		
		/// <summary>
		/// The Java android.os.Bundle argument arrives as the C# Bundle wrapper.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onComplete", "(Landroid/os/Bundle;)V", "GetOnComplete_Landroid_os_Bundle_Handler:CN.Sharesdk.Framework.Authorize.IAuthorizeListenerInvoker, ShareSDKBinding")]
		void OnComplete (global::Android.OS.Bundle p0);
		
		[global::Android.Runtime.RegisterAttribute ("onError", "(Ljava/lang/Throwable;)V", "GetOnError_Ljava_lang_Throwable_Handler:CN.Sharesdk.Framework.Authorize.IAuthorizeListenerInvoker, ShareSDKBinding")]
		void OnError (global::Java.Lang.Throwable p0);
	}
}
