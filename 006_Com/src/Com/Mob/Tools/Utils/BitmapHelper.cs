/*
 * Binds the registered Java class to a managed type through the Xamarin.Android JNI layer.
 * class_ref finds the class and caches its handle in java_class_handle, and ThresholdClass and
 * ThresholdType report that class and type to Java.Lang.Object. The protected constructor wraps a
 * Java handle that already exists, while the public one creates a new Java instance. Each static
 * IntPtr field is named after a Java method and its JNI signature; id_ctor is filled on first use
 * by the public constructor.
 */
using System;
using Android.Runtime;

namespace Com.Mob.Tools.Utils
{
	[Register ("com/mob/tools/utils/BitmapHelper", DoNotGenerateAcw = true)]
	public class BitmapHelper : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;

		static IntPtr id_ctor;
		static IntPtr id_blur_Landroid_graphics_Bitmap_II;
		static IntPtr id_captureView_Landroid_view_View_II;
		static IntPtr id_cropBitmap_Landroid_graphics_Bitmap_IIII;
		static IntPtr id_downloadBitmap_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_fixRect_arrayIarrayI;
		static IntPtr id_fixRect_2_arrayIarrayI;
		static IntPtr id_getBitmap_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_getBitmap_Ljava_io_File_I;
		static IntPtr id_getBitmap_Ljava_io_InputStream_I;
		static IntPtr id_getBitmap_Ljava_lang_String_;
		static IntPtr id_getBitmap_Ljava_lang_String_I;
		static IntPtr id_getBmpFormat_arrayB;
		static IntPtr id_getBmpFormat_Ljava_lang_String_;
		static IntPtr id_isBlackBitmap_Landroid_graphics_Bitmap_;
		static IntPtr id_mixAlpha_II;
		static IntPtr id_roundBitmap_Landroid_graphics_Bitmap_IIFFFF;
		static IntPtr id_saveBitmap_Landroid_content_Context_Landroid_graphics_Bitmap_;
		static IntPtr id_saveBitmap_Landroid_content_Context_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_CompressFormat_I;
		static IntPtr id_saveViewToImage_Landroid_view_View_;
		static IntPtr id_saveViewToImage_Landroid_view_View_II;
		static IntPtr id_scaleBitmapByHeight_Landroid_content_Context_II;
		static IntPtr id_scaleBitmapByHeight_Landroid_graphics_Bitmap_I;

		/// <summary>
		/// FindClass takes java_class_handle by ref, so the class is resolved on the first call and
		/// the stored handle is reused after that.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/mob/tools/utils/BitmapHelper", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (BitmapHelper); }
		}

		protected BitmapHelper (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public BitmapHelper ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this object, so creating
			// a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java instance of its own type, so creation goes through
			// GetType() rather than the cached BitmapHelper class and method ID.
			if (GetType () != typeof (BitmapHelper)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance returns a local reference. TransferLocalRef hands ownership of
			// it to this wrapper, and only then does FinishCreateInstance run the Java constructor
			// on that handle.
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}
	}
}
