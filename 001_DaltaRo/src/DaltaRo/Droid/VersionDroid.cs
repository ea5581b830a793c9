using Android.Content;
using Android.Content.PM;
using Xamarin.Forms;
using DaltaRo.Droid;
using DaltaRo;

[assembly: Dependency(typeof(VersionDroid))]
namespace DaltaRo.Droid
{
    /// <summary>
    /// Registered through DependencyService as IVersion; the version comes from the package info.
    /// </summary>
    public class VersionDroid : IVersion
    {
        public VersionDroid()
        {
        }

        private PackageInfo GetPackageInfo()
        {
            var context = Android.App.Application.Context;
            return context.PackageManager.GetPackageInfo(context.PackageName, 0);
        }

        public string GetVersionNumber()
        {
            return GetPackageInfo().VersionName;
        }

        public string GetBuildNumber()
        {
            return GetPackageInfo().VersionCode.ToString();
        }

        /// <summary>
        /// No update service is known to the app, so no new version is ever offered.
        /// </summary>
        public string CheckNewVersion()
        {
            return null;
        }

        /// <summary>
        /// Opens the app's page in the store.
        /// </summary>
        public void Update(string appKey)
        {
            var context = Android.App.Application.Context;
            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + context.PackageName));
            context.StartActivity(intent);
        }
    }
}
