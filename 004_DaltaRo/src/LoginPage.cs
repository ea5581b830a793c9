/*
 * Shows a full-screen login page with one WeChat sign-in label over a background image. Tapping
 * the label asks the platform's ISns service to log in, and its callback logs an analytics event
 * and passes the user to Login. Login registers the user through UserService. A positive ID is
 * saved to Settings and the app's main page is replaced with InvitationPage.
 */
using System;
using Xamarin.Forms;

namespace DaltaRo
{
    public class LoginPage: MyContentPage
    {
        Label loginButton;
        AbsoluteLayout layout;
        Image backImage;

        public LoginPage()
        {
            loginButton = new Label
            {
                Text = "使用微信登录",
                TextColor = Color.Yellow.MultiplyAlpha(0.5),
                FontSize = 16,
                BackgroundColor = Color.White.MultiplyAlpha(0.1),
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center
            };
            var tap = new TapGestureRecognizer ();
            tap.Tapped += (object sender, EventArgs e) =>
            {
                var service = DependencyService.Get<ISns>();
                // When no ISns implementation is registered for the platform, the tap does
                // nothing.
                if (service != null)
                {
                    service.Login((user) =>
                        {
                            EventHelper.Log("login_sns", "type", "weixin");
                            Login(user);
                        });
                }
            };
            loginButton.GestureRecognizers.Add (tap);
            // OnPlatform takes its iOS, Android and Windows Phone values in that order, so the
            // image source is "Default" on iOS, "splash" on Android and null on Windows Phone.
            backImage = new Image
            {
                Source = Device.OnPlatform("Default", "splash", null),
                Aspect = Aspect.Fill
            };
            // The flags make x, y and width proportional while the height stays at 50 absolute
            // units, which gives a full-width bar placed three quarters of the way down.
            AbsoluteLayout.SetLayoutBounds(loginButton, new Rectangle(0.0, 0.75, 1.0, 50.0));
            AbsoluteLayout.SetLayoutFlags(loginButton, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);
            layout = new AbsoluteLayout ();
            layout.Children.Add (backImage);
            layout.Children.Add (loginButton);
            this.Content = layout;
        }

        void Login(WeixinUser user)
        {
            // Queued onto the main thread so the loading indicator, the Settings writes and the
            // page swap run there, whatever thread the SNS callback used.
            Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        // A null user skips everything, including the loading indicator.
                        if(user != null)
                        {

                        LoadingHelper.Show();
                    int userid  = await UserService.Register(user.OpenID, user.UnionID, user.UserName, user.IconUrl);

                    // Register returns 0 when the open ID, name or icon URL is empty; then nothing
                    // is saved and the login page remains.
                    if(userid >0)
                    {
                        Settings.UserID = userid;
                        Settings.UserName = user.UserName;
                        Settings.IconUrl = user.IconUrl;
                        var dict = new System.Collections.Generic.Dictionary<string, string>();
                        dict.Add("userid", userid.ToString());
                        EventHelper.Log("register", dict);
                        Flurry.Analytics.Portable.AnalyticsApi.SetUserId(userid.ToString());
                        Xamarin.Forms.Application.Current.MainPage = new InvitationPage();
                    }
                            LoadingHelper.Hide();
                        }
                    }
                    catch(Exception ex)
                    {
                        TraceHelper.TraceError("Register by weixin user", ex);
                        // Hide is called on both the normal path and the exception path, so a
                        // failed request does not leave the indicator showing.
                        LoadingHelper.Hide();
                    }
                });
        }
    }
}
