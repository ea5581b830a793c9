/*
 * Declares a Java interface with three read-only string properties. Each property's get accessor
 * is registered against a Java getter, so implementers supply only getters.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Java.Interop;

namespace Com.Mob.Commons.Authorize {
	[global::Android.Runtime.RegisterAttribute ("com/mob/commons/authorize/MobProduct", "", "Com.Mob.Commons.Authorize.IMobProductInvoker")]
	public interface IMobProduct : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Bound to the Java method getProductAppkey, whose ()Ljava/lang/String; signature takes
		/// nothing and returns a Java string.
		/// </summary>
		string ProductAppkey {
			
			[global::Android.Runtime.RegisterAttribute ("getProductAppkey", "()Ljava/lang/String;", "GetGetProductAppkeyHandler:Com.Mob.Commons.Authorize.IMobProductInvoker, ShareSDKBinding")]
			get; 
		}

		string ProductTag {
			
			[global::Android.Runtime.RegisterAttribute ("getProductTag", "()Ljava/lang/String;", "GetGetProductTagHandler:Com.Mob.Commons.Authorize.IMobProductInvoker, ShareSDKBinding")]
			get; 
		}

		/// <summary>
		/// The C# property name keeps the Java getter's casing, Sdkver.
		/// </summary>
		string Sdkver {
			
			[global::Android.Runtime.RegisterAttribute ("getSdkver", "()Ljava/lang/String;", "GetGetSdkverHandler:Com.Mob.Commons.Authorize.IMobProductInvoker, ShareSDKBinding")]
			get; 
		}

	}
}
