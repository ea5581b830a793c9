/*
 * Serves as the app's root master-detail page, where taps in the side menu decide which page fills
 * the detail area. A device entry shows the shared DevicePage for that device, the entry without a
 * positive DeviceId starts a QR scan, and any other entry shows NewVideoPage. A scan reads a
 * numeric device id and pairs it with this controller, reloads device data, logs the pairing and
 * opens DeviceEditPage modally. That page's callback switches the detail to the device page.
 * currentPage records the wrapped detail page so SwitchToPage only rebuilds the navigation wrapper
 * when the target page changes.
 */
using System;
using Xamarin.Forms;
using System.Diagnostics;
using System.Collections.Generic;

namespace DaltaRo
{
	public class MainPage : MasterDetailPage
	{
		private MasterPage masterPage;
		private readonly DevicePage devicePage;
		private readonly NewVideoPage newVideoPage;
		/// <summary>
		/// The page now wrapped in Detail, compared by reference in SwitchToPage.
		/// </summary>
		private Page currentPage;
		private const string ScanTitle = "识别成功，请命名设备";

		public MainPage()
		{
			IsGestureEnabled = true;

			NavigationPage.SetHasNavigationBar(this, false);
			masterPage = new MasterPage ();
			Master = masterPage;

			devicePage = new DevicePage();
			newVideoPage = new NewVideoPage();

			MyNavigationPage contentPage = new MyNavigationPage(newVideoPage);
			currentPage = newVideoPage;

			Detail = contentPage;
			masterPage.ListView.ItemSelected += OnItemSelected;
			masterPage.ListView.ItemTapped += OnItemTapped;
			MasterBehavior = MasterBehavior.SplitOnLandscape;

			// Rebuilds the menu each time it opens, so the device list shows current DeviceManager
			// data.
			IsPresentedChanged += (s, e) => {
				if(IsPresented)
					masterPage.Reload();
			};

			// Subscribes to MasterPage's static rename request, closes the menu and opens the
			// rename page; when it completes, the detail switches to that device.
			MasterPage.OnChangeDeviceName += async (s, e) => {
				IsPresented = false;
				await Navigation.PushModalAsync(new DeviceEditPage(e, "设备更名", ()=>{ 
					devicePage.SwitchDevice(e);
					SwitchToPage(devicePage);
				}), true);
			};
		}



		void OnItemTapped(object sender, ItemTappedEventArgs e)
		{

		}

		void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			try{
				var item = e.SelectedItem as MasterPageItems;
				// Setting SelectedItem to null below raises this handler again with a null item,
				// which this check ignores.
				if (item != null) {					
					IsPresented = false;
					if (item.TargetType == typeof(DevicePage)) {
						// Real devices have a positive DeviceId; the add-device entry does not, so
						// it triggers a scan instead.
						if (item.DeviceId > 0) {							
							devicePage.SwitchDevice (item.DeviceId);
							SwitchToPage (devicePage);
						} else {
							//add new tv
							Scan();
						}
					} else {
						SwitchToPage (newVideoPage);
						newVideoPage.ScrollToTop ();
					}
					// Clearing the selection lets the same row raise ItemSelected again the next
					// time it is tapped.
					masterPage.ListView.SelectedItem = null;
					masterPage.Reload ();
				}
			}catch(Exception ex){
				TraceHelper.TraceError ("Handle item selected", ex);
			}
		}

		private void SwitchToPage (Page page)
		{
			try{
				// devicePage is a single instance, so moving between two devices leaves Detail as
				// it is and relies on SwitchDevice having already updated the page.
				if (currentPage != page) {
					Detail = new MyNavigationPage (page);
					currentPage = page;
				}
			}catch(Exception ex){
				TraceHelper.TraceError ("Switch page", ex);
			}
		}

		/// <summary>
		/// Does nothing when no scanner service is registered, and ignores an empty scan result
		/// without showing anything.
		/// </summary>
		public async void Scan()
		{
			try {
				var scanner = DependencyService.Get<IScanner>(DependencyFetchTarget.GlobalInstance);
				if (scanner != null) {
					var guid = await scanner.Scan("请启动星河电视应用，点击菜单键，扫描大屏上的二维码");
					if (!string.IsNullOrEmpty(guid)) {						
						int deviceId = 0;
						// A result of "42" pairs device 42; "abc" fails to parse, leaves 0 and
						// shows the alert below.
						int.TryParse (guid, out deviceId);
						if (deviceId > 0) {
							Device.BeginInvokeOnMainThread (() => {
								PairDevice (deviceId);
							});									
						} else {
							await DisplayAlert ("提示", "无法检测当前设备", "知道了");
						}
					}
				}
			} catch (Exception ex) {
				TraceHelper.TraceError ("Scan tv qrcode", ex);
			}
		}

		/// <summary>
		/// Each failed step throws, so the catch hides the loading indicator and shows the
		/// exception message to the user.
		/// </summary>
		private async void PairDevice(int deviceId)
		{
			try{
				if (deviceId > 0) {
					LoadingHelper.Show ();
					var isSuccess = await VideoService.PairMonitor (deviceId, DeviceManager.ControllerID);
					if (!isSuccess) {						
						throw new Exception ("未能识别播放设备，请稍后再试");
					}
					await DeviceManager.LoadMonitors ();
					var m = DeviceManager.GetDevice (deviceId);
					if (m == null)
						throw new Exception ("未能找到当前播放设备，请稍后再试");
					DeviceManager.LoadPlaylist ();
					DeviceManager.LoadVideoItems ();
					LoadingHelper.Hide ();

					var eventData = new Dictionary<string,string> ();
					eventData.Add ("tvid", deviceId.ToString());
					eventData.Add ("cid", DeviceManager.ControllerID.ToString());
					eventData.Add ("userid", Settings.UserID.ToString ());
					eventData.Add ("gid", Settings.GymID.ToString ());
					EventHelper.Log ("pair_tv", eventData);

					await Navigation.PushModalAsync(new DeviceEditPage(deviceId, ScanTitle, ()=>{ 
						devicePage.SwitchDevice(deviceId);
						SwitchToPage(devicePage);						
					}), true);
				}
			}catch(Exception ex){
				TraceHelper.TraceError ("Pair monitor", ex);
				LoadingHelper.Hide ();
				await DisplayAlert ("出错啦", ex.Message, "知道了");
			}
		}
	}
}
