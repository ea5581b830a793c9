/*
 * Makes the registered Java class usable as a managed type, so C# code can create a new instance
 * or wrap one it receives. Class lookup is lazy and cached in java_class_handle. The public
 * constructor either builds the Java object for a subclass's own type or, for Data itself, uses
 * the cached ()V constructor ID.
 */
using System;
using Android.Runtime;

namespace Com.Mob.Tools.Utils
{
	[Register ("com/mob/tools/utils/Data", DoNotGenerateAcw = true)]
	public class Data : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Cached JNI ID of the no-argument Java constructor. It stays zero until the public
		/// constructor first needs it.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_AES128Decode_arrayBarrayB;
		static IntPtr id_AES128Decode_Ljava_lang_String_arrayB;
		static IntPtr id_AES128Encode_arrayBarrayB;
		static IntPtr id_AES128Encode_arrayBLjava_lang_String_;
		static IntPtr id_AES128Encode_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_Base64AES_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_CRC32_arrayB;
		static IntPtr id_MD5_arrayB;
		static IntPtr id_MD5_Ljava_io_File_;
		static IntPtr id_MD5_Ljava_lang_String_;
		static IntPtr id_SHA1_arrayB;
		static IntPtr id_SHA1_Ljava_io_File_;
		static IntPtr id_SHA1_Ljava_io_InputStream_;
		static IntPtr id_SHA1_Ljava_lang_String_;
		static IntPtr id_base62_J;
		static IntPtr id_byteToHex_arrayB;
		static IntPtr id_byteToHex_arrayBII;
		static IntPtr id_rawMD5_arrayB;
		static IntPtr id_rawMD5_Ljava_io_InputStream_;
		static IntPtr id_rawMD5_Ljava_lang_String_;
		static IntPtr id_rawRSADecode_arrayBarrayBI;
		static IntPtr id_rawRSAEncode_arrayBarrayBI;
		static IntPtr id_urlEncode_Ljava_lang_String_;
		static IntPtr id_urlEncode_Ljava_lang_String_Ljava_lang_String_;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/mob/tools/utils/Data", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Data); }
		}

		/// <summary>
		/// Used when a Java reference already exists. transfer decides whether this wrapper takes
		/// ownership of the reference or leaves it with the caller.
		/// </summary>
		protected Data (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public Data ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a peer handle is already set, returning here keeps a second Java object from
			// being created.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (Data)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// The lookup runs only while id_ctor is zero, so after the first construction every
			// later instance reuses the stored ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}
	}
}
