using DaltaRo;
using DaltaRo.Droid;
using Xamarin.Forms;

[assembly: ExportRenderer(typeof(MyImage2), typeof(MyImageAndroidRenderer2))]
namespace DaltaRo.Droid
{
	/// <summary>
	/// Shows the picture at MyImage2.ImageSource (a video's thumbnail).
	/// </summary>
	public class MyImageAndroidRenderer2 : ImageSourceRenderer<MyImage2>
	{
		public MyImageAndroidRenderer2() : base(MyImage2.ImageSourceProperty)
		{
		}
	}
}
