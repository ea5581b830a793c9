/*
 * Connects a Java callback interface that has three callbacks (start, complete, error) to .NET.
 * The code does this twice, once for the email package and once, with the same structure, for the
 * text package. In each namespace the invoker wraps a Java object that already implements the Java
 * interface. It checks that object's type and holds its class through a global reference. Its
 * static n_ methods are the entry points Java calls: they turn raw JNI handles into managed
 * objects and pass the call on to the managed listener. The implementor works the other way: it
 * creates a Java peer and raises .NET delegates with the matching EventArgs when its interface
 * methods are called.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using CN.Sharesdk.System.Email;
using CN.Sharesdk.System.Text;

namespace CN.Sharesdk.System.Email
{
    // Metadata.xml XPath class reference: path="/api/package[@name='cn.sharesdk.system.email']/class[@name='ActionListener']"
    [global::Android.Runtime.RegisterAttribute("cn/sharesdk/system/email/ActionListener", DoNotGenerateAcw=true)]
    internal partial class IActionListenerInvoker : global::Java.Lang.Object, global::CN.Sharesdk.System.Email.IActionListener 
    {
    	/// <summary>
    	/// Global reference to the wrapped object's runtime class. It is created in the constructor
    	/// and released in Dispose, and it reads as zero after disposal.
    	/// </summary>
    	IntPtr class_ref;

        /// <summary>
        /// Resolved once, when the type is first used; Validate tests every incoming handle against
        /// it.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("cn/sharesdk/system/email/ActionListener");

        /// <summary>
        /// Validate runs inside the base-constructor call, so a handle of the wrong Java type
        /// throws InvalidCastException before the wrapper takes the handle.
        /// </summary>
        public IActionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
			// GetObjectClass returns a local reference, which is only valid during the current JNI
			// call. It is promoted to a global reference that lives as long as this wrapper, and
			// the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Hides the inherited static with new and returns the managed peer for the handle;
        /// transfer says whether the callee takes over the passed reference.
        /// </summary>
        public static new IActionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<CN.Sharesdk.System.Email.IActionListener> (handle, transfer);
        }

        /// <summary>
        /// Returns the handle unchanged so it can be used inline as the base-constructor argument.
        /// On a mismatch, the message names the Java class that was actually found.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "cn.sharesdk.system.email.ActionListener"));
            return handle;
        }

        /// <summary>
        /// The delete runs only while class_ref is non-zero, and the field is zeroed afterwards. A
        /// second Dispose therefore skips the delete before reaching base.Dispose.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Reports the held runtime class and this invoker type to Java.Lang.Object. After Dispose,
        /// ThresholdClass returns zero.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return this.class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (IActionListenerInvoker); }
        }

        /// <summary>
        /// Cached delegate for the native onComplete(HashMap) entry point, shared by every instance
        /// because the field is static.
        /// </summary>
        static Delegate cb_onComplete_Ljava_util_HashMap_;
        IntPtr id_onComplete_Ljava_util_HashMap_;
        /// <summary>
        /// Builds the delegate on the first request and returns that same one afterwards.
        /// JNINativeWrapper.CreateDelegate wraps n_OnComplete_Ljava_util_HashMap_ in the shape JNI
        /// expects.
        /// </summary>
        static Delegate GetOnComplete_Ljava_util_HashMap_Handler ()
        {
            if (cb_onComplete_Ljava_util_HashMap_ == null)
                cb_onComplete_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnComplete_Ljava_util_HashMap_);
            return cb_onComplete_Ljava_util_HashMap_;
        }

        /// <summary>
        /// Java calls this with the JNI environment, the receiver and the HashMap argument. With
        /// DoNotTransfer both references stay owned by the caller, so nothing is freed here. The
        /// map reaches OnComplete as an IDictionary through JavaDictionary.FromJniHandle.
        /// </summary>
        static void n_OnComplete_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            CN.Sharesdk.System.Email.IActionListener __this = global::Java.Lang.Object.GetObject<CN.Sharesdk.System.Email.IActionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IDictionary<string, Java.Lang.Object> p0 = Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnComplete (p0);
        }

        /// <summary>
        /// Same lazy, cached-delegate scheme as onComplete, for onError(Throwable).
        /// </summary>
        static Delegate cb_onError_Ljava_lang_Throwable_;
        IntPtr id_onError_Ljava_lang_Throwable_;
        static Delegate GetOnError_Ljava_lang_Throwable_Handler ()
        {
            if (cb_onError_Ljava_lang_Throwable_ == null)
                cb_onError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Throwable_);
            return cb_onError_Ljava_lang_Throwable_;
        }

        /// <summary>
        /// The argument becomes its managed Java.Lang.Throwable peer rather than a dictionary, and
        /// is then passed to OnError on the listener resolved from native__this.
        /// </summary>
        static void n_OnError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            CN.Sharesdk.System.Email.IActionListener __this = global::Java.Lang.Object.GetObject<CN.Sharesdk.System.Email.IActionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnError (p0);
        }

        /// <summary>
        /// Same scheme for onStart(HashMap); its argument is converted exactly as for onComplete.
        /// </summary>
        static Delegate cb_onStart_Ljava_util_HashMap_;
        IntPtr id_onStart_Ljava_util_HashMap_;
        static Delegate GetOnStart_Ljava_util_HashMap_Handler ()
        {
            if (cb_onStart_Ljava_util_HashMap_ == null)
                cb_onStart_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStart_Ljava_util_HashMap_);
            return cb_onStart_Ljava_util_HashMap_;
        }

        static void n_OnStart_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            CN.Sharesdk.System.Email.IActionListener __this = global::Java.Lang.Object.GetObject<CN.Sharesdk.System.Email.IActionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IDictionary<string, Java.Lang.Object> p0 = Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnStart (p0);
        }
    }

    /// <summary>
    /// Passes the dictionary given to OnComplete on to OnCompleteHandler; P0 has only a getter.
    /// </summary>
    public class CompleteEventArgs : global::System.EventArgs
    {
        public CompleteEventArgs (IDictionary<string, Java.Lang.Object> p0)
        {
            this.p0 = p0;
        }
    
        IDictionary<string, Java.Lang.Object> p0;
        public IDictionary<string, Java.Lang.Object> P0 {
            get { return p0; }
        }
    }

    /// <summary>
    /// Passes the throwable given to OnError on to OnErrorHandler.
    /// </summary>
    public class ErrorEventArgs : global::System.EventArgs
    {
        public ErrorEventArgs (Java.Lang.Throwable p0)
        {
            this.p0 = p0;
        }
    
        Java.Lang.Throwable p0;
        public Java.Lang.Throwable P0 {
            get { return p0; }
        }
    }

    /// <summary>
    /// Passes the dictionary given to OnStart on to OnStartHandler.
    /// </summary>
    public class StartEventArgs : global::System.EventArgs
    {
        public StartEventArgs (IDictionary<string, Java.Lang.Object> p0)
        {
            this.p0 = p0;
        }
    
        IDictionary<string, Java.Lang.Object> p0;
        public IDictionary<string, Java.Lang.Object> P0 {
            get { return p0; }
        }
    }

    /// <summary>
    /// Managed side of a Java class registered under the mono/ prefix. Each interface call arriving
    /// from Java becomes a call to the matching public delegate field.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("mono/cn/sharesdk/system/email/ActionListenerImplementor")]
    internal sealed class IActionListenerImplementor : global::Java.Lang.Object, global::CN.Sharesdk.System.Email.IActionListener {
        /// <summary>
        /// Passed as the sender of every raised event; set once in the constructor.
        /// </summary>
        object sender;

        /// <summary>
        /// The two JNI calls must run in this order. StartCreateInstance yields a local reference
        /// that the base constructor takes over via TransferLocalRef. FinishCreateInstance then
        /// completes the no-argument "()V" construction on that Handle.
        /// </summary>
        public IActionListenerImplementor (object sender) : base (
            global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/cn/sharesdk/system/email/ActionListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
        }

        /// <summary>
        /// A plain public field rather than an event, so callers combine or clear it by assignment.
        /// While it is null, OnComplete does nothing.
        /// </summary>
        public EventHandler<CompleteEventArgs> OnCompleteHandler;
        public void OnComplete (IDictionary<string, Java.Lang.Object> p0)
        {
        	// The field is read into a local once, so another thread clearing it between the check
        	// and the call cannot trigger a NullReferenceException.
        	var __h = OnCompleteHandler;
        	if (__h != null)
        		__h (sender, new CompleteEventArgs(p0));
        }

        /// <summary>
        /// While null, OnError is ignored; otherwise the throwable arrives wrapped in
        /// ErrorEventArgs with sender as the source.
        /// </summary>
        public EventHandler<ErrorEventArgs> OnErrorHandler;
        public void OnError (Java.Lang.Throwable p0)
        {
        	var __h = OnErrorHandler;
        	if (__h != null)
        		__h (sender, new ErrorEventArgs(p0));
        }

        /// <summary>
        /// While null, OnStart is ignored; the same snapshot-then-invoke step guards the call.
        /// </summary>
        public EventHandler<StartEventArgs> OnStartHandler;
        public void OnStart (IDictionary<string, Java.Lang.Object> p0)
        {
        	var __h = OnStartHandler;
        	if (__h != null)
        		__h (sender, new StartEventArgs(p0));
        }

		/// <summary>
		/// True only when all three fields are null. A single assigned handler, for example
		/// OnErrorHandler alone, makes it false.
		/// </summary>
		internal static bool __IsEmpty (IActionListenerImplementor value)
		{
			return value.OnCompleteHandler == null && value.OnErrorHandler == null && value.OnStartHandler == null;
		}
	}

}
namespace CN.Sharesdk.System.Text
{
    // Metadata.xml XPath class reference: path="/api/package[@name='cn.sharesdk.system.text']/class[@name='ActionListener']"
    [global::Android.Runtime.RegisterAttribute("cn/sharesdk/system/text/ActionListener", DoNotGenerateAcw=true)]
    internal partial class IActionListenerInvoker : global::Java.Lang.Object, global::CN.Sharesdk.System.Text.IActionListener 
    {
    	/// <summary>
    	/// Holds the same class reference as the email invoker, here for the text package's
    	/// interface, and follows the same create-in-constructor, release-in-Dispose rule.
    	/// </summary>
    	IntPtr class_ref;

        /// <summary>
        /// Looked up by the text package's Java class name, so email listeners fail Validate here.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("cn/sharesdk/system/text/ActionListener");

        /// <summary>
        /// The type check again happens before the base constructor accepts the handle.
        /// </summary>
        public IActionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
			// Same local-to-global promotion as the email invoker; the local reference must not
			// outlive this constructor.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Resolves peers typed as the text package's IActionListener.
        /// </summary>
        public static new IActionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<CN.Sharesdk.System.Text.IActionListener> (handle, transfer);
        }

        /// <summary>
        /// The error message names the text package's interface as the target type.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "cn.sharesdk.system.text.ActionListener"));
            return handle;
        }

        /// <summary>
        /// Zeroing after the delete keeps repeated Dispose calls from deleting the same global
        /// reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Returns zero once the instance is disposed.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return this.class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (IActionListenerInvoker); }
        }

        static Delegate cb_onComplete_Ljava_util_HashMap_;
        IntPtr id_onComplete_Ljava_util_HashMap_;
        /// <summary>
        /// Caches the onComplete entry delegate on first use, as in the email namespace.
        /// </summary>
        static Delegate GetOnComplete_Ljava_util_HashMap_Handler ()
        {
            if (cb_onComplete_Ljava_util_HashMap_ == null)
                cb_onComplete_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnComplete_Ljava_util_HashMap_);
            return cb_onComplete_Ljava_util_HashMap_;
        }

        /// <summary>
        /// Converts the receiver and map without taking ownership, then calls the text listener's
        /// OnComplete.
        /// </summary>
        static void n_OnComplete_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            CN.Sharesdk.System.Text.IActionListener __this = global::Java.Lang.Object.GetObject<CN.Sharesdk.System.Text.IActionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IDictionary<string, Java.Lang.Object> p0 = Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnComplete (p0);
        }

        static Delegate cb_onError_Ljava_lang_Throwable_;
        IntPtr id_onError_Ljava_lang_Throwable_;
        static Delegate GetOnError_Ljava_lang_Throwable_Handler ()
        {
            if (cb_onError_Ljava_lang_Throwable_ == null)
                cb_onError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Throwable_);
            return cb_onError_Ljava_lang_Throwable_;
        }

        /// <summary>
        /// Resolves the managed throwable peer and calls OnError on the text listener.
        /// </summary>
        static void n_OnError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            CN.Sharesdk.System.Text.IActionListener __this = global::Java.Lang.Object.GetObject<CN.Sharesdk.System.Text.IActionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnError (p0);
        }

        static Delegate cb_onStart_Ljava_util_HashMap_;
        IntPtr id_onStart_Ljava_util_HashMap_;
        static Delegate GetOnStart_Ljava_util_HashMap_Handler ()
        {
            if (cb_onStart_Ljava_util_HashMap_ == null)
                cb_onStart_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStart_Ljava_util_HashMap_);
            return cb_onStart_Ljava_util_HashMap_;
        }

        /// <summary>
        /// Same conversion as onComplete, ending in the text listener's OnStart.
        /// </summary>
        static void n_OnStart_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            CN.Sharesdk.System.Text.IActionListener __this = global::Java.Lang.Object.GetObject<CN.Sharesdk.System.Text.IActionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IDictionary<string, Java.Lang.Object> p0 = Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnStart (p0);
        }
    }

    /// <summary>
    /// Kept apart from the email class of the same name by the namespace; it carries the completion
    /// dictionary.
    /// </summary>
    public class CompleteEventArgs : global::System.EventArgs
    {
        public CompleteEventArgs (IDictionary<string, Java.Lang.Object> p0)
        {
            this.p0 = p0;
        }
    
        IDictionary<string, Java.Lang.Object> p0;
        public IDictionary<string, Java.Lang.Object> P0 {
            get { return p0; }
        }
    }

    /// <summary>
    /// Carries the throwable from the text listener's OnError.
    /// </summary>
    public class ErrorEventArgs : global::System.EventArgs
    {
        public ErrorEventArgs (Java.Lang.Throwable p0)
        {
            this.p0 = p0;
        }
    
        Java.Lang.Throwable p0;
        public Java.Lang.Throwable P0 {
            get { return p0; }
        }
    }

    /// <summary>
    /// Carries the dictionary from the text listener's OnStart.
    /// </summary>
    public class StartEventArgs : global::System.EventArgs
    {
        public StartEventArgs (IDictionary<string, Java.Lang.Object> p0)
        {
            this.p0 = p0;
        }
    
        IDictionary<string, Java.Lang.Object> p0;
        public IDictionary<string, Java.Lang.Object> P0 {
            get { return p0; }
        }
    }

    /// <summary>
    /// Registers its own Java peer class under the text package path, separate from the email one.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("mono/cn/sharesdk/system/text/ActionListenerImplementor")]
    internal sealed class IActionListenerImplementor : global::Java.Lang.Object, global::CN.Sharesdk.System.Text.IActionListener {
        object sender;

        /// <summary>
        /// The Java peer is created and finished in the same two steps as the email implementor;
        /// sender is stored only after construction succeeds.
        /// </summary>
        public IActionListenerImplementor (object sender) : base (
            global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/cn/sharesdk/system/text/ActionListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
        }

        public EventHandler<CompleteEventArgs> OnCompleteHandler;
        public void OnComplete (IDictionary<string, Java.Lang.Object> p0)
        {
        	// Snapshot of the handler field taken before the null check, for the same reason as in
        	// the email implementor.
        	var __h = OnCompleteHandler;
        	if (__h != null)
        		__h (sender, new CompleteEventArgs(p0));
        }

        public EventHandler<ErrorEventArgs> OnErrorHandler;
        public void OnError (Java.Lang.Throwable p0)
        {
        	var __h = OnErrorHandler;
        	if (__h != null)
        		__h (sender, new ErrorEventArgs(p0));
        }

        public EventHandler<StartEventArgs> OnStartHandler;
        public void OnStart (IDictionary<string, Java.Lang.Object> p0)
        {
        	var __h = OnStartHandler;
        	if (__h != null)
        		__h (sender, new StartEventArgs(p0));
        }

		/// <summary>
		/// Reports whether this implementor has no handler left in any of its three fields.
		/// </summary>
		internal static bool __IsEmpty (IActionListenerImplementor value)
		{
			return value.OnCompleteHandler == null && value.OnErrorHandler == null && value.OnStartHandler == null;
		}
	}

}
