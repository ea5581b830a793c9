/*
 * Same pattern as AvatarView: an Image subclass adding nothing, and a View holding one bindable
 * string ImageSource defaulting to null.
 */
using Xamarin.Forms;
using System.Linq.Expressions;

namespace DaltaRo
{
	public class MyImage : Image
	{
		public MyImage()
		{
		}
	}


	public class MyImage2 : View
	{
		public static readonly BindableProperty ImageSourceProperty =
			BindableProperty.Create<MyImage2, string>(p => p.ImageSource, default(string));

		public string ImageSource
		{
			get { return (string)GetValue(ImageSourceProperty); }
			set { SetValue(ImageSourceProperty, value); }
		}
	}
}
