/*
 * Builds a profile screen that shows the signed-in user's avatar, name, gym and invite code from
 * Settings, and handles sign-out, invite sharing and becoming a manager. The constructor builds
 * the view tree once. OnAppearing then refreshes the invite code and gym name through UserService,
 * writing each result back to both Settings and the matching label. Taps go to async void
 * handlers. The sign-out, invite, refresh and scan handlers wrap their work in try/catch and
 * report errors through TraceHelper. Settings is the shared state: sign-out clears it and replaces
 * the app's main page with LoginPage.
 */
using System;
using Xamarin.Forms;
using System.Linq;
using System.Collections.Generic;

namespace DaltaRo
{
	public class ProfilePage : MyContentPage
	{
        private AvatarView2 avatarImage;

        private Label nameLabel;
		private StackLayout badgeLayout;        
		/// <summary>
		/// Set from Settings at construction and overwritten by UpdateGymInfo when a matching gym
		/// is returned.
		/// </summary>
		private Label gymLabel;
        /// <summary>
        /// Filled from Settings at the end of the constructor and again whenever UpdateInviteCode
        /// gets a non-empty code.
        /// </summary>
        private Label inviteCodeLabel;
        private Label inviteTitleLabel;
        private Image weixinSessionImage;
        private Image weixinCircleImage;
        private Image inviteMoreImage;

		private Label logoutLabel;
        /// <summary>
        /// Expands into the leftover vertical space, so logoutLabel ends up at the bottom of the
        /// page.
        /// </summary>
        private BoxView fillView;
        private BoxView spliteView;
        /// <summary>
        /// Its text changes to manager_success_text after a successful scan in ScanMobileToken.
        /// </summary>
        private Label managerLabel;

