/*
 * Exposes a Java abstract media-player class and its nested state-listener interface to .NET, so
 * managed code can read and write the Java object's fields, call its methods and override them.
 * Each field property looks up a JNI field ID once, keeps it in a static slot, then reads or
 * writes the field on the object behind Handle. Reference values cross through short-lived local
 * references that are freed in finally blocks or handed off with TransferLocalRef. Calls from Java
 * arrive through static n_ methods, which the runtime binds through the Get...Handler factories
 * named in each Register attribute. The listener interface has two adapters: an invoker that wraps
 * an existing Java listener and forwards calls to it, and an implementor that creates a Java
 * listener whose callbacks raise .NET EventHandler delegates.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.Content;
using Android.Graphics;

namespace EVVONEX.Cloud.Android.Components.Mediaplayer.Proxy
{
	[Register ("bf/cloud/android/components/mediaplayer/proxy/MediaPlayerProxy", DoNotGenerateAcw=true)]
	public abstract partial class MediaPlayerProxy : Java.Lang.Object
	{
		/// <summary>
		/// Wraps a Java object that already exists. transfer tells the base class whether this
		/// wrapper takes over the reference in javaReference or must make its own, and the base
		/// class does that bookkeeping.
		/// </summary>
		protected MediaPlayerProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/field[@name='TAG']"
		[Register ("TAG")]
		protected static string Tag {
			// TAG is a static Java field, so its ID comes from GetStaticFieldID and it is read
			// against class_ref rather than Handle. Only the ID is cached; the string itself is
			// read from Java again on every access.
			get {
				// A JNI field ID stays valid while its class is loaded, so one lookup is stored
				// and reused by every later call. A zero value means the lookup has not run yet.
				if (TAG_jfieldId == IntPtr.Zero)
					TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAG", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TAG_jfieldId);
				// TransferLocalRef makes GetString delete the local reference after it copies the
				// characters into a .NET string. A null Java field gives null.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/field[@name='mContext']"
		[Register ("mContext")]
		protected global::Android.Content.Context MContext {
			// Reads the mContext field of the Java instance behind Handle. The value is fetched
			// fresh each time, so changes made on the Java side are seen at once.
			get {
				if (mContext_jfieldId == IntPtr.Zero)
					mContext_jfieldId = JNIEnv.GetFieldID (class_ref, "mContext", "Landroid/content/Context;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mContext_jfieldId);
				// GetObject finds or creates the managed wrapper for the returned reference.
				// TransferLocalRef releases the local reference that GetObjectField handed back.
				return Java.Lang.Object.GetObject<global::Android.Content.Context> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter repeats the lazy lookup because either accessor may be the first to
				// touch the field.
				if (mContext_jfieldId == IntPtr.Zero)
					mContext_jfieldId = JNIEnv.GetFieldID (class_ref, "mContext", "Landroid/content/Context;");
				// ToLocalJniHandle gives a new local reference to the Java object behind value, or
				// zero for null. Assigning null therefore clears the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mContext_jfieldId, native_value);
				} finally {
					// The delete sits in finally so the local reference is freed even when
					// SetField throws. Without it, each assignment would hold a slot in the
					// thread's JNI local reference table until control returns to Java.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/field[@name='mIsVr']"
		[Register ("mIsVr")]
		protected bool MIsVr {
			// Z is the JNI signature for boolean. Primitives are passed by value, so there is no
			// reference to free.
			get {
				if (mIsVr_jfieldId == IntPtr.Zero)
					mIsVr_jfieldId = JNIEnv.GetFieldID (class_ref, "mIsVr", "Z");
				// The flag is read straight from the Java field and nothing is cached on the
				// managed side.
				return JNIEnv.GetBooleanField (Handle, mIsVr_jfieldId);
			}
			set {
				if (mIsVr_jfieldId == IntPtr.Zero)
					mIsVr_jfieldId = JNIEnv.GetFieldID (class_ref, "mIsVr", "Z");
				try {
					JNIEnv.SetField (Handle, mIsVr_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/field[@name='mPath']"
		[Register ("mPath")]
		protected string MPath {
			// mPath is declared as java.lang.String in Java and is copied into a .NET string on
			// each read.
			get {
				if (mPath_jfieldId == IntPtr.Zero)
					mPath_jfieldId = JNIEnv.GetFieldID (class_ref, "mPath", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mPath_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mPath_jfieldId == IntPtr.Zero)
					mPath_jfieldId = JNIEnv.GetFieldID (class_ref, "mPath", "Ljava/lang/String;");
				// NewString makes a Java string copy of value as a local reference. SetField
				// stores it, the Java field keeps its own reference to the string, and the finally
				// deletes the local one.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, mPath_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/field[@name='mPlayerInitilized']"
		[Register ("mPlayerInitilized")]
		protected bool MPlayerInitilized {
			// Same boolean pattern as MIsVr, but for the mPlayerInitilized field.
			get {
				if (mPlayerInitilized_jfieldId == IntPtr.Zero)
					mPlayerInitilized_jfieldId = JNIEnv.GetFieldID (class_ref, "mPlayerInitilized", "Z");
				// Java can change this flag at any time, and each read sees its current value.
				return JNIEnv.GetBooleanField (Handle, mPlayerInitilized_jfieldId);
			}
			set {
				if (mPlayerInitilized_jfieldId == IntPtr.Zero)
					mPlayerInitilized_jfieldId = JNIEnv.GetFieldID (class_ref, "mPlayerInitilized", "Z");
				try {
					JNIEnv.SetField (Handle, mPlayerInitilized_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/field[@name='mStateChangedListener']"
		[Register ("mStateChangedListener")]
		protected MediaPlayerProxy.IStateChangedListener MStateChangedListener {
			// The $ in the signature is how JNI names StateChangedListener as a nested type of the
			// Java class.
			get {
				if (mStateChangedListener_jfieldId == IntPtr.Zero)
					mStateChangedListener_jfieldId = JNIEnv.GetFieldID (class_ref, "mStateChangedListener", "Lbf/cloud/android/components/mediaplayer/proxy/MediaPlayerProxy$StateChangedListener;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mStateChangedListener_jfieldId);
				// If the Java listener has no managed peer, the runtime wraps it in the invoker
				// type named in the interface's Register attribute. Managed code can then call a
				// listener written only in Java.
				return Java.Lang.Object.GetObject<MediaPlayerProxy.IStateChangedListener> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mStateChangedListener_jfieldId == IntPtr.Zero)
					mStateChangedListener_jfieldId = JNIEnv.GetFieldID (class_ref, "mStateChangedListener", "Lbf/cloud/android/components/mediaplayer/proxy/MediaPlayerProxy$StateChangedListener;");
				// Only the Java handle of value is passed. So either listener adapter, or any
				// Java.Lang.Object that implements the interface, can be stored here.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mStateChangedListener_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/field[@name='mSurface']"
		[Register ("mSurface")]
		protected global::Android.Views.Surface MSurface {
			// The field holds an android.view.Surface and is read and written like the other
			// reference fields.
			get {
				if (mSurface_jfieldId == IntPtr.Zero)
					mSurface_jfieldId = JNIEnv.GetFieldID (class_ref, "mSurface", "Landroid/view/Surface;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mSurface_jfieldId);
				// Returns null when the Java field is null. Otherwise it returns the managed
				// Surface wrapper for that object.
				return Java.Lang.Object.GetObject<global::Android.Views.Surface> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mSurface_jfieldId == IntPtr.Zero)
					mSurface_jfieldId = JNIEnv.GetFieldID (class_ref, "mSurface", "Landroid/view/Surface;");
				// The local reference made here lives only for this call. The Java field keeps the
				// object after the finally deletes the reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mSurface_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/field[@name='mSurfaceHeight']"
		[Register ("mSurfaceHeight")]
		protected int MSurfaceHeight {
			get {
				if (mSurfaceHeight_jfieldId == IntPtr.Zero)
					mSurfaceHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "mSurfaceHeight", "I");
				return JNIEnv.GetIntField (Handle, mSurfaceHeight_jfieldId);
			}
			set {
				if (mSurfaceHeight_jfieldId == IntPtr.Zero)
					mSurfaceHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "mSurfaceHeight", "I");
				try {
					JNIEnv.SetField (Handle, mSurfaceHeight_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/field[@name='mSurfaceTexture']"
		[Register ("mSurfaceTexture")]
		protected global::Android.Graphics.SurfaceTexture MSurfaceTexture {
			// The field holds an android.graphics.SurfaceTexture, with its own cached field ID.
			get {
				if (mSurfaceTexture_jfieldId == IntPtr.Zero)
					mSurfaceTexture_jfieldId = JNIEnv.GetFieldID (class_ref, "mSurfaceTexture", "Landroid/graphics/SurfaceTexture;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mSurfaceTexture_jfieldId);
				// As with the other object fields, the local reference from GetObjectField is
				// handed to GetObject and released there.
				return Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mSurfaceTexture_jfieldId == IntPtr.Zero)
					mSurfaceTexture_jfieldId = JNIEnv.GetFieldID (class_ref, "mSurfaceTexture", "Landroid/graphics/SurfaceTexture;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mSurfaceTexture_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/field[@name='mSurfaceWidth']"
		[Register ("mSurfaceWidth")]
		protected int MSurfaceWidth {
			// Reads the int field mSurfaceWidth, using the same lazy ID lookup as the height
			// property.
			get {
				if (mSurfaceWidth_jfieldId == IntPtr.Zero)
					mSurfaceWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "mSurfaceWidth", "I");
				return JNIEnv.GetIntField (Handle, mSurfaceWidth_jfieldId);
			}
			set {
				if (mSurfaceWidth_jfieldId == IntPtr.Zero)
					mSurfaceWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "mSurfaceWidth", "I");
				try {
					JNIEnv.SetField (Handle, mSurfaceWidth_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// FindClass with ref java_class_handle looks up the Java class on first use and keeps the
		/// reference in java_class_handle. Later reads return that reference without another
		/// lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bf/cloud/android/components/mediaplayer/proxy/MediaPlayerProxy", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java class and this .NET type meet. The
		/// wrappers that call Java compare against them to choose the kind of JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Because this is typeof(MediaPlayerProxy) and the class is abstract, any managed subclass
		/// instance has a different runtime type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MediaPlayerProxy); }
		}

		/// <summary>
		/// Builds the delegate once and keeps it in cb_getCurrentPosition. The getter's Register
		/// attribute names this method, and the runtime calls it when binding Java's native
		/// getCurrentPosition to managed code. CreateDelegate wraps n_GetCurrentPosition so that
		/// managed exceptions are handled at the JNI boundary.
		/// </summary>
		static Delegate GetGetCurrentPositionHandler ()
		{
			if (cb_getCurrentPosition == null)
				cb_getCurrentPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCurrentPosition);
			return cb_getCurrentPosition;
		}

		/// <summary>
		/// Java calls land here, with native__this as the Java object. DoNotTransfer is used
		/// because the JNI caller owns that local reference and frees it on return. The subclass's
		/// CurrentPosition override supplies the long that goes back to Java.
		/// </summary>
		static long n_GetCurrentPosition (IntPtr jnienv, IntPtr native__this)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentPosition;
		}

		/// <summary>
		/// Cached like the position handler. A .NET long matches Java's 64-bit long, the J in the
		/// ()J signature.
		/// </summary>
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// A call to getDuration on the Java side is answered by the subclass's Duration override.
		/// </summary>
		static long n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Duration;
		}

		/// <summary>
		/// The delegate is an Action rather than a Func because clearDisplay returns void (the V in
		/// ()V).
		/// </summary>
		static Delegate GetClearDisplayHandler ()
		{
			if (cb_clearDisplay == null)
				cb_clearDisplay = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearDisplay);
			return cb_clearDisplay;
		}

		/// <summary>
		/// Looks up the managed peer and runs its ClearDisplay override. Nothing is returned to
		/// Java.
		/// </summary>
		static void n_ClearDisplay (IntPtr jnienv, IntPtr native__this)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearDisplay ();
		}

		/// <summary>
		/// Lets Java reach a managed override of DoStateBuffering when a subclass defines one.
		/// </summary>
		static Delegate GetDoStateBufferingHandler ()
		{
			if (cb_doStateBuffering == null)
				cb_doStateBuffering = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStateBuffering);
			return cb_doStateBuffering;
		}

		/// <summary>
		/// Runs the managed override. A subclass that calls base.DoStateBuffering() then goes
		/// through the wrapper below and into Java.
		/// </summary>
		static void n_DoStateBuffering (IntPtr jnienv, IntPtr native__this)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoStateBuffering ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/method[@name='doStateBuffering' and count(parameter)=0]"
		[Register ("doStateBuffering", "()V", "GetDoStateBufferingHandler")]
		protected virtual unsafe void DoStateBuffering ()
		{
			// The ID is looked up on class_ref and cached for the virtual-call path.
			if (id_doStateBuffering == IntPtr.Zero)
				id_doStateBuffering = JNIEnv.GetMethodID (class_ref, "doStateBuffering", "()V");
			try {

				// When the runtime type is exactly this type, a virtual CallVoidMethod lets Java
				// dispatch to any Java override. Otherwise a managed subclass is calling its base,
				// and Java's doStateBuffering on that object is the override that calls back into
				// managed code, so a virtual call would loop. CallNonvirtualVoidMethod on
				// ThresholdClass runs the Java implementation directly. Its method ID is looked up
				// on every call rather than cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doStateBuffering);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doStateBuffering", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Each Java method gets its own cached delegate. doStateEnded has the same ()V shape as
		/// doStateBuffering.
		/// </summary>
		static Delegate GetDoStateEndedHandler ()
		{
			if (cb_doStateEnded == null)
				cb_doStateEnded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStateEnded);
			return cb_doStateEnded;
		}

		/// <summary>
		/// Forwards a Java call of doStateEnded to the managed peer's DoStateEnded.
		/// </summary>
		static void n_DoStateEnded (IntPtr jnienv, IntPtr native__this)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoStateEnded ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/method[@name='doStateEnded' and count(parameter)=0]"
		[Register ("doStateEnded", "()V", "GetDoStateEndedHandler")]
		protected virtual unsafe void DoStateEnded ()
		{
			// The ID is kept in id_doStateEnded after the first lookup.
			if (id_doStateEnded == IntPtr.Zero)
				id_doStateEnded = JNIEnv.GetMethodID (class_ref, "doStateEnded", "()V");
			try {

				// Uses the same exact-type test as DoStateBuffering, so a base call from a
				// subclass does not re-enter the managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doStateEnded);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doStateEnded", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for doStatePreparing, created on first request.
		/// </summary>
		static Delegate GetDoStatePreparingHandler ()
		{
			if (cb_doStatePreparing == null)
				cb_doStatePreparing = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStatePreparing);
			return cb_doStatePreparing;
		}

		/// <summary>
		/// Resolves the Java object to its managed wrapper and runs DoStatePreparing.
		/// </summary>
		static void n_DoStatePreparing (IntPtr jnienv, IntPtr native__this)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoStatePreparing ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/method[@name='doStatePreparing' and count(parameter)=0]"
		[Register ("doStatePreparing", "()V", "GetDoStatePreparingHandler")]
		protected virtual unsafe void DoStatePreparing ()
		{
			// The method ID is resolved once on class_ref.
			if (id_doStatePreparing == IntPtr.Zero)
				id_doStatePreparing = JNIEnv.GetMethodID (class_ref, "doStatePreparing", "()V");
			try {

				// A virtual call is made for the exact type and a non-virtual Java call for
				// subclasses. The reason is the same as in DoStateBuffering.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doStatePreparing);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doStatePreparing", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Connector delegate for doStateReady, the last of the four state hooks.
		/// </summary>
		static Delegate GetDoStateReadyHandler ()
		{
			if (cb_doStateReady == null)
				cb_doStateReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoStateReady);
			return cb_doStateReady;
		}

		/// <summary>
		/// Java's doStateReady enters the managed override through here.
		/// </summary>
		static void n_DoStateReady (IntPtr jnienv, IntPtr native__this)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoStateReady ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/method[@name='doStateReady' and count(parameter)=0]"
		[Register ("doStateReady", "()V", "GetDoStateReadyHandler")]
		protected virtual unsafe void DoStateReady ()
		{
			// Caches the ID for the virtual path, as the other three state wrappers do.
			if (id_doStateReady == IntPtr.Zero)
				id_doStateReady = JNIEnv.GetMethodID (class_ref, "doStateReady", "()V");
			try {

				// The type test protects against the same call-back loop here.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doStateReady);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doStateReady", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// The abstract members have no managed wrapper that calls Java. Calls from Java arrive
		/// only through connector delegates like this one, while managed callers reach the override
		/// directly.
		/// </summary>
		static Delegate GetOnSurfaceDestoryedHandler ()
		{
			if (cb_onSurfaceDestoryed == null)
				cb_onSurfaceDestoryed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSurfaceDestoryed);
			return cb_onSurfaceDestoryed;
		}

		/// <summary>
		/// Runs the subclass's OnSurfaceDestoryed when the Java method is invoked.
		/// </summary>
		static void n_OnSurfaceDestoryed (IntPtr jnienv, IntPtr native__this)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSurfaceDestoryed ();
		}

		/// <summary>
		/// Connector for pause. No arguments and no return value cross the boundary.
		/// </summary>
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		/// <summary>
		/// Forwards Java's pause to the managed Pause override.
		/// </summary>
		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}

		/// <summary>
		/// Connector for prepare, built once and cached.
		/// </summary>
		static Delegate GetPrepareHandler ()
		{
			if (cb_prepare == null)
				cb_prepare = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Prepare);
			return cb_prepare;
		}

		/// <summary>
		/// Java's prepare reaches the managed Prepare override here.
		/// </summary>
		static void n_Prepare (IntPtr jnienv, IntPtr native__this)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Prepare ();
		}

		/// <summary>
		/// Connector for the listener-registering method. Its delegate carries a third IntPtr, the
		/// listener reference.
		/// </summary>
		static Delegate GetRegistStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_Handler ()
		{
			if (cb_registStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_ == null)
				cb_registStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegistStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_);
			return cb_registStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_;
		}

		/// <summary>
		/// Both the object and the listener arrive as raw JNI references owned by the caller.
		/// </summary>
		static void n_RegistStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the listener reference with DoNotTransfer, because it belongs to the JNI
			// caller. A listener that exists only in Java comes back wrapped in
			// IStateChangedListenerInvoker.
			EVVONEX.Cloud.Android.Components.Mediaplayer.Proxy.MediaPlayerProxy.IStateChangedListener p0 = Java.Lang.Object.GetObject<EVVONEX.Cloud.Android.Components.Mediaplayer.Proxy.MediaPlayerProxy.IStateChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegistStateChangedListener (p0);
		}

		/// <summary>
		/// Connector for release, cached in cb_release.
		/// </summary>
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Hands Java's release to the managed Release override.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}

		/// <summary>
		/// Connector for resume, cached in cb_resume.
		/// </summary>
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Resume);
			return cb_resume;
		}

		/// <summary>
		/// Forwards resume from Java to the managed Resume override.
		/// </summary>
		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resume ();
		}

		/// <summary>
		/// seekTo takes one int, so the delegate carries it as a plain int after the two pointers.
		/// </summary>
		static Delegate GetSeekTo_IHandler ()
		{
			if (cb_seekTo_I == null)
				cb_seekTo_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SeekTo_I);
			return cb_seekTo_I;
		}

		/// <summary>
		/// p0 is passed on unchanged. Its meaning and range are set by the override.
		/// </summary>
		static void n_SeekTo_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeekTo (p0);
		}

		/// <summary>
		/// setCurrentState also takes one int, (I)V, and is bound the same way as seekTo.
		/// </summary>
		static Delegate GetSetCurrentState_IHandler ()
		{
			if (cb_setCurrentState_I == null)
				cb_setCurrentState_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCurrentState_I);
			return cb_setCurrentState_I;
		}

		/// <summary>
		/// The int p0 goes straight to SetCurrentState with no conversion.
		/// </summary>
		static void n_SetCurrentState_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCurrentState (p0);
		}

		/// <summary>
		/// The string argument crosses as an IntPtr and is converted inside the n_ method.
		/// </summary>
		static Delegate GetSetDataSource_Ljava_lang_String_Handler ()
		{
			if (cb_setDataSource_Ljava_lang_String_ == null)
				cb_setDataSource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataSource_Ljava_lang_String_);
			return cb_setDataSource_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is a java.lang.String reference owned by the JNI caller.
		/// </summary>
		static void n_SetDataSource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies the characters and leaves the caller's reference alone. A null
			// Java string becomes null.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDataSource (p0);
		}

		/// <summary>
		/// Connector for setDisplay, whose single argument is an android.graphics.SurfaceTexture.
		/// </summary>
		static Delegate GetSetDisplay_Landroid_graphics_SurfaceTexture_Handler ()
		{
			if (cb_setDisplay_Landroid_graphics_SurfaceTexture_ == null)
				cb_setDisplay_Landroid_graphics_SurfaceTexture_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDisplay_Landroid_graphics_SurfaceTexture_);
			return cb_setDisplay_Landroid_graphics_SurfaceTexture_;
		}

		/// <summary>
		/// The texture arrives as a raw reference and gets a managed wrapper before the call.
		/// </summary>
		static void n_SetDisplay_Landroid_graphics_SurfaceTexture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject with DoNotTransfer finds or creates the SurfaceTexture wrapper without
			// taking ownership of the reference.
			global::Android.Graphics.SurfaceTexture p0 = Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDisplay (p0);
		}

		/// <summary>
		/// (FFFF)V means four floats, carried in order after the two pointers.
		/// </summary>
		static Delegate GetSetRotationXY_FFFFHandler ()
		{
			if (cb_setRotationXY_FFFF == null)
				cb_setRotationXY_FFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float>) n_SetRotationXY_FFFF);
			return cb_setRotationXY_FFFF;
		}

		/// <summary>
		/// The floats are passed in the same order Java gave them. For example, setRotationXY(1, 2,
		/// 3, 4) arrives as p0=1, p1=2, p2=3, p3=4.
		/// </summary>
		static void n_SetRotationXY_FFFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRotationXY (p0, p1, p2, p3);
		}

		/// <summary>
		/// (II)V means two ints, carried in order.
		/// </summary>
		static Delegate GetSetSurfaceSize_IIHandler ()
		{
			if (cb_setSurfaceSize_II == null)
				cb_setSurfaceSize_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetSurfaceSize_II);
			return cb_setSurfaceSize_II;
		}

		/// <summary>
		/// p0 and p1 keep Java's argument order when passed to SetSurfaceSize.
		/// </summary>
		static void n_SetSurfaceSize_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSurfaceSize (p0, p1);
		}

		/// <summary>
		/// The Z parameter is a JNI boolean, which the delegate takes as a .NET bool.
		/// </summary>
		static Delegate GetSetVrFlag_ZHandler ()
		{
			if (cb_setVrFlag_Z == null)
				cb_setVrFlag_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVrFlag_Z);
			return cb_setVrFlag_Z;
		}

		/// <summary>
		/// Forwards the bool to SetVrFlag with no further conversion.
		/// </summary>
		static void n_SetVrFlag_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVrFlag (p0);
		}

		/// <summary>
		/// Connector for start, cached in cb_start.
		/// </summary>
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Java's start call runs the managed Start override.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}

		/// <summary>
		/// Connector for stop, cached in cb_stop.
		/// </summary>
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Forwards Java's stop to the managed Stop override.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}

		/// <summary>
		/// UnregistMediaPlayerErrorListener is virtual, not abstract, so a managed override is
		/// entered from Java through this delegate.
		/// </summary>
		static Delegate GetUnregistMediaPlayerErrorListenerHandler ()
		{
			if (cb_unregistMediaPlayerErrorListener == null)
				cb_unregistMediaPlayerErrorListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregistMediaPlayerErrorListener);
			return cb_unregistMediaPlayerErrorListener;
		}

		/// <summary>
		/// Runs the managed peer's UnregistMediaPlayerErrorListener, which may be an override.
		/// </summary>
		static void n_UnregistMediaPlayerErrorListener (IntPtr jnienv, IntPtr native__this)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregistMediaPlayerErrorListener ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/method[@name='unregistMediaPlayerErrorListener' and count(parameter)=0]"
		[Register ("unregistMediaPlayerErrorListener", "()V", "GetUnregistMediaPlayerErrorListenerHandler")]
		public virtual unsafe void UnregistMediaPlayerErrorListener ()
		{
			// When this runs, the Java implementation is called, on the virtual or the non-virtual
			// path chosen below.
			if (id_unregistMediaPlayerErrorListener == IntPtr.Zero)
				id_unregistMediaPlayerErrorListener = JNIEnv.GetMethodID (class_ref, "unregistMediaPlayerErrorListener", "()V");
			try {

				// The exact-type test works as in DoStateBuffering: a virtual call when the type
				// is exactly this one, a non-virtual Java call when a subclass calls its base.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unregistMediaPlayerErrorListener);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregistMediaPlayerErrorListener", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Connector for unregistStateChangedListener, so a managed override can be reached from
		/// Java.
		/// </summary>
		static Delegate GetUnregistStateChangedListenerHandler ()
		{
			if (cb_unregistStateChangedListener == null)
				cb_unregistStateChangedListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregistStateChangedListener);
			return cb_unregistStateChangedListener;
		}

		/// <summary>
		/// Dispatches Java's call to the managed peer's UnregistStateChangedListener.
		/// </summary>
		static void n_UnregistStateChangedListener (IntPtr jnienv, IntPtr native__this)
		{
			MediaPlayerProxy __this = Java.Lang.Object.GetObject<MediaPlayerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregistStateChangedListener ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/method[@name='unregistStateChangedListener' and count(parameter)=0]"
		[Register ("unregistStateChangedListener", "()V", "GetUnregistStateChangedListenerHandler")]
		public virtual unsafe void UnregistStateChangedListener ()
		{
			// The method ID is resolved once and kept for later virtual calls.
			if (id_unregistStateChangedListener == IntPtr.Zero)
				id_unregistStateChangedListener = JNIEnv.GetMethodID (class_ref, "unregistStateChangedListener", "()V");
			try {

				// Chooses between a virtual and a non-virtual Java call by runtime type, as in the
				// other virtual wrappers.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unregistStateChangedListener);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregistStateChangedListener", "()V"));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/method[@name='getCurrentPosition' and count(parameter)=0]"
		public abstract long CurrentPosition {
			// The Register attribute sits on the get accessor because Java's getter method is
			// mapped to a .NET property. The connector name ties Java's getCurrentPosition to this
			// getter.
			[Register ("getCurrentPosition", "()J", "GetGetCurrentPositionHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/method[@name='getDuration' and count(parameter)=0]"
		public abstract long Duration {
			// Maps Java's getDuration the same way, through the get accessor.
			[Register ("getDuration", "()J", "GetGetDurationHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/method[@name='clearDisplay' and count(parameter)=0]"
		[Register ("clearDisplay", "()V", "GetClearDisplayHandler")]
		public abstract void ClearDisplay ();

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/method[@name='onSurfaceDestoryed' and count(parameter)=0]"
		[Register ("onSurfaceDestoryed", "()V", "GetOnSurfaceDestoryedHandler")]
		public abstract void OnSurfaceDestoryed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "GetPauseHandler")]
		public abstract void Pause ();

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/method[@name='prepare' and count(parameter)=0]"
		[Register ("prepare", "()V", "GetPrepareHandler")]
		public abstract void Prepare ();

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public abstract void Release ();

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/method[@name='resume' and count(parameter)=0]"
		[Register ("resume", "()V", "GetResumeHandler")]
		public abstract void Resume ();

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/method[@name='seekTo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("seekTo", "(I)V", "GetSeekTo_IHandler")]
		public abstract void SeekTo (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/method[@name='setCurrentState' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCurrentState", "(I)V", "GetSetCurrentState_IHandler")]
		public abstract void SetCurrentState (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/method[@name='setDataSource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDataSource", "(Ljava/lang/String;)V", "GetSetDataSource_Ljava_lang_String_Handler")]
		public abstract void SetDataSource (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/method[@name='setRotationXY' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("setRotationXY", "(FFFF)V", "GetSetRotationXY_FFFFHandler")]
		public abstract void SetRotationXY (float p0, float p1, float p2, float p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/method[@name='setSurfaceSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setSurfaceSize", "(II)V", "GetSetSurfaceSize_IIHandler")]
		public abstract void SetSurfaceSize (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler")]
		public abstract void Start ();

		// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public abstract void Stop ();

		/// <summary>
		/// The third Register argument names the invoker type the runtime uses to wrap Java objects
		/// that implement this interface but have no managed peer.
		/// </summary>
		[Register ("bf/cloud/android/components/mediaplayer/proxy/MediaPlayerProxy$StateChangedListener", "", "EVVONEX.Cloud.Android.Components.Mediaplayer.Proxy.MediaPlayerProxy/IStateChangedListenerInvoker")]
		public interface IStateChangedListener : IJavaObject, IDisposable {
			// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy.StateChangedListener']/method[@name='onStateBuffering' and count(parameter)=0]"
			[Register ("onStateBuffering", "()V", "GetOnStateBufferingHandler:EVVONEX.Cloud.Android.Components.Mediaplayer.Proxy.MediaPlayerProxy/IStateChangedListenerInvoker, Velnelor.Droid.Binding")]
			void OnStateBuffering ();

			// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy.StateChangedListener']/method[@name='onStateEnded' and count(parameter)=0]"
			[Register ("onStateEnded", "()V", "GetOnStateEndedHandler:EVVONEX.Cloud.Android.Components.Mediaplayer.Proxy.MediaPlayerProxy/IStateChangedListenerInvoker, Velnelor.Droid.Binding")]
			void OnStateEnded ();

			// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy.StateChangedListener']/method[@name='onStatePreparing' and count(parameter)=0]"
			[Register ("onStatePreparing", "()V", "GetOnStatePreparingHandler:EVVONEX.Cloud.Android.Components.Mediaplayer.Proxy.MediaPlayerProxy/IStateChangedListenerInvoker, Velnelor.Droid.Binding")]
			void OnStatePreparing ();

			// Metadata.xml XPath method reference: path="/api/package[@name='bf.cloud.android.components.mediaplayer.proxy']/class[@name='MediaPlayerProxy.StateChangedListener']/method[@name='onStateReady' and count(parameter)=0]"
			[Register ("onStateReady", "()V", "GetOnStateReadyHandler:EVVONEX.Cloud.Android.Components.Mediaplayer.Proxy.MediaPlayerProxy/IStateChangedListenerInvoker, Velnelor.Droid.Binding")]
			void OnStateReady ();

		}

		/// <summary>
		/// DoNotGenerateAcw means no Java callable wrapper class is made for this type. It only
		/// wraps Java objects that already exist.
		/// </summary>
		[Register ("bf/cloud/android/components/mediaplayer/proxy/MediaPlayerProxy$StateChangedListener", DoNotGenerateAcw=true)]
		internal class IStateChangedListenerInvoker : Java.Lang.Object, IStateChangedListener {

			/// <summary>
			/// A global reference to the concrete class of the wrapped object, kept per instance
			/// because different Java classes may stand behind different invokers. Method IDs are
			/// looked up on it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs inside the base() argument list, so a wrong handle is rejected before
			/// the base constructor takes it.
			/// </summary>
			public IStateChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that would become invalid when the
				// current JNI frame ends. It is promoted to a global reference that lasts as long
				// as the invoker, and the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Resolves handle to a managed IStateChangedListener, finding or creating the wrapper.
			/// </summary>
			public static IStateChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IStateChangedListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException, naming both classes, if the object is not an instance
			/// of the listener interface. Otherwise it returns the handle unchanged.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "bf.cloud.android.components.mediaplayer.proxy.MediaPlayerProxy.StateChangedListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference and sets the field to zero, so a second Dispose
			/// skips the delete. Base disposal then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Here ThresholdClass is the concrete class of the wrapped object, not the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports the invoker's own type as the managed side of the boundary.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IStateChangedListenerInvoker); }
			}

			/// <summary>
			/// Set by the static initializer before any invoker is built, and used by Validate for
			/// its instance checks.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("bf/cloud/android/components/mediaplayer/proxy/MediaPlayerProxy$StateChangedListener");

			/// <summary>
			/// Holds the connector delegate for Java calls to onStateBuffering on a managed
			/// listener.
			/// </summary>
			static Delegate cb_onStateBuffering;

			/// <summary>
			/// Built on first request and reused afterwards, which also keeps the delegate alive.
			/// </summary>
			static Delegate GetOnStateBufferingHandler ()
			{
				if (cb_onStateBuffering == null)
					cb_onStateBuffering = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStateBuffering);
				return cb_onStateBuffering;
			}

			/// <summary>
			/// Resolves native__this to its managed IStateChangedListener and calls
			/// OnStateBuffering on it.
			/// </summary>
			static void n_OnStateBuffering (IntPtr jnienv, IntPtr native__this)
			{
				IStateChangedListener __this = Java.Lang.Object.GetObject<IStateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnStateBuffering ();
			}

			/// <summary>
			/// The method ID is per instance because it belongs to class_ref, which can differ from
			/// one instance to another.
			/// </summary>
			IntPtr id_onStateBuffering;

			/// <summary>
			/// Calls onStateBuffering on the wrapped Java listener with a virtual JNI call, so the
			/// Java object's own implementation runs.
			/// </summary>
			public void OnStateBuffering ()
			{
				if (id_onStateBuffering == IntPtr.Zero)
					id_onStateBuffering = JNIEnv.GetMethodID (class_ref, "onStateBuffering", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onStateBuffering);
			}

			/// <summary>
			/// Connector delegate for onStateEnded, cached like the buffering one.
			/// </summary>
			static Delegate cb_onStateEnded;

			/// <summary>
			/// Lazily wraps n_OnStateEnded for registration as a native method.
			/// </summary>
			static Delegate GetOnStateEndedHandler ()
			{
				if (cb_onStateEnded == null)
					cb_onStateEnded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStateEnded);
				return cb_onStateEnded;
			}

			/// <summary>
			/// Forwards a Java onStateEnded call to the managed listener.
			/// </summary>
			static void n_OnStateEnded (IntPtr jnienv, IntPtr native__this)
			{
				IStateChangedListener __this = Java.Lang.Object.GetObject<IStateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnStateEnded ();
			}

			/// <summary>
			/// Per-instance ID, found on this wrapper's concrete class.
			/// </summary>
			IntPtr id_onStateEnded;

			/// <summary>
			/// Calls the Java listener's onStateEnded. The ID is looked up on the first call.
			/// </summary>
			public void OnStateEnded ()
			{
				if (id_onStateEnded == IntPtr.Zero)
					id_onStateEnded = JNIEnv.GetMethodID (class_ref, "onStateEnded", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onStateEnded);
			}

			/// <summary>
			/// Connector delegate for onStatePreparing.
			/// </summary>
			static Delegate cb_onStatePreparing;

			/// <summary>
			/// Created once, then returned on every later request.
			/// </summary>
			static Delegate GetOnStatePreparingHandler ()
			{
				if (cb_onStatePreparing == null)
					cb_onStatePreparing = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStatePreparing);
				return cb_onStatePreparing;
			}

			/// <summary>
			/// Dispatches onStatePreparing from Java to the managed listener.
			/// </summary>
			static void n_OnStatePreparing (IntPtr jnienv, IntPtr native__this)
			{
				IStateChangedListener __this = Java.Lang.Object.GetObject<IStateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnStatePreparing ();
			}

			/// <summary>
			/// Cached per invoker, because different wrapped objects can have different classes.
			/// </summary>
			IntPtr id_onStatePreparing;

			/// <summary>
			/// Calls the wrapped Java listener's onStatePreparing.
			/// </summary>
			public void OnStatePreparing ()
			{
				if (id_onStatePreparing == IntPtr.Zero)
					id_onStatePreparing = JNIEnv.GetMethodID (class_ref, "onStatePreparing", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onStatePreparing);
			}

			/// <summary>
			/// Connector delegate for onStateReady.
			/// </summary>
			static Delegate cb_onStateReady;

			/// <summary>
			/// Wraps n_OnStateReady on first use.
			/// </summary>
			static Delegate GetOnStateReadyHandler ()
			{
				if (cb_onStateReady == null)
					cb_onStateReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStateReady);
				return cb_onStateReady;
			}

			/// <summary>
			/// Sends Java's onStateReady to the managed listener.
			/// </summary>
			static void n_OnStateReady (IntPtr jnienv, IntPtr native__this)
			{
				IStateChangedListener __this = Java.Lang.Object.GetObject<IStateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnStateReady ();
			}

			/// <summary>
			/// The method ID stays zero until OnStateReady first runs.
			/// </summary>
			IntPtr id_onStateReady;

			/// <summary>
			/// Calls onStateReady on the wrapped Java object with a virtual call.
			/// </summary>
			public void OnStateReady ()
			{
				if (id_onStateReady == IntPtr.Zero)
					id_onStateReady = JNIEnv.GetMethodID (class_ref, "onStateReady", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onStateReady);
			}

		}

		/// <summary>
		/// The Java peer class sits under the mono/ prefix. Callbacks made on that Java object
		/// reach this type's methods.
		/// </summary>
		[Register ("mono/bf/cloud/android/components/mediaplayer/proxy/MediaPlayerProxy_StateChangedListenerImplementor")]
		internal sealed class IStateChangedListenerImplementor : Java.Lang.Object, IStateChangedListener {

			/// <summary>
			/// Passed as the sender argument to every handler this listener raises.
			/// </summary>
			object sender;

			/// <summary>
			/// StartCreateInstance allocates a Java object of the peer class, and its local
			/// reference is handed to the base constructor. Splitting creation in two binds the
			/// managed wrapper to the handle before the Java constructor runs.
			/// </summary>
			public IStateChangedListenerImplementor (object sender) : base (
					JNIEnv.StartCreateInstance ("mono/bf/cloud/android/components/mediaplayer/proxy/MediaPlayerProxy_StateChangedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java no-argument ()V constructor on the object allocated above.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			#pragma warning disable 0169

			/// <summary>
			/// A public delegate field rather than an event. Callers assign it directly, and
			/// OnStateBuffering invokes it.
			/// </summary>
			public EventHandler OnStateBufferingHandler;
			public void OnStateBuffering ()
			{
				// Copying the field into a local before the null test means a handler cleared by
				// another thread between the test and the call cannot cause a
				// NullReferenceException.
				EventHandler h = OnStateBufferingHandler;
				if (h != null)
					h (sender, new EventArgs ());
			}

			public EventHandler OnStateEndedHandler;
			/// <summary>
			/// A new EventArgs is made on every call. It carries no data, so a handler learns only
			/// which callback fired and who the sender is.
			/// </summary>
			public void OnStateEnded ()
			{
				EventHandler h = OnStateEndedHandler;
				if (h != null)
					h (sender, new EventArgs ());
			}

			/// <summary>
			/// Raises OnStatePreparingHandler with the stored sender when one is set, and does
			/// nothing when it is null.
			/// </summary>
			public EventHandler OnStatePreparingHandler;
			public void OnStatePreparing ()
			{
				EventHandler h = OnStatePreparingHandler;
				if (h != null)
					h (sender, new EventArgs ());
			}

			/// <summary>
			/// Raises OnStateReadyHandler with the stored sender, in the same way as the other
			/// three callbacks.
			/// </summary>
			public EventHandler OnStateReadyHandler;
			public void OnStateReady ()
			{
				EventHandler h = OnStateReadyHandler;
				if (h != null)
					h (sender, new EventArgs ());
			}

			#pragma warning restore 0169

			/// <summary>
			/// Returns true only when all four handler fields are null. A null argument throws
			/// NullReferenceException.
			/// </summary>
			internal static bool __IsEmpty (IStateChangedListenerImplementor value)
			{
				return value.OnStateBufferingHandler == null && value.OnStateEndedHandler == null && value.OnStatePreparingHandler == null && value.OnStateReadyHandler == null;
			}
		}



		/// <summary>
		/// Field IDs that stay zero until their property is first used. They are shared by every
		/// instance because JNI field IDs belong to the class.
		/// </summary>
		static IntPtr TAG_jfieldId;
		static IntPtr mContext_jfieldId;
		static IntPtr mIsVr_jfieldId;
		static IntPtr mPath_jfieldId;
		static IntPtr mPlayerInitilized_jfieldId;
		static IntPtr mStateChangedListener_jfieldId;
		static IntPtr mSurface_jfieldId;
		static IntPtr mSurfaceHeight_jfieldId;
		static IntPtr mSurfaceTexture_jfieldId;
		static IntPtr mSurfaceWidth_jfieldId;
		/// <summary>
		/// Filled by class_ref on its first read and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_content_Context_;
		/// <summary>
		/// Connector delegates, each built once by its Get...Handler and kept here. Holding them in
		/// statics also stops the garbage collector from freeing a delegate that native code still
		/// points to.
		/// </summary>
		static Delegate cb_getCurrentPosition;
		static Delegate cb_getDuration;
		static Delegate cb_clearDisplay;
		static Delegate cb_doStateBuffering;
		/// <summary>
		/// Method IDs for the wrappers that call Java, cached on their first virtual call.
		/// </summary>
		static IntPtr id_doStateBuffering;
		static Delegate cb_doStateEnded;
		static IntPtr id_doStateEnded;
		static Delegate cb_doStatePreparing;
		static IntPtr id_doStatePreparing;
		static Delegate cb_doStateReady;
		static IntPtr id_doStateReady;
		static Delegate cb_onSurfaceDestoryed;
		static Delegate cb_pause;
		static Delegate cb_prepare;
		static Delegate cb_registStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_;
		static IntPtr id_registStateChangedListener_Lbf_cloud_android_components_mediaplayer_proxy_MediaPlayerProxy_StateChangedListener_;
		static Delegate cb_release;
		static Delegate cb_resume;
		static Delegate cb_seekTo_I;
		static Delegate cb_setCurrentState_I;
		static Delegate cb_setDataSource_Ljava_lang_String_;
		static Delegate cb_setDisplay_Landroid_graphics_SurfaceTexture_;
		static IntPtr id_setDisplay_Landroid_graphics_SurfaceTexture_;
		static Delegate cb_setRotationXY_FFFF;
		static Delegate cb_setSurfaceSize_II;
		static Delegate cb_setVrFlag_Z;
		static IntPtr id_setVrFlag_Z;
		static Delegate cb_start;
		static Delegate cb_stop;
		static Delegate cb_unregistMediaPlayerErrorListener;
		static IntPtr id_unregistMediaPlayerErrorListener;
		static Delegate cb_unregistStateChangedListener;
		static IntPtr id_unregistStateChangedListener;
	}
}
