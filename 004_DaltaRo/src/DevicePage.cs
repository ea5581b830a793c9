/*
 * Shows the current device's playlist: a 16:9 monitor area with a video player stacked over it, an
 * edit strip, then either a welcome view or the video list, down to a bottom bar holding an add
 * button and an upload-progress icon. The current device id is kept in Settings through
 * CurrentDeviceID. ReloadData rebuilds tableItems from DeviceManager for that id and is called by
 * SwitchDevice, by VideoManager and DeviceManager events, and after failed saves or deletes.
 * Reordering and deleting change tableItems in place and send a comma-joined PlayID order to
 * VideoService; the order is stored with DeviceManager.SavePlaylist only after the service accepts
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using DaltaRo.Library;

namespace DaltaRo
{
	public class DevicePage : MyContentPage
	{
		MonitorView monitorView;
		TableEditPanel editPanel;
		WelcomeView welcomeView;
		BoxView bottomView;
		Image addBtn;
		RelativeLayout layout;
		/// <summary>
		/// ReloadData hands this list to listView.ItemsSource and PlayerMonitor.VideoItems.
		/// Reordering and deleting change it in place, so it must be reloaded again when a server
		/// call fails.
		/// </summary>
		List<VideoItem> tableItems;
		VideoListView listView;
		/// <summary>
		/// Height of the bottom bar. It is also subtracted from the list and welcome view heights
		/// and used to place the add button and the progress icon.
		/// </summary>
		const double bottomHeight = 50;
		const double add_image_size = 50;
		VideoPlayerPanel playView;
		IVideoSelector imagePicker;
		Label countLabel;
		Image inprogressImage;

		public DevicePage ()
		{
			Title = "未配对设备";

			layout = new RelativeLayout ();
			monitorView = new MonitorView()
			{
				Status = -1,
			};
			// The monitor area is as wide as the page and 9/16 as tall. For example, a width of
			// 360 gives a height of 202.5.
			layout.Children.Add (monitorView, Constraint.RelativeToParent (parent => parent.X),
				Constraint.RelativeToParent (parent => parent.Y),
				Constraint.RelativeToParent (parent => parent.Width),
				Constraint.RelativeToParent (parent => parent.Width * 9 / 16));

			monitorView.OnScan += async (sender, e) => {
			};
			playView = new VideoPlayerPanel ()
			{
				MonitorStatus = -1,
			};
			// The player takes the same rectangle as monitorView and is added after it, so it
			// covers the monitor area when made visible.
			layout.Children.Add (playView, Constraint.RelativeToParent (parent => parent.X),
				Constraint.RelativeToParent (parent => parent.Y),
				Constraint.RelativeToParent (parent => parent.Width),
				Constraint.RelativeToParent (parent => parent.Width * 9 / 16));
			playView.IsVisible = false;
			// The player is also handed to the static PlayerMonitor, which other code here drives
			// through Stop and CurrentPlayItem.
			PlayerMonitor.PlayView = playView;

			editPanel = new TableEditPanel ();
			// A 35-high strip placed directly under the monitor area; the welcome view and list
			// are positioned below it.
			layout.Children.Add (editPanel, Constraint.RelativeToParent (parent => parent.X),
				Constraint.RelativeToView (monitorView, (parent, sliding) => sliding.Y + sliding.Height),
				Constraint.RelativeToParent (parent => parent.Width), 
				Constraint.RelativeToParent (parent => 35));
			bottomView = new BoxView(){ BackgroundColor = Color.FromHex("#303135")};
			layout.Children.Add (bottomView, Constraint.RelativeToParent (parent => parent.X),
				Constraint.RelativeToParent (parent => parent.Height - bottomHeight),
				Constraint.RelativeToParent (parent => parent.Width), 
				Constraint.RelativeToParent (parent => bottomHeight));
			welcomeView = new WelcomeView ();
			// The welcome view and listView get the same rectangle, and ReloadData shows only one
			// of them. With a 360x640 page, the strip ends at 237.5, so the height is 640 - 237.5
			// - 50 = 352.5.
			layout.Children.Add (welcomeView, Constraint.RelativeToParent (parent => parent.X),
				Constraint.RelativeToView (editPanel, (parent, sibling) => sibling.Y + sibling.Height),
				Constraint.RelativeToParent (parent => parent.Width), 
				Constraint.RelativeToView (editPanel, (parent, sibling) => parent.Height - sibling.Y - sibling.Height - bottomHeight));
			listView = new VideoListView {
				IsPullToRefreshEnabled = true,
				RowHeight = 70,
				BackgroundColor = Color.FromHex("#1b1c1e"),
				ItemTemplate = new DataTemplate (() => {
					// Each cell property is bound by name to the VideoItem property in quotes, so
					// renaming a VideoItem property silently breaks its binding.
					var cell = new VideoItemCell ();
					cell.SetBinding (VideoItemCell.TitleProperty, "Title");
					cell.SetBinding (VideoItemCell.DescriptionProperty, "Description");
					cell.SetBinding (VideoItemCell.DurationProperty, "Duration");
					cell.SetBinding (VideoItemCell.StatusProperty, "Status");
					cell.SetBinding (VideoItemCell.PlayIdProperty, "PlayID");
					cell.SetBinding (VideoItemCell.PlayUrlProperty, "PlayUrl");
					cell.SetBinding (VideoItemCell.ProgressProperty, "Progress");
					cell.SetBinding (VideoItemCell.IsPlayProperty, "IsPlay");
					return cell;
				}),
				SeparatorVisibility = SeparatorVisibility.None,
				SeparatorColor = Color.FromHex("#202020")
			};
			// Clearing the selection right away keeps rows from staying highlighted; taps are
			// handled only through the list's OnEdit, OnDelete and OnOrder events.
			listView.ItemSelected += (sender, e) => {
				listView.SelectedItem = null;
			};

			listView.ItemTapped += (sender, e) => {
				listView.SelectedItem = null;
			};

			// Pull-to-refresh runs OnRefresh, which has to call EndRefresh or the spinner keeps
			// turning.
			listView.Refreshing += (sender, e) => this.OnRefresh();
			listView.OnDelete += (sender, e) => Source_OnDelete(sender, e);
			listView.OnEdit += (sender, e) => Source_OnEdit(sender, e);
			listView.OnOrder += ListView_OnOrder;
			countLabel = new Label () {
				Text = string.Empty,
				TextColor = Color.FromHex("#808080"),
				FontSize = 12,
				HorizontalOptions = LayoutOptions.Center,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.Center,
				HeightRequest = 60
			};
			listView.Footer = countLabel;
			layout.Children.Add (listView, Constraint.RelativeToParent (parent => parent.X),
				Constraint.RelativeToView (editPanel, (parent, sibling) => sibling.Y + sibling.Height),
				Constraint.RelativeToParent (parent => parent.Width), 
				Constraint.RelativeToView (editPanel, (parent, sibling) => parent.Height - sibling.Y - sibling.Height - bottomHeight));

			addBtn = new Image (){ Source = "Add" };
			if (addBtn.GestureRecognizers == null || addBtn.GestureRecognizers.Count == 0) {
				var imageTap = new TapGestureRecognizer ();
				imageTap.Tapped += (sender, e) => {
					// The video picker is resolved on the first tap and OnSelected is subscribed
					// then. Because the field stays set afterwards, the handler is attached only
					// once.
					if (imagePicker == null) {
						imagePicker = DependencyService.Get<IVideoSelector>();
						imagePicker.OnSelected += (s2, e2) => {
							StartCreateNewVideo (e2);
						};
					}

					if(imagePicker != null)
					{
						imagePicker.SelectVideo ();
					}
				};
				addBtn.GestureRecognizers.Add (imageTap);
			}
			// Centred horizontally, for example (360 - 50) / 2 = 155. Its top is 10 above the
			// bottom bar, so it sticks out of the bar.
			layout.Children.Add (addBtn, Constraint.RelativeToParent (parent => (parent.Width - add_image_size) / 2),
				Constraint.RelativeToParent (parent => parent.Height - bottomHeight - 10), 
				Constraint.RelativeToParent (parent => add_image_size), 
				Constraint.RelativeToParent (parent => add_image_size));

			this.inprogressImage = new Image (){ Source = "Inprogress" };
			var inTap = new TapGestureRecognizer ();
			inTap.Tapped += async (sender, e) => {
				await this.Navigation.PushAsync (new UploadPage (), true);
			};
			inprogressImage.GestureRecognizers.Add (inTap);
			// A 30x30 icon 40 from the right edge, centred in the bottom bar: bar.Y + (50 - 30) /
			// 2 puts it 10 below the bar's top.
			layout.Children.Add (
				inprogressImage,
				Constraint.RelativeToParent (parent => parent.Width - 40),
				Constraint.RelativeToView (bottomView, (parent, sibbling) => sibbling.Y + (sibbling.Height - 30) / 2),
				Constraint.RelativeToParent (parent => 30),
				Constraint.RelativeToParent (parent => 30)				
			);

			this.Content = layout;
			#region events
			// ReloadData posts its own work to the main thread, so these handlers call it directly
			// from whatever thread raises the event.
			VideoManager.StatusChanged += (a, e) => {
				this.ReloadData();
			};
			DeviceManager.OnVideoReload += (sender, e) => {
				this.ReloadData();
			};

			DeviceManager.OnPlaylistReload += (sender, e) => {
				this.ReloadData();
			};

			// The new status goes to both the monitor view and the player on the main thread, so
			// the two stay in step.
			DeviceManager.OnMonitorStatusChanged += (sender, e) => {
				Device.BeginInvokeOnMainThread (() => {
					monitorView.DeviceId = e.DeviceId;
					monitorView.Status = e.Status;
					playView.MonitorStatus = e.Status;
				});
			};
			#endregion
		}

		/// <summary>
		/// Stops playback, marks both status views with -1 (the value the constructor starts with)
		/// and awaits a fresh status check before reloading the playlist and items. EndRefresh is
		/// posted on both the success and the error path so the pull-to-refresh always ends.
		/// </summary>
		async void OnRefresh()
		{
			try {
				PlayerMonitor.Stop ();
				if (DevicePage.CurrentDeviceID > 0) {
					monitorView.Status = -1;
					playView.MonitorStatus = -1;
					await DeviceManager.CheckMonitorStatus (DevicePage.CurrentDeviceID);
				}
				DeviceManager.LoadPlaylist ();
				DeviceManager.LoadVideoItems ();
				Device.BeginInvokeOnMainThread (listView.EndRefresh);
			} catch(Exception ex) {
				TraceHelper.TraceError ("On refresh", ex);
				Device.BeginInvokeOnMainThread (listView.EndRefresh);
			}
		}

		void ReloadData()
		{
			// Everything runs on the main thread because it sets view properties. Errors are only
			// traced, so a failed reload leaves the page as it was.
			Device.BeginInvokeOnMainThread (() => {
				try {
					Monitor device = null;
					// An id of 0 or less means no device: the list is emptied and device stays
					// null.
					if (CurrentDeviceID > 0) {
						tableItems = DeviceManager.GetVideoItemsByDevice (CurrentDeviceID);
						device = DeviceManager.GetDevice (CurrentDeviceID);
					} else {
						tableItems = new List<VideoItem> ();
					}

					// When there is no device record, the title and status views keep their
					// current values.
					if (device != null) {
						Title = device.DeviceName;
						monitorView.DeviceId = device.DeviceId;

						monitorView.Status = device.Status;
						playView.MonitorStatus = device.Status;
					}

					// An empty list does not reset ItemsSource or the count label; the list is
					// hidden and the welcome view shown instead.
					if (tableItems != null && tableItems.Count > 0) {
						welcomeView.IsVisible = false;
						listView.IsVisible = true;
						PlayerMonitor.VideoItems = tableItems;
						listView.ItemsSource = tableItems;

						// For example, three items give the label "共有3个视频".
						countLabel.Text = string.Format ("共有{0}个视频", tableItems.Count);
					} else {
						welcomeView.IsVisible = true;
						listView.IsVisible = false;
					}
				} catch(Exception ex) {
					TraceHelper.TraceError ("Reload data", ex);
				}
			});
		}

		/// <summary>
		/// Stores the id first so ReloadData reads the new device, stops and hides the player, and
		/// resets the title. ReloadData is posted, so the device name replaces the title later. The
		/// status check is started but not awaited.
		/// </summary>
		public void SwitchDevice(int deviceId)
		{
			try {
				CurrentDeviceID = deviceId;
				monitorView.DeviceId = deviceId;
				playView.Stop ();
				playView.IsVisible = false;
				Title = "未配对设备";
				ReloadData ();
				if (deviceId > 0) {
					DeviceManager.CheckMonitorStatus (deviceId);
				} else {
					monitorView.Status = -1;
				}
			} catch(Exception ex) {
				TraceHelper.TraceError ("Switch device", ex);
			}
		}

		protected override void OnDisappearing ()
		{
			base.OnDisappearing ();
			try {
				playView.Stop ();
			} catch (Exception ex) {
				TraceHelper.TraceError ("Stop playing video", ex);
			}
		}

		/// <summary>
		/// Static and backed by Settings, so every DevicePage instance and later runs share the
		/// same value.
		/// </summary>
		public static int CurrentDeviceID {
			get {
				return Settings.CurrentDeviceID;
			}
			set {
				Settings.CurrentDeviceID = value;
			}
		}
		/// <summary>
		/// Runs when the picker reports a video. It needs a local file and a loaded tableItems; a
		/// video with no thumbnail gets the unsupported-format alert, and any other opens
		/// VideoEditPage modally.
		/// </summary>
		async void StartCreateNewVideo(VideoItem item)
		{
			if (item != null && !string.IsNullOrEmpty (item.LocalFile) && tableItems != null) {
				if (string.IsNullOrEmpty (item.ThumbnailFile)) {
					await DisplayAlert ("提示", "暂不支持该格式的视频", "Ok");
				} else {
					var itemEditPage = new VideoEditPage (item, (e) => {
					});

					await this.Navigation.PushModalAsync(new MyNavigationPage(itemEditPage) , true); 
				}
			}
		}

		/// <summary>
		/// Looks the item up by ID rather than by reference, so it works with a different instance
		/// of the same item. It scrolls without animation on the main thread.
		/// </summary>
		void ScrollTo(VideoItem item)
		{
			if (item != null) {
				Device.BeginInvokeOnMainThread (() => {
					try {
						if (tableItems != null && tableItems.Count > 0) {
							var ret = tableItems.FirstOrDefault (o => o.ID == item.ID);
							if (ret != null) {
								listView.ScrollTo ((object)ret, ScrollToPosition.MakeVisible, false);
							}
						}
					} catch(Exception ex){
						TraceHelper.TraceError ("scroll to", ex);
					}
				});
			}
		}

		/// <summary>
		/// The action sheet offers only the moves that make sense for the item's position: the
		/// first item gets down and bottom, the last gets top and up. A single item has index 0, so
		/// it is offered down and bottom, but neither changes the order.
		/// </summary>
		async void ListView_OnOrder (object sender, VideoItem e)
		{
			try {
				if (tableItems != null && tableItems.Count > 0) {
					var item = tableItems.FirstOrDefault (o => o.ID == e.ID);

					if (item != null) {
						var index = tableItems.IndexOf (item);						
						string topTxt = "置顶", upTxt = "上移", downTxt = "下移", bottomTxt = "最后";
						string action = null;
						if (index == 0) {
							action = await DisplayActionSheet ("调整播放顺序", "取消", null, downTxt, bottomTxt);
						} else if (index == tableItems.Count - 1) {
							action = await DisplayActionSheet ("调整播放顺序", "取消", null, topTxt, upTxt);
						} else {
							action = await DisplayActionSheet ("调整播放顺序", "取消", null, topTxt, upTxt, downTxt, bottomTxt);
						}

						bool isOrderChanged = false;
						if (action == topTxt) {
							if (index != 0) { //首位
								tableItems.Remove (item);
								tableItems.Insert (0, item);
								isOrderChanged = true;
							}
						} else if (action == upTxt) {
							// Removing first shifts the later items back by one. For example, an
							// item at 3 is removed and reinserted at 2; moving down from 1 in a
							// list of four inserts at 2 in the three-item list, giving position 2.
							if (index > 0) {
								tableItems.Remove (item);
								tableItems.Insert (--index, item);
								isOrderChanged = true;
							}
						} else if (action == downTxt) {
							if (index < tableItems.Count - 1) {
								tableItems.Remove (item);
								tableItems.Insert (++index, item);
								isOrderChanged = true;
							}
						} else if (action == bottomTxt) {
							if (index != tableItems.Count - 1) { //末尾
								tableItems.Remove (item);
								tableItems.Add (item);
								isOrderChanged = true;
							}
						}

						// Nothing is saved or logged when the chosen action does not change the
						// order, or when it is cancelled.
						// A failed save brings back the stored order and is told to the user.
						if (isOrderChanged) {
							LoadingHelper.Show ();
							if (!await SavePlayOrder ()) {
								ReloadData ();
								LoadingHelper.Hide ();
								await DisplayAlert ("出错啦", "暂时无法调整播放顺序", "Ok");
								return;
							}
							// Scrolls by ID so the moved row stays in view at its new position.
							ScrollTo (e);
							LoadingHelper.Hide ();
							var param = GetParameters (e);
							param.Add ("action", action);
							EventHelper.Log ("play_order", param);
						}
					}
				}
			} catch(Exception ex) {
				TraceHelper.TraceError ("Reorder playlist", ex);
				LoadingHelper.Hide ();
			}
		}

		/// <summary>
		/// Builds the key/value set attached to logged events from the current device, the Settings
		/// ids and the item's PlayID. It returns null if building fails.
		/// </summary>
		static Dictionary<string, string> GetParameters(VideoItem e)
		{
			try {
				var p1 = new Dictionary<string, string> ();
				p1.Add ("tvid", CurrentDeviceID.ToString());
				p1.Add ("gid", Settings.GymID.ToString ());
				p1.Add ("userid", Settings.UserID.ToString());
				p1.Add ("playid", e.PlayID.ToString ());
				p1.Add ("cid", Settings.ControllerID.ToString());
				return p1;
			} catch(Exception ex) {
				TraceHelper.TraceError ("Get log parameters", ex);
			}
			return null;
		}

		/// <summary>
		/// Joins the PlayIDs in list order, for example 12, 7, 30 becomes "12,7,30". An empty list
		/// counts as success and sends nothing; any exception returns false.
		/// </summary>
		async Task<bool> SavePlayOrder()
		{
			try {
				if (tableItems != null && tableItems.Count > 0) {
					IEnumerable<string> ids = from o in tableItems select o.PlayID.ToString ();
					if (ids != null && ids.Any ()) {
						var playOrder = string.Join (",", ids);
						// The order is sent to the service first, and stored locally once the
						// service has taken it.
						if (!await VideoService.ChangePlayList (CurrentDeviceID, DeviceManager.ControllerID, playOrder))
							return false;
						DeviceManager.SavePlaylist (CurrentDeviceID, playOrder);
					}
				}
				return true;
			} catch(Exception ex) {
				TraceHelper.TraceError ("Save play order", ex);
			}
			return false;
		}

		/// <summary>
		/// Parses a stored comma-separated order. Parts that are not numbers become 0, and
		/// duplicates keep only their first position: "5,3,x,5" gives [5, 3, 0]. Null or empty
		/// input gives an empty list.
		/// </summary>
		static List<int> GetPlayOrderIds(string orders)
		{
			if (!string.IsNullOrEmpty (orders)) {
				var tmp = orders.Split (',').ToList ();
				if (tmp != null && tmp.Count > 0) {
					var re = new List<int> ();
					foreach (var item in tmp) {
						var id = 0;
						int.TryParse (item, out id);
						if (!re.Contains (id)) {
							re.Add (id);
						}
					}
					return re;
				}
			}
			return new List<int> ();
		}

		/// <summary>
		/// Opens the same edit page used for new videos, titled for editing, modally inside
		/// MyNavigationPage; the push is not awaited.
		/// </summary>
		void Source_OnEdit (object sender, VideoItem item)
		{
			if (item != null) {
				var page = new VideoEditPage (item, (e) => {
				});
				page.Title = "编辑";
				Navigation.PushModalAsync (new MyNavigationPage (page), true);
			}
		}

		/// <summary>
		/// Asks for confirmation with the item's title, then does the removal on the main thread
		/// behind the loading indicator.
		/// </summary>
		async void Source_OnDelete (object sender, VideoItem item)
		{
			if (item != null && tableItems != null && tableItems.Count > 0) {
				bool ret = await DisplayAlert ("提示", string.Format ("确实要删除{0}?", item.Title), "确定", "取消");
				if (ret) {
					Device.BeginInvokeOnMainThread (async () => {
						try {
							LoadingHelper.Show ();
							// Removes the item from the shared list at once and hands the list to the
							// list view again, so the row disappears before the server call in
							// RemoveItem completes.
							var index = tableItems.IndexOf (item);
							tableItems.RemoveAt (index);
							// Clearing ItemsSource and setting it back makes the list view read
							// the changed list again, since a plain List<T> raises no change
							// notifications.
							listView.ItemsSource = null;
							listView.ItemsSource = tableItems;
							// If the deleted video is the one playing, matched by PlayID, playback
							// stops so it does not keep playing a removed item.
							if(PlayerMonitor.CurrentPlayItem != null && PlayerMonitor.CurrentPlayItem.PlayID == item.PlayID){
								PlayerMonitor.Stop ();
							}
							// A failed removal brings the row back from the stored playlist and is
							// told to the user; only a removal that went through is logged.
							if (!await RemoveItem (item)) {
								ReloadData ();
								LoadingHelper.Hide ();
								await DisplayAlert ("出错啦", "暂时无法删除视频", "Ok");
								return;
							}
							LoadingHelper.Hide ();
							var param = GetParameters (item);
							EventHelper.Log ("video_remove_tv", param);
						} catch(Exception ex) {
							TraceHelper.TraceError ("Remove video item", ex);
							LoadingHelper.Hide ();
						}
					});
				}
			}
		}

		/// <summary>
		/// 移除媒资
		/// </summary>

		async Task<bool> RemoveItem(VideoItem item)
		{
			try {
				// Rebuilds the order from the stored playlist rather than from tableItems. The new
				// order is sent to the service first and saved locally once the service has taken
				// it; false tells of a failed call.
				var playList = DeviceManager.GetPlaylistByDeviceId (CurrentDeviceID);
				if (playList != null) {
					var ids = GetPlayOrderIds (playList.PlayOrder);
					// If the PlayID is not in the stored order, nothing is sent and the call still
					// succeeds. For example, removing 9 from "4,9,2" sends "4,2".
					if (ids != null && ids.Contains (item.PlayID)) {
						ids.Remove (item.PlayID);
						var playorders = string.Join (",", ids);
						if (!await VideoService.ChangePlayList (CurrentDeviceID, DeviceManager.ControllerID, playorders))
							return false;
						DeviceManager.SavePlaylist (CurrentDeviceID, playorders);
					}
				}
				return true;
			} catch(Exception ex) {
				TraceHelper.TraceError ("Remove item", ex);
			}
			return false;
		}
	}
}
