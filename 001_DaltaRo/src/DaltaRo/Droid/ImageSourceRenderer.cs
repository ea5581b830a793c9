using System;
using System.ComponentModel;
using Android.Widget;
using MonoTouch.Dialog.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DaltaRo.Droid
{
	/// <summary>
	/// Hosts an ImageView for a view whose bindable ImageSource string is a picture's address; the
	/// picture is loaded again when ImageSource changes, and one that can't be had leaves the view
	/// empty.
	/// </summary>
	public abstract class ImageSourceRenderer<TView> : ViewRenderer<TView, ImageView>, IImageUpdated where TView : View
	{
		private readonly BindableProperty imageSourceProperty;
		private Uri imageUri;

		protected ImageSourceRenderer(BindableProperty imageSourceProperty)
		{
			this.imageSourceProperty = imageSourceProperty;
		}

		protected override void OnElementChanged(ElementChangedEventArgs<TView> e)
		{
			base.OnElementChanged(e);
			if (Control == null)
			{
				SetNativeControl(new ImageView(Context));
			}
			if (e.NewElement != null)
			{
				ShowImage();
			}
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			if (e.PropertyName == imageSourceProperty.PropertyName)
			{
				ShowImage();
			}
		}

		private void ShowImage()
		{
			Uri.TryCreate((string)Element.GetValue(imageSourceProperty), UriKind.Absolute, out imageUri);
			Control.SetImageBitmap(imageUri != null ? ImageLoader.RequestImage(imageUri, this) : null);
		}

		/// <summary>
		/// The loader has the picture: it is shown while the view still asks for it.
		/// </summary>
		public void UpdatedImage(Uri uri)
		{
			if (Control != null && uri == imageUri)
			{
				Control.SetImageBitmap(ImageLoader.RequestImage(uri, this));
			}
		}
	}
}
