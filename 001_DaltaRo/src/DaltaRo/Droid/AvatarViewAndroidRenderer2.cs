using DaltaRo;
using DaltaRo.Droid;
using Xamarin.Forms;

[assembly: ExportRenderer(typeof(AvatarView2), typeof(AvatarViewAndroidRenderer2))]
namespace DaltaRo.Droid
{
	/// <summary>
	/// Shows the picture at AvatarView2.ImageSource (a member's WeChat icon).
	/// </summary>
	public class AvatarViewAndroidRenderer2 : ImageSourceRenderer<AvatarView2>
	{
		public AvatarViewAndroidRenderer2() : base(AvatarView2.ImageSourceProperty)
		{
		}
	}
}
