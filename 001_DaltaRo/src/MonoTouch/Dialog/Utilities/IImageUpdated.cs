/*
 * Callback contract for being told that the image at a Uri changed.
 */
using System;
using Android.Widget;
using MonoTouch.Dialog.Utilities;

namespace MonoTouch.Dialog.Utilities {
	public interface IImageUpdated {
		void UpdatedImage (Uri uri);
	}
}
