/*
 * Binds the Java class com/mob/tools/MobLog, a subclass of NLog, and exposes its static
 * getInstance as the Instance property. Its class_ref hides NLog's, so method IDs looked up here
 * resolve against MobLog. SDKTag can be called from managed code and can also be overridden, with
 * a callback path that lets Java reach a managed override.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Lang;
using Android.Content;
using Android.OS;
using Java.IO;

namespace Com.Mob.Tools {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mob.tools']/class[@name='MobLog']"
	[Register ("com/mob/tools/MobLog", DoNotGenerateAcw=true)]
	public partial class MobLog : Com.Mob.Tools.Log.NLog {
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// new hides NLog.class_ref, so lookups made in this class target com/mob/tools/MobLog
		/// rather than the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mob/tools/MobLog", ref java_class_handle);
			}
		}

		/// <summary>
		/// There is no public constructor; instances come from Java, for example through Instance.
		/// </summary>
		protected MobLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MobLog); }
		}

		static IntPtr id_getInstance;
		public static global::Com.Mob.Tools.Log.NLog Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mob.tools']/class[@name='MobLog']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/mob/tools/log/NLog;", "GetGetInstanceHandler")]
			get {
				// Each read of Instance calls into Java and only the method ID is cached. The
				// returned reference is wrapped with ownership transferred.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/mob/tools/log/NLog;");
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.Log.NLog> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getSDKTag;

		static Delegate cb_getSDKTag;
#pragma warning disable 0169
		/// <summary>
		/// MobLog's own connector, because SDKTag is re-registered at this level with its own
		/// callback.
		/// </summary>
		static Delegate GetGetSDKTagHandler ()
		{
			if (cb_getSDKTag == null)
				cb_getSDKTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSDKTag);
			return cb_getSDKTag;
		}

		static IntPtr n_GetSDKTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mob.Tools.MobLog __this = global::Java.Lang.Object.GetObject<global::Com.Mob.Tools.MobLog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SDKTag);
		}
#pragma warning restore 0169

		protected override string SDKTag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.mob.tools.log']/class[@name='NLog']/method[@name='getSDKTag' and count(parameter)=0]"
			[Register ("getSDKTag", "()Ljava/lang/String;", "GetGetSDKTagHandler")]
			get {
				if (id_getSDKTag == IntPtr.Zero)
					id_getSDKTag = JNIEnv.GetMethodID (class_ref, "getSDKTag", "()Ljava/lang/String;");
				try {

					// When the object is exactly a MobLog, a virtual call is enough. For a managed
					// subclass, a virtual call would dispatch back into that subclass's override
					// and loop, so the MobLog implementation is called nonvirtually through
					// ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSDKTag), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSDKTag", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}

}
