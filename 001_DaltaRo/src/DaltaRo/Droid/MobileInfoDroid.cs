using Android.OS;
using Xamarin.Forms;
using DaltaRo.Droid;
using DaltaRo;

[assembly: Dependency(typeof(MobileInfoDroid))]
namespace DaltaRo.Droid
{
    /// <summary>
    /// Registered through DependencyService as IMobileInfo; the phone is named by its Android id
    /// and model.
    /// </summary>
    public class MobileInfoDroid : IMobileInfo
    {
        public MobileInfoDroid()
        {
        }

        public string GetMobileID()
        {
            return Android.Provider.Settings.Secure.GetString(MainActivity.CurrentContext.ContentResolver, Android.Provider.Settings.Secure.AndroidId);
        }

        public string GetMobileName()
        {
            return Build.Model;
        }

        public string GetDescription()
        {
            return Build.Manufacturer + " " + Build.Model + ", Android " + Build.VERSION.Release;
        }
    }
}
