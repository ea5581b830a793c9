/*
 * Platform hook that supplies an image path and reads a local image file as bytes.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DaltaRo
{
	public interface IImageConverter
	{
		string GetImagePath();
		byte[] GetImageByte(string localFile);
	}
}
