/*
 * Calls two static Java methods of bf/cloud/vr/ShaderHelper that take source text or int IDs and
 * return an int. Managed strings and string arrays are first copied into Java local references,
 * passed in a stack-allocated JValue buffer, and released in a finally block. Each JNI method ID
 * is looked up on first use and cached in a static field.
 */
using System;

using Android.Runtime;

namespace EVVONEX.Cloud.VR {
	// Metadata.xml XPath class reference: path="/api/package[@name='bf.cloud.vr']/class[@name='ShaderHelper']"
	[global::Android.Runtime.Register ("bf/cloud/vr/ShaderHelper", DoNotGenerateAcw=true)]
	public partial class ShaderHelper : global::Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("bf/cloud/vr/ShaderHelper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ShaderHelper); }
		}

		protected ShaderHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='bf.cloud.vr']/class[@name='ShaderHelper']/constructor[@name='ShaderHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ShaderHelper ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (ShaderHelper)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_compileShader_ILjava_lang_String_;
		public static unsafe int CompileShader (int type, string shaderCode)
		{
			if (id_compileShader_ILjava_lang_String_ == IntPtr.Zero)
				id_compileShader_ILjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "compileShader", "(ILjava/lang/String;)I");
			// NewString makes a Java copy of shaderCode. The finally deletes it even when the call
			// throws, so repeated calls do not fill the JNI local reference table.
			IntPtr native_shaderCode = JNIEnv.NewString (shaderCode);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (type);
				__args [1] = new JValue (native_shaderCode);
				// The Java int is returned unchanged; no check is made on it here.
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_compileShader_ILjava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_shaderCode);
			}
		}

		/// <summary>
		/// Descriptor "(II[Ljava/lang/String;)I": two ints and a String[] in, an int out.
		/// </summary>
		static IntPtr id_createAndLinkProgram_IIarrayLjava_lang_String_;
		public static unsafe int CreateAndLinkProgram (int vertexShaderId, int fragmentShaderId, string[] attributes)
		{
			if (id_createAndLinkProgram_IIarrayLjava_lang_String_ == IntPtr.Zero)
				id_createAndLinkProgram_IIarrayLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createAndLinkProgram", "(II[Ljava/lang/String;)I");
			// NewArray builds a Java String[] from attributes for this call only; the finally
			// deletes it.
			IntPtr native_attributes = JNIEnv.NewArray (attributes);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (vertexShaderId);
				__args [1] = new JValue (fragmentShaderId);
				__args [2] = new JValue (native_attributes);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_createAndLinkProgram_IIarrayLjava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_attributes);
			}
		}

	}
}
