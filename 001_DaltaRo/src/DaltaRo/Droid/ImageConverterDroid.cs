using System.IO;
using Xamarin.Forms;
using DaltaRo.Droid;
using DaltaRo;

[assembly: Dependency(typeof(ImageConverterDroid))]
namespace DaltaRo.Droid
{
    /// <summary>
    /// Registered through DependencyService as IImageConverter; thumbnails are kept in a folder of
    /// the app's personal data.
    /// </summary>
    public class ImageConverterDroid : IImageConverter
    {
        public ImageConverterDroid()
        {
        }

        public string GetImagePath()
        {
            var documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData, System.Environment.SpecialFolderOption.Create);
            return Path.Combine(documentsPath, "thumbnails");
        }

        /// <summary>
        /// Returns null when the file does not exist.
        /// </summary>
        public byte[] GetImageByte(string localFile)
        {
            if (!string.IsNullOrEmpty(localFile) && File.Exists(localFile))
            {
                return File.ReadAllBytes(localFile);
            }
            return null;
        }
    }
}
