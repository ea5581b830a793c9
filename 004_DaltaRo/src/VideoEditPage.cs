/*
 * Builds a modal page for editing a video item's name and description over a thumbnail preview
 * and, when a controller ID is set, for choosing which devices' playlists hold the video. Save
 * checks the name and fills in owner fields for items with no user. It then either creates the
 * video on the service (PlayID 0) or updates it, and stores it locally. With a controller, it then
 * reconciles device playlists through ResetPlaylist, which calls AddToPlaylist and
 * RemoveFromPlaylist on comma-separated play orders parsed by GetPlayOrderIds. On success the
 * completion callback receives the item and the modal is popped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Forms;

namespace DaltaRo
{
	public class VideoEditPage : ContentPage
	{
		Label titleLabel;
		Image checkImage;
		MyEntry nameEntry;
		Label moreLabel;
		MyEditor moreEditor;
		DeviceSelectView selectView;

		/// <summary>
		/// Shared with Save and the playlist helpers, which log through GetParameters(_item) using
		/// this field.
		/// </summary>
		public VideoItem _item;
		/// <summary>
		/// Invoked only after a successful save, just before the modal is popped.
		/// </summary>
		Action<VideoItem> completeHandle;
		
		public VideoEditPage (VideoItem item, Action<VideoItem> completed)
		{
			this.BackgroundColor = Color.FromHex("#1d1c1e");
			Xamarin.Forms.NavigationPage.SetHasBackButton(this, false);
			_item = item;
			completeHandle = completed;
			this.Title = "导入成功";
			// Cancel pops without calling completeHandle; edits stay in the inputs only, since
			// Save is what copies them into the item.
			this.ToolbarItems.Add (new ToolbarItem ("取消", null, async () => {
				await Navigation.PopModalAsync();
			}));
			this.ToolbarItems.Add (new ToolbarItem ("保存", null, () => {
				Save();
			}));
			titleLabel = new Label(){
				Text = "请补全描述信息",
				FontSize = 14,
				TextColor = Color.FromHex("#a0a0a0"),
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.CenterAndExpand,
			};
            
			
            var head = new StackLayout()
                    {
						BackgroundColor = Color.FromHex ("#303135"),
                        HeightRequest = 40,
                        Children = { titleLabel }
                    };
			
			var previewView = new VideoPreviewView2 ()
			{
				WidthRequest = 150,
				HeightRequest = 150,
				ShowLargeImage = true
			};
			previewView.BindingContext = item;
			previewView.ImageFilename = item.ThumbnailFile;
			
			var check = new Image
			{
				Source = "InputDone",
				Aspect = Aspect.AspectFill,
				WidthRequest = 25,
				HeightRequest = 25,
			};
			checkImage = check;

            var layout = new RelativeLayout
			{
				HeightRequest = 170,
				VerticalOptions = LayoutOptions.Start
			};
			// Centers the fixed 150x150 preview, e.g. parent 375x170 gives x = (375-150)/2 = 112.5
			// and y = (170-150)/2 = 10.
			layout.Children.Add (
				previewView,
				Constraint.RelativeToParent ((parent) => {
					return (parent.Width - previewView.WidthRequest) / 2;
				}),
				Constraint.RelativeToParent ((parent) => {
					return (parent.Height - previewView.HeightRequest) / 2;
				}),
				Constraint.RelativeToParent ((parent) => {
					return previewView.WidthRequest;
				}),
				Constraint.RelativeToParent ((parent) => {
					return  previewView.HeightRequest;
				})
				);
			
			// Centers the check image on the preview's top-right corner, e.g. preview at X 112.5,
			// Y 10 gives x = 112.5 + 150 - 12.5 = 250 and y = 10 - 12.5 = -2.5.
			layout.Children.Add(check,
				Constraint.RelativeToView (previewView, (parent, sibling) => {
					return sibling.X + sibling.Width - checkImage.WidthRequest / 2;
				}),
				Constraint.RelativeToView (previewView, (parent, sibling) => {
					return sibling.Y - checkImage.HeightRequest / 2;
				}),
				Constraint.RelativeToParent ((parent) => {
					return checkImage.WidthRequest;
				}),
				Constraint.RelativeToParent ((parent) => {
					return  checkImage.HeightRequest;
				}));
			
            nameEntry = new MyEntry()
            {
                Text = item.Title,
                Placeholder = "输入名称",
                FontSize = 20,
                TextColor = Color.White,
                PlaceholderColor = Color.FromHex("#a0a0a0"),
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
           };
			// Arguments are iOS, Android, WinPhone heights; the RoundView radius is half that
			// height, so the entry's ends are fully rounded.
			int nameEntryHeight = Device.OnPlatform(50, 40, 40);
			var nameLayout = new StackLayout()
            {
                Padding = new Thickness(20, 5, 20, 5),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children = { new RoundView(nameEntry, nameEntryHeight/2, Color.FromHex ("#4c4c4c"), new Thickness(0)) { 
						HeightRequest = nameEntryHeight}},
            };
			
			moreLabel = new Label()
			{
				Text = "更多描述",
				FontSize = 12,
				TextColor = Color.FromHex("#a0a0a0"),
			};
			moreEditor = new MyEditor()
			{
				Text = item.Description,
				FontSize = 14,
				TextColor = Color.White,
				BackgroundColor = Color.Transparent,
			};
			var moreLayout = new StackLayout()
			{
				Padding = new Thickness(20, 5),
				Children = {moreLabel, new RoundView(moreEditor, 10, Color.FromHex ("#4c4c4c"), new Thickness(5)){
						HeightRequest = 80,
						VerticalOptions = LayoutOptions.CenterAndExpand}},
			};
			
			var warnLabel = new Label()
			{
				Text = "添加到以下设备的播放列表中",
				FontSize = 12,
				TextColor = Color.FromHex("#a0a0a0"),
			};
			Layout content = null;
			var pading = 20;
			// selectView exists only in this branch; the SizeChanged handler and Save touch it
			// only under the same ControllerID check.
			if(Settings.ControllerID > 0 ){
				
				selectView = new DeviceSelectView ();
				
				var selectLayout = new StackLayout(){
					Padding = new Thickness(pading,5),
					Children = {warnLabel, selectView},
					VerticalOptions = LayoutOptions.FillAndExpand
				};
				var mainLayout = new StackLayout ()
                {
                    BackgroundColor = Color.FromHex ("#292a2f"),
					Padding = new Thickness(0,0,0,20),
					Children = {head, layout, nameLayout, moreLayout, selectLayout},
					
                };
				content = mainLayout;
			}
			else
			{
				var mainLayout = new StackLayout ()
                {
                    BackgroundColor = Color.FromHex ("#292a2f"),
					Padding = new Thickness(0,0,0,20),
					Children = {head, layout, nameLayout, moreLayout},
					
                };
				content = mainLayout;
			}
			
			
			var scroll = new ScrollView()
            {
                BackgroundColor = Color.FromHex("1d1c1e"),
                Content = content,
            };
			
            Content = scroll;
			
			if(Settings.ControllerID > 0){
				// Devices are reloaded on every size change, the stored selection only the first
				// time; after that the user's selection is kept. The width limit is the view width
				// minus padding on both sides, e.g. 375 - 2*20 = 335.
				Content.SizeChanged += (sender, e) => {
					// sender is the ScrollView set as Content just above.
					selectView.MaxWidth = ((View)sender).Width - pading * 2;
					// An empty Children collection means devices were never loaded, so selected
					// stays null and the stored IDs are used below through ??.
					var selected = selectView.Children.Count > 0 ? selectView.SelectedDeviceIds : null;
					selectView.SetDevices(DeviceManager.GetDevices());
					var selectDevices = selected ?? DeviceManager.GetDeviceIdsByPlayId(item.PlayID);
					selectView.SelectedDeviceIds = selectDevices;
				};
			}
		}
		
		/// <summary>
		/// Validation runs before the try block, so an invalid name only shows an alert and leaves
		/// the item unchanged.
		/// </summary>
		async void Save(){
			
			nameEntry.ResignFirstResponder ();
			moreEditor.ResignFirstResponder ();
			var title = nameEntry.Text;
			if(string.IsNullOrWhiteSpace(title)){
				await DisplayAlert("提示", "请输入视频名称", "知道了");
				return;
			}
			else if(title.Length > 20){
				await DisplayAlert("提示", "请确认视频名称在20字以内", "知道了");
				return;
			}
			var description = moreEditor.Text;
			
			_item.Title = title;
			_item.Description = description;
			// Owner fields are filled only for items with no user yet, so an existing owner is
			// kept on edit.
			if (_item.UserID == 0) {
				_item.UserID = Settings.UserID;
				_item.GID = Settings.GymID;
				_item.UserName = Settings.UserName;
				_item.IconUrl = Settings.IconUrl;
			}
			try{
				LoadingHelper.Show ();
				// CreateVideoItem writes the new PlayID into _item, so the logging, local save,
				// upload and playlist reset below all see the server ID.
				if(_item.PlayID == 0){
					bool result = await CreateVideoItem(_item);
					if (!result) 
					{
						// Each failure path hides the loading indicator before the alert, since
						// the return skips the Hide further down.
						LoadingHelper.Hide ();
						await DisplayAlert ("出错啦", "暂时无法创建视频", "Ok");
						return;
					}
					
					var dict = GetParameters(_item);
					EventHelper.Log("video_create", dict);
					VideoManager.SaveVideoItem (_item);
					VelnelorManager.StartUpload (_item);
				}
				else{
					bool result = false;
					// A controller takes precedence; without one, only the item's owner can update
					// it, otherwise result stays false and the save error is shown.
					if (Settings.ControllerID > 0) {
						result = await VideoService.Update (_item, Settings.ControllerID);	
					} else if (_item.UserID == Settings.UserID) {
						result = await UserService.UpdateUserVideo (_item, Settings.UserID);
					}
					
					if (!result) {
						LoadingHelper.Hide ();
						await DisplayAlert ("出错啦", "暂时无法保存视频", "Ok");
						return;
					}
					var dict = GetParameters(_item);
					EventHelper.Log("video_edit", dict);
					VideoManager.SaveVideoItem (_item);
				}
				
				// Runs after create or update so a new video already has its PlayID when playlists
				// are changed.
				if(Settings.ControllerID>0){
					int[] selectedIds = null;
					selectedIds = selectView.SelectedDeviceIds;
					await ResetPlaylist(selectedIds, _item.PlayID);
				}
				
				completeHandle (_item);
				LoadingHelper.Hide ();
                await Navigation.PopModalAsync ();
			}catch(Exception ex){
				TraceHelper.TraceError("Save edit", ex);
				LoadingHelper.Hide();
				await DisplayAlert("提示", "保存时发生错误, 请稍后再试", "Ok");
			}
		}
		
		/// <summary>
		/// Returns null only if building the dictionary throws; the cid entry is added only when a
		/// controller is set.
		/// </summary>
		private Dictionary<string, string> GetParameters(VideoItem _item){
			try{
				Dictionary<string,string> _dict= new Dictionary<string, string>();
				_dict.Add("userid", Settings.UserID.ToString());
				_dict.Add("playid", _item.PlayID.ToString());
				_dict.Add("duration", _item.Duration.ToString());
				_dict.Add("gid", Settings.GymID.ToString());
				if(Settings.ControllerID>0){
					_dict.Add("cid", Settings.ControllerID.ToString());
				}
				return _dict;
			}catch(Exception ex){
				TraceHelper.TraceError("Get log dict", ex);
			}
			return null;
		}
		
		/// <summary>
		/// A positive ID from VideoService.Add counts as success. The server copy is then fetched
		/// for its thumbnail and screenshot URLs, and if that fetch returns null the creation is
		/// still reported as successful.
		/// </summary>
		private async Task<bool> CreateVideoItem(VideoItem item){
			int playId = await VideoService.Add (item);
			if (playId > 0) 
			{
				item.PlayID = playId;
				var result = await VideoService.GetVideoItem(DeviceManager.ControllerID, playId);
				if(result!=null){
					item.ThumbnailUrl = result.ThumbnailUrl;
					item.ScreenShotURL = result.ScreenShotURL;
				}
				return true;
			} 
			else {
				return false;
			}
		}
		
		/// <summary>
		/// Makes the set of devices holding the video match deviceids. For example, if the video is
		/// on devices 1 and 2 and 2 and 3 are selected, it adds it to 3 and removes it from 1.
		/// Errors are only traced, so Save carries on.
		/// </summary>
		private async Task ResetPlaylist(int[] deviceids, int playId){
			try{
				var playlist = PlayListManager.GetPlayListbyVideoId(playId);
				if(playlist==null){
					playlist = new List<PlayList>();
				}
				foreach(var id in deviceids){
					// existInGroup is true when no existing entry has this device, meaning the
					// video must be added there.
					var existInGroup = playlist.All(p=>p.DeviceID!=id);
					if(existInGroup){
						// Falls back to a new playlist carrying only the device ID when the device
						// has no stored one.
						await AddToPlaylist(playId, DeviceManager.GetPlaylistByDeviceId(id) ?? new PlayList(){
							DeviceID = id
						});
					}
				}
				foreach(var id in playlist){
					if(deviceids.Contains(id.DeviceID)){
						continue;
					}
					await RemoveFromPlaylist(playId, id);
				}
			}catch(Exception ex){
				TraceHelper.TraceError("Reset play list", ex);
			}
		}
		
		private async Task<bool> AddToPlaylist(int playId, PlayList sub){
			try{
				// An empty PlayOrder, as on a device with no stored playlist yet, gives an empty
				// order, which the video starts.
				if(sub != null){
					// The ID is appended at the end, e.g. order "4,7" with playId 9 becomes
					// "4,7,9"; nothing is sent if it is already present.
					List<int> order = GetPlayOrderIds(sub.PlayOrder);
					if (order != null && !order.Contains(playId)) {
						//如果不存在播放顺序中，则添加播放顺序中
						order.Add(playId);
					
						var orderStr = string.Join (",", order.ToArray ());
						// The server is changed first, then the local copy is saved with the same
						// string.
						await VideoService.ChangePlayList (sub.DeviceID, DeviceManager.ControllerID, orderStr);
						DeviceManager.SavePlaylist (sub.DeviceID, orderStr);
						var dict = GetParameters(_item);
						dict.Add("tvid", sub.DeviceID.ToString());
						EventHelper.Log("video_add_tv", dict);
						return true;
					}
				}
			}catch(Exception ex){
				TraceHelper.TraceError("Add to play list", ex);
			}
			return false;
		}
		
		private async Task<bool> RemoveFromPlaylist(int playId, PlayList sub){
			try{
				// An empty play order has nothing to remove, so the method returns false.
				if(!string.IsNullOrEmpty(sub.PlayOrder)){
					List<int> order = GetPlayOrderIds(sub.PlayOrder);
					if (order != null && order.Contains(playId)) {
						//如果存在播放顺序中，则移除
						order.Remove(playId);
						var orderStr = string.Join (",", order.ToArray ());
						await VideoService.ChangePlayList (sub.DeviceID, DeviceManager.ControllerID, orderStr);
						DeviceManager.SavePlaylist (sub.DeviceID, orderStr);
						var dict = GetParameters(_item);
						dict.Add("tvid", sub.DeviceID.ToString());
						EventHelper.Log("video_remove_tv", dict);
						return true;
					}
				}
			}catch(Exception ex){
				TraceHelper.TraceError("Add to play list", ex);
			}
			return false;
		}
		
		/// <summary>
		/// Never returns null: null or empty input gives an empty list. Unparsable entries become 0
		/// through TryParse, and duplicates keep only their first position, e.g. "3,x,3,5" gives
		/// [3, 0, 5].
		/// </summary>
		private static List<int> GetPlayOrderIds(string orders) {
			if (!string.IsNullOrEmpty (orders)) {
				var oids = orders.Split (',').ToList ();
				if (oids != null && oids.Count > 0) {
					var list = new List<int> ();
					foreach (var item in oids) {
						int p = 0;
						int.TryParse (item, out p);
						if (!list.Contains (p)) {
							list.Add (p);
						}
					}
					return list;
				}
			}
			return new List<int> ();
		}
	}
}