		public ProfilePage () : base(hideNavigationBar:true)
        {
			Title = "个人资料";
			BackgroundColor = Color.FromHex ("#292a2f");

            avatarImage = new AvatarView2 { 
                ImageSource = Settings.IconUrl,
                WidthRequest = 60,
                HeightRequest = 60,
                HorizontalOptions = LayoutOptions.Center
            };

            nameLabel = new Label {
                FontSize = 16,
                Text = Settings.UserName,
                TextColor = Color.White,
                HorizontalOptions = LayoutOptions.Center,
                HeightRequest = 40,
                VerticalTextAlignment = TextAlignment.Start,
            };

            gymLabel = new Label { Text = Settings.GymName, 
                TextColor = Color.FromHex("#1db848"),
                FontAttributes = FontAttributes.Bold, 
                FontSize = 20,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Start};

            inviteCodeLabel = new Label { 
                TextColor = Color.Yellow.MultiplyAlpha(0.5),
                FontSize = 40,
                FontAttributes = FontAttributes.Bold,
                Text = "ABCD",
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
            };

            inviteTitleLabel = new Label {
                Text = "    个人邀请码",
                TextColor = Color.FromHex("#808080"),
                FontSize = 13,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                HorizontalOptions = LayoutOptions.Start,
            };

            // Puts the title and the code side by side; the code label takes the remaining width
            // and centers its text there.
            StackLayout invitePanel = new StackLayout {
                Children = { inviteTitleLabel, inviteCodeLabel },
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.FromHex("#303135"),
                Orientation = StackOrientation.Horizontal,
            };

            StackLayout gymCodePanel = new StackLayout {
                Children = { gymLabel, invitePanel }
            };

            // Rounded container for the gym name and invite row, fixed at 110 high.
            RoundView infoArea = new RoundView(gymCodePanel,
                15,
                Color.FromHex("#292a2f"),
                new Thickness(0))
            {
                HeightRequest = 110,
            };

            weixinCircleImage = new Image {
                Source = "WeixinCircle",
                WidthRequest = 55,
                HeightRequest = 35,
                Aspect = Aspect.AspectFit,
                VerticalOptions = LayoutOptions.Center,
            };

            // Each share image gets its own recognizer, so a tap calls the matching share handler.
            TapGestureRecognizer circleRecognizer = new TapGestureRecognizer();
            circleRecognizer.Tapped += (sender, e) => OnCircleInvite();
            weixinCircleImage.GestureRecognizers.Add(circleRecognizer);

            weixinSessionImage = new Image { 
                Source = "WeixinSession",
                WidthRequest = 55,
                HeightRequest = 35,
                Aspect = Aspect.AspectFit,
                VerticalOptions = LayoutOptions.Center,
            };
            TapGestureRecognizer sessionRecognizer = new TapGestureRecognizer();
            sessionRecognizer.Tapped += (sender, e) => OnSessionInvite();
            weixinSessionImage.GestureRecognizers.Add(sessionRecognizer);

            inviteMoreImage = new Image {
                Source = "InviteMore",
                WidthRequest = 55,
                HeightRequest = 35,
                Aspect = Aspect.AspectFit,
                VerticalOptions = LayoutOptions.Center,
            };

            // Holds the session and circle share images, centered side by side.
            StackLayout snsPanel = new StackLayout {
                Children = {
                    weixinSessionImage,
                    weixinCircleImage,
                },
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Horizontal,
            };

            // A 1-high line in the page background color that divides the gym and invite area from
            // the share buttons.
            spliteView = new BoxView { 
                HeightRequest = 1,
                BackgroundColor = Color.FromHex("#292a2f"),
            };

            badgeLayout = new StackLayout {
                Children = {
                    infoArea,
                    spliteView,
                    snsPanel,                    
                },
            };

            // The inner rounded card is 190 high with padding 10 around badgeLayout.
            RoundView badgeRoundView = new RoundView(badgeLayout, 20,
                Color.FromHex("#303135"),
                new Thickness(10))
                {
                    HeightRequest = 190,
                };


            // The outer rounded view adds thickness 0.5 on the left, top and right and 1 at the
            // bottom, so its height is the inner 190 plus 0.5 top plus 1 bottom, giving 191.5.
            RoundView borderView = new RoundView(badgeRoundView,
                20,
                Color.FromHex("#1b1c1e"),
                new Thickness(0.5, 0.5, 0.5, 1))
                {
                    HeightRequest = 191.5,
                };

            logoutLabel = new Label
            { 
                Text = "登出",
                VerticalOptions = LayoutOptions.End,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                TextColor = Color.Gray,
                FontSize = 14,
                HeightRequest = 40,
            };

            TapGestureRecognizer tapRecognizer3 = new TapGestureRecognizer();
            tapRecognizer3.Tapped += (sender, e) => OnLogout();
            logoutLabel.GestureRecognizers.Add(tapRecognizer3);

            // Chosen once at construction: any ControllerID above zero shows manager_success_text;
            // zero shows the prompt that OnManager acts on.
            managerLabel = new Label {
                Text = Settings.ControllerID > 0 ? manager_success_text : "成为管理员？",
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                TextColor = Color.FromHex("#178e3b").MultiplyAlpha(0.7f),
                FontSize = 14
            };

            fillView = new BoxView
            {                
                VerticalOptions = LayoutOptions.FillAndExpand,                
            };

            // The page stacks avatar, name, card, manager prompt, filler and logout from top to
            // bottom, with no bottom padding.
            Content = new StackLayout {
                Padding = new Thickness(20, 20, 20, 0),
                Children = 
                {
                    avatarImage,
                    nameLabel,
                    borderView,
                    managerLabel,
                    fillView,
                    logoutLabel,
				}
			};

            // Shows the code last stored in Settings until OnAppearing fetches a fresh one.
            inviteCodeLabel.Text = Settings.InviteCode;

            TapGestureRecognizer tapRecognizer2 = new TapGestureRecognizer();
            tapRecognizer2.Tapped += (sender, e) => OnManager();
            managerLabel.GestureRecognizers.Add(tapRecognizer2);

		}

