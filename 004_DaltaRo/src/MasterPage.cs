/*
 * Builds the side menu: a fixed latest-videos entry, then one entry per known device and an
 * add-device entry when a controller id is set. It also adds a title and a version label. MainPage
 * subscribes to the list's selection events and calls Reload, which rebuilds the list from
 * DeviceManager. The static ChangeDeviceName event lets any code request a device rename without
 * holding a reference to this page.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using Flurry.Analytics;
using Velnelor;

namespace DaltaRo
{
	public class MasterPage : ContentPage
	{
		ListView listView;
		Label titleLabel;
		List<MasterPageItems> masterPageItems;

		/// <summary>
		/// Static, so it is shared by every instance and is raised with a null sender.
		/// </summary>
		public static event EventHandler<int> OnChangeDeviceName;

		public static void ChangeDeviceName(int deviceId)
		{
			// Ignores non-positive ids and the case with no subscribers.
			if (deviceId > 0 && OnChangeDeviceName != null)
				OnChangeDeviceName (null, deviceId);
		}

		public MasterPage ()
		{
			BackgroundColor = Color.FromHex("#303135");
			titleLabel = new Label {Text="  星河运动", TextColor=Color.FromHex("#1db848"), FontSize=16, HeightRequest=30};


			LoadItems();
			listView = new ListView {
				ItemsSource = masterPageItems ,
				ItemTemplate = new DataTemplate (typeof(MasterItemCell)),
				VerticalOptions = LayoutOptions.FillAndExpand,
				BackgroundColor = Color.FromHex("#303135"),
				SeparatorVisibility = SeparatorVisibility.None,
				RowHeight = 50
			};

			// Device.OnPlatform takes iOS, Android and Windows Phone values in that order: 40, 15
			// and 0 points of top padding.
			Padding = new Thickness(0, Device.OnPlatform (40, 15, 0), 0, 0);
			Icon = "hamburger";
			Title = "Monitor";
			var version = DependencyService.Get<IVersion>(DependencyFetchTarget.GlobalInstance);
			string versionString = string.Empty;
			if(version != null){
				versionString = version.GetVersionNumber();
				var buildNumber = version.GetBuildNumber();
				if(!string.IsNullOrEmpty(buildNumber)){
					// For example, version "1.2" with build "34" shows as "1.2 (34)"; an empty
					// build number shows only the version.
					versionString = string.Format("{0} ({1})", versionString, buildNumber);
				}
			}

			var versionLabel = new Label{
				Text = "版本号： " + versionString,
				TextColor = Color.FromHex("#a0a0a0"),
				FontSize = 10,
				VerticalOptions = LayoutOptions.End
			};

			var stackLayout =  new StackLayout {
				VerticalOptions = LayoutOptions.FillAndExpand,
				Children = { titleLabel, listView, versionLabel }
			};
			Content = stackLayout;
		}

		private void LoadItems()
		{
			try{
				// A new list is built on each call, so Reload gives ItemsSource a new reference.
				// If an exception occurs partway, the partly filled list is kept.
				masterPageItems = new List<MasterPageItems>();
				masterPageItems.Add (new MasterPageItems { Title = "最新视频", IconSource = "NewVideo", TargetType=typeof(NewVideoPage), IconWidth=20, IconHeight=20});
				if(Settings.ControllerID  > 0){
					var devices = DeviceManager.GetDevices();
					if (devices != null && devices.Count > 0) {
						foreach (var m in devices) {
							// Status 1 gets one icon, and any other status gets the other.
							string icon = m.Status == 1 ? "DeviceIcon1" : "DeviceIcon2";
							masterPageItems.Add (new MasterPageItems { Title = m.DeviceName, DeviceId = m.DeviceId, IconSource = icon, TargetType = typeof(DevicePage), IconWidth=18, IconHeight=18});
						}
					}
					// This entry has no DeviceId, which MainPage treats as a request to scan for a
					// new device.
					masterPageItems.Add (new MasterPageItems { Title = "添加新的设备", IconSource = "AddDevice", TargetType = typeof(DevicePage), IconWidth=16, IconHeight=16});
				}
			}catch(Exception ex){
				TraceHelper.TraceError ("Load mastar items", ex);
			}
		}

		public void Reload()
		{
			LoadItems ();
			// List<T> does not raise change notifications, so the ListView is refreshed by
			// assigning the source again.
			listView.ItemsSource = masterPageItems;
		}

		public ListView ListView { get { return listView; } }

		protected override void OnAppearing() {
			base.OnAppearing ();
		}
	}
}
