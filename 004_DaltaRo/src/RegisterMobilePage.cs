/*
 * Shows a page while the phone is not registered: a grey prompt and a green-bordered button on
 * white, with no navigation bar. The button scans a code through the IScanner dependency service,
 * then passes the token and the IMobileInfo service to DeviceManager.AddController. A positive
 * controller id counts as success: an alert is awaited, a new MainPage replaces the application's
 * main page, and App.LoadData runs. Each time the page appears with DeviceManager.ControllerID
 * already positive, a MainPage is pushed modally without animation instead.
 */
using System;

using Xamarin.Forms;

namespace DaltaRo
{
    public class RegisterMobilePage : ContentPage
    {
        readonly Button register;

        /// <summary>
        /// The scanner receives this text as the prompt it shows.
        /// </summary>
        public static string ScanTitle = "请扫码屏幕中的设备添加二维码";

        public RegisterMobilePage()
        {
            NavigationPage.SetHasNavigationBar(this, false);

            this.BackgroundColor = Color.White;

            register = new Button()
            {
                BackgroundColor = Color.White,
                FontSize = 18,
                FontAttributes = FontAttributes.Bold,
                Text = "扫码注册手机",
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                BorderColor = Color.FromHex("#1db848"),
                WidthRequest = 200,
                HeightRequest = 40,
                BorderRadius = 20,
                BorderWidth = 1,
            };

            register.Clicked += Register_Clicked;

            var label = new Label()
            {
                Text = "你还没有注册手机到示例影视的管理账号，请扫码管理账号中的设备添加二维码",
                FontSize = 16,
                TextColor = Color.FromHex("#a0a0a0"),
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                WidthRequest = 300,
                BackgroundColor = Color.White,
            };
            var stackLayout = new StackLayout()
            {
                Padding = new Thickness(20),
                Spacing = 40,
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Children = 
                {
                    label, register
                }
            };

            this.Content = stackLayout;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // A controller id of zero or less means the phone is not registered, so the page
            // stays.
            if (DeviceManager.ControllerID > 0)
            {
                await this.Navigation.PushModalAsync(new MainPage(), false);
            }
        }

        void Register_Clicked(object sender, EventArgs e)
        {
            ScanMobileToken();
        }

        /// <summary>
        /// This is async void, so it catches its own exceptions. A failure in scanning, registering
        /// or navigating shows the message in an alert and is traced.
        /// </summary>
        async void ScanMobileToken()
        {
            try
            {
                var scanner = DependencyService.Get<IScanner>();
                // When the scanner or mobile-info service is missing, or the scan returns null or
                // empty, the method ends without any alert.
                if (scanner != null)
                {
                    var token = await scanner.Scan(ScanTitle);
                    if (!string.IsNullOrEmpty(token))
                    {
                        var mobileInfo = DependencyService.Get<IMobileInfo>();
                        if (mobileInfo != null)
                        {
                            var controllerID = await DeviceManager.AddController(token, mobileInfo);
                            // A zero or negative id is treated as an unrecognized code, and the
                            // user is asked to try again.
                            if (controllerID > 0)
                            {
                                // The alert is awaited before the main page is swapped, so it is
                                // shown on this page.
                                await this.DisplayAlert("提示", "手机添加成功", "Ok");
                                Application.Current.MainPage = new MainPage();
                                App.LoadData();
                            }
                            else
                            {
                                await this.DisplayAlert("提示", "未能识别到有效的二维码, 请重试", "Ok");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                await this.DisplayAlert("出错啦", ex.Message, "Ok");
                TraceHelper.TraceError("Register mobile", ex);
            }
        }

    }
}
