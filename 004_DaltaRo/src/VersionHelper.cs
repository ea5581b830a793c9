/*
 * Wraps the platform's IVersion service: it checks for a new version and offers it to the user,
 * and it reads the version and build numbers. Each method catches and logs its own errors.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DaltaRo
{
    public static class VersionHelper
    {
        /// <summary>
        /// 检查新版本
        /// </summary>
        public static void CheckNewVersion (this Page page)
        {
            // The check runs on a thread-pool task. When it returns a non-empty app key, the
            // prompt is shown on the main thread because DisplayAlert is a UI call. Update is
            // called with that key only if the user taps the accept button, which is the first of
            // the two.
            Task.Run(async () =>
                       {
                           try {
                               IVersion version = DependencyService.Get<IVersion>();
                               if (version != null) {
                                   string appKey = version.CheckNewVersion();
                                   if (!string.IsNullOrEmpty(appKey)) {
                                       Device.BeginInvokeOnMainThread(async () =>
                                                                        {
                                                                            bool result = await page.DisplayAlert("提示", "发现新版本，是否立即更新？", "是", "否");
                                                                            if (result)
                                                                                version.Update(appKey);
                                                                        });
                                   }
                               }
                           } catch (Exception ex) {
                               TraceHelper.TraceError("Check new version", ex);
                           }
                       });
        }

        /// <summary>
        /// Returns null when the service throws. A service that isn't registered makes Get return
        /// null, and the resulting NullReferenceException is caught, logged, and also gives null.
        /// </summary>
        public static string GetVersionNumber()
        {
            try {
                IVersion version = DependencyService.Get<IVersion>();
                return version.GetVersionNumber();
            } catch (Exception ex) {
                TraceHelper.TraceError("Get version number", ex);
            }
            return null;
        }

        /// <summary>
        /// Same pattern as GetVersionNumber, applied to the build number.
        /// </summary>
        public static string GetBuildNumber()
        {
            try {
                IVersion version = DependencyService.Get<IVersion>();
                return version.GetBuildNumber();
            } catch (Exception ex) {
                TraceHelper.TraceError("Get build number", ex);
            }
            return null;
        }
    }
}