        /// <summary>
        /// Asks for confirmation, logs the event, clears the stored session and returns to the
        /// login page.
        /// </summary>
        async void OnLogout()
        {
            try
            {
                // DisplayAlert resolves to true only when the accept button is chosen; cancelling
                // leaves everything unchanged.
                if (await DisplayAlert("登出", "确定要退出登录吗？", "登出", "取消"))
                {
                    // Logged before the reset below, so the gym and user ids are still those of
                    // the signed-in user.
                    Dictionary<string, string> dict = new Dictionary<string, string>();
                    dict.Add("gid", Settings.GymID.ToString());
                    dict.Add("userid", Settings.UserID.ToString());
                    dict.Add("sns", "wxsession");
                    EventHelper.Log("logout_sns", dict);

                    // Zeroes or nulls every session value, so the guards elsewhere, such as GymID
                    // > 0, see no user.
                    Settings.UserID = 0;
                    Settings.GymID = 0;
                    Settings.UserName = null;
                    Settings.ControllerID = 0;
                    Settings.GymName = null;
                    Settings.CurrentDeviceID = 0;
                    Settings.IconUrl = null;
                    Settings.InviteCode = null;
                    Settings.NewVideoIDs = null;
                    Settings.DeviceVideoIDs = null;

                    // When no platform implementation is registered, the service is null and only
                    // the local state is cleared.
                    ISns sns = DependencyService.Get<ISns>();
                    if (sns != null)
                    {
                        sns.Logout();
                    }
                    
                    // Replacing MainPage discards this page and anything stacked with it.
                    Application.Current.MainPage = new LoginPage();
                }
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("Handle logout", ex);
            }
        }

        /// <summary>
        /// In C#, a null GymName or InviteCode concatenates as an empty string, so this never
        /// throws on missing values.
        /// </summary>
        private string GetInviteMessage()
        {
            string msg = Settings.GymName + "视频社区上线啦，通过应用商店下载‘浩克运动’，我的邀请码是[" + Settings.InviteCode + "]";
            return msg;
        }

        private string GetInviteTitle()
        {
            string title = "加入" + Settings.GymName+ "视频社区";
            return title;
        }
        
        /// <summary>
        /// Shares the invite to a Weixin session. It requires a stored invite code; without one the
        /// user is asked to retry later.
        /// </summary>
        async void OnSessionInvite()
        {
            try
            {
                if (!string.IsNullOrEmpty(Settings.InviteCode))
                {
                    // If no ISns service is registered, the tap does nothing.
                    ISns sns = DependencyService.Get<ISns>();
                    if (sns != null)
                    {
                        // log the event
                        Dictionary<string, string> dict = new Dictionary<string, string>();
                        dict.Add("gid", Settings.GymID.ToString());
                        dict.Add("userid", Settings.UserID.ToString());
                        dict.Add("sns", "wxsession");
                        EventHelper.Log("invite_friend", dict);

                        // The title and message are rebuilt from Settings on each tap, so they
                        // reflect the latest gym name and code.
                        sns.ShareWeixinSession("Icon-60", GetInviteTitle(), GetInviteMessage(), null);
                    }
                }
                else
                {
                    await DisplayAlert("提示", "无法获取邀请码，请稍后再试", "Ok");
                }
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("Handle session invite", ex);
            }
        }

        /// <summary>
        /// Works the same way as OnSessionInvite but logs the sns value "wxtimeline" and calls
        /// ShareWeixinCircle.
        /// </summary>
        async void OnCircleInvite()
        {
            try
            {
                if (!string.IsNullOrEmpty(Settings.InviteCode))
                {
                    ISns sns = DependencyService.Get<ISns>();
                    if (sns != null)
                    {
                        // log the event
                        Dictionary<string, string> dict = new Dictionary<string, string>();
                        dict.Add("gid", Settings.GymID.ToString());
                        dict.Add("userid", Settings.UserID.ToString());
                        dict.Add("sns", "wxtimeline");
                        EventHelper.Log("invite_friend", dict);

                        sns.ShareWeixinCircle("Icon-60", GetInviteTitle(), GetInviteMessage(), null);
                    }
                }
                else
                {
                    await DisplayAlert("提示", "无法获取邀请码，请稍后再试", "Ok");
                }
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("Handle session invite", ex);
            }
        }

