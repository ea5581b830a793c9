using System.Threading.Tasks;
using Xamarin.Forms;
using ZXing.Mobile;
using DaltaRo.Droid;
using DaltaRo;

[assembly: Dependency(typeof(ScannerDroid))]
namespace DaltaRo.Droid
{
    /// <summary>
    /// Registered through DependencyService as IScanner; the camera reads the code shown to it.
    /// </summary>
    public class ScannerDroid : IScanner
    {
        public ScannerDroid()
        {
        }

        /// <summary>
        /// Shows text above the camera's view; answers the code's text, or null when nothing was read.
        /// </summary>
        public async Task<string> Scan(string text)
        {
            var scanner = new MobileBarcodeScanner();
            scanner.TopText = text;
            var result = await scanner.Scan();
            return result != null ? result.Text : null;
        }
    }
}
