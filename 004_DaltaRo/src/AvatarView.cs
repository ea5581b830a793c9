/*
 * Two avatar view types: an Image subclass that adds nothing, and a bare View whose only member is
 * a bindable string ImageSource.
 */
using Xamarin.Forms;
using System.Linq.Expressions;

namespace DaltaRo
{
	public class AvatarView : Image
	{
		public AvatarView()
		{
		}
	}

	public class AvatarView2 : View
	{
		/// <summary>
		/// Registered through the generic expression-based Create overload, with null as the
		/// default value.
		/// </summary>
		public static readonly BindableProperty ImageSourceProperty = 
			BindableProperty.Create<AvatarView2, string>(p => p.ImageSource, default(string));

		public string ImageSource
		{
			get { return (string)GetValue(ImageSourceProperty);}
			set { SetValue(ImageSourceProperty, value);} 
		} 
	}
}