		/// <summary>
		/// Both updates are async void and start without being awaited, so they run concurrently
		/// and the page shows before they finish.
		/// </summary>
		protected override void OnAppearing()
		{
			base.OnAppearing();
            UpdateInviteCode();
            UpdateGymInfo();
		}
        
        /// <summary>
        /// Fetches the invite code only when both the gym and user ids are set. An empty or null
        /// reply keeps the old code in Settings and on screen.
        /// </summary>
        async void UpdateInviteCode()
        {
            try
            {
                if (Settings.GymID > 0 && Settings.UserID > 0)
                {
                    string inviteCode = await UserService.GetInviteCode(Settings.UserID, Settings.GymID);
                    if (!string.IsNullOrEmpty(inviteCode))
                    {
                        Settings.InviteCode = inviteCode;
                        inviteCodeLabel.Text = inviteCode;
                    }
                }
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("Get invite code", ex);
            }
        }

        /// <summary>
        /// Refreshes the gym name from the list of gyms the server returns for the user.
        /// </summary>
        async void UpdateGymInfo()
        {
            try
            {
                if (Settings.GymID > 0)
                {
                    var gyms = await UserService.GetUserGym(Settings.UserID);
                    if (gyms != null && gyms.Length > 0)
                    {
                        // Picks the entry whose CommunityID equals the stored GymID. With GymID 7
                        // and entries 3 and 7, entry 7's name is used; with no match, nothing
                        // changes.
                        GetUserGymResponse gym = gyms.
                            FirstOrDefault(x => x.CommunityID == Settings.GymID);

                        if (gym != null)
                        {
                            Settings.GymName = gym.CommunityName;
                            this.gymLabel.Text = gym.CommunityName;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("Get gym info", ex);
            }
        }

        /// <summary>
        /// Public and static, so other code can read or replace the prompt the scanner shows.
        /// </summary>
        public static string ScanTitle = "请扫码屏幕中的二维码添加设备";
        /// <summary>
        /// Shared by the constructor and the success path, so both show the same text.
        /// </summary>
        const string manager_success_text = "您已经是管理员";

        /// <summary>
        /// Acts only while ControllerID is 0; once it is nonzero, a tap on the manager label does
        /// nothing.
        /// </summary>
        async void OnManager()
        {
            if (Settings.ControllerID == 0)
            {
                bool isOk = await DisplayAlert("提示",
                    "请在浩克管理网站扫码管理员二维码", "好的", "取消");

                if (isOk)
                {
                    ScanMobileToken();
                }
            }
        }

        /// <summary>
        /// Scans a token with the platform scanner and registers this device as a controller with
        /// it.
        /// </summary>
        async void ScanMobileToken()
        {
            try
            {
                IScanner service = DependencyService.Get<IScanner>();
                if (service != null)
                {
                    string token = await service.Scan(ScanTitle);
                    // An empty or null result, such as a cancelled scan, ends the flow with no
                    // message.
                    if (!string.IsNullOrEmpty(token))
                    {
                        // The loading indicator stays up for the length of the AddController call.
                        LoadingHelper.Show();

                        IMobileInfo info = DependencyService.Get<IMobileInfo>();
                        if (info != null)
                        {
                            int score = await DeviceManager.AddController(token, info);
                            LoadingHelper.Hide();
                            // A positive score counts as success; zero or less is treated as an
                            // unrecognized code.
                            if (score > 0)
                            {
                                await DisplayAlert("提示",
                                    "您已经成为管理员", "Ok");
                                // refresh the ui
                                this.managerLabel.Text = manager_success_text;
                                // reload the monitors
                                DeviceManager.LoadMonitors();
                                DeviceManager.LoadPlaylist();
                                DeviceManager.LoadVideoItems();
                            }
                            else
                            {
                                await DisplayAlert("提示",
                                    "未能识别到有效的二维码, 请重试", "Ok");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from AddController, hides the loading indicator so it
                // does not stay on screen, and then shows the exception message.
                TraceHelper.TraceError("Register controller", ex);
                LoadingHelper.Hide();
                await DisplayAlert("出错啦", ex.Message, "Ok");
            }
        }

        
	}
}
