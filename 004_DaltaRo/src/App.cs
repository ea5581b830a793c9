/*
 * Boots the app: it sets the analytics key, reports a positive user id, picks the first page from
 * stored settings, and reloads device data on start and resume. OnSleep stops the current player
 * view, and OnResume raises the static AppResume event after reloading.
 */
using Flurry.Analytics.Portable;
using DaltaRo.Library;
using System;
using Xamarin.Forms;

namespace DaltaRo
{
    public class App : Application
	{
        public App()
        {
            string apikey = Device.OnPlatform("YOUR_FLURRY_IOS_API_KEY", "YOUR_FLURRY_ANDROID_API_KEY", string.Empty);

            AnalyticsApi.ApiKey = apikey;

            if (Settings.UserID > 0)
                AnalyticsApi.SetUserId(Settings.UserID.ToString());

            // A UserID of 0 leads to login, a user with GymID 0 gets the invitation page, and only
            // when both are non-zero does the main page open.
            if (Settings.UserID == 0)
                MainPage = new LoginPage();
            else if (Settings.GymID == 0)
                MainPage = new InvitationPage();
            else
                MainPage = new MainPage();
        }

        /// <summary>
        /// Host of the video images; ScreenShotURL and ThumbnailUrl are appended to it.
        /// </summary>
        public const string ServerUrl = "http://www.videoservice.example:8088";

        public static event EventHandler AppResume;

        void CheckNewVersion()
		{
        }

        protected override void OnStart()
        {
            LoadData();
            CheckNewVersion();
        }

        protected override void OnSleep()
        {
            if (PlayerMonitor.PlayView != null)
                PlayerMonitor.PlayView.Stop();
        }

        protected override void OnResume()
        {
            LoadData();
            CheckNewVersion();

            // The null check is needed because a static event with no subscribers is null.
            if(AppResume != null)
                AppResume(this, null);
        }

        public static void LoadData()
        {
            try
            {
                // Nothing loads while ControllerID is 0 or less; if one load throws, the later
                // loads are skipped and the error is only logged.
                if (DeviceManager.ControllerID > 0)
                {
                    DeviceManager.LoadMonitors();
                    DeviceManager.LoadPlaylist();
                    DeviceManager.LoadVideoItems();
                }
            }
            catch (Exception error)
            {
                TraceHelper.TraceError("Start load data", error);
            }
        }
    }
}
