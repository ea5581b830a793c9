using System.Threading.Tasks;
using Android.Hardware;
using Xamarin.Forms;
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

        public Task<string> Scan(string text)
        {
            return Task.FromResult(CodeScanner.Scan(MainActivity.CurrentContext, text));
        }
    }
}
