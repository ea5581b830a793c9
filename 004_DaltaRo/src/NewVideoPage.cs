/*
 * Shows a gym's newest videos as a paged list, or a welcome view when there are none, above a
 * bottom bar that holds an add button and an upload-progress icon. Items come from
 * GymManager.LoadVideoItems into tableItems. ReloadData then sets playlist icons, image paths,
 * duration text and edit/delete rights, sorts the list by LastUpdate (newest first) and binds it
 * on the main thread. OnRefresh restarts paging at page 0 and replaces the list, while OnMore
 * appends the next page until an empty page sets noMore. The constructor builds the views before
 * the first ReloadData and OnRefresh because both of them touch those views.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DaltaRo
{
    public class NewVideoPage : MyContentPage
    {
        /// <summary>
        /// Shown instead of the list whenever ReloadData finds no items.
        /// </summary>
        WelcomeView welcomeView;
        BoxView bottomView;
        Image addBtn;
        RelativeLayout layout;
        VideoListView listView;
        /// <summary>
        /// Height of the bottom bar; the list and the welcome view fill the parent height minus
        /// this value.
        /// </summary>
        const double bottomHeight = 50;
        const double add_image_size = 50;
        /// <summary>
        /// Resolved on the first tap of the add button, and its OnSelected handler is attached only
        /// at that point.
        /// </summary>
        IVideoSelector imagePicker;
        Image inprogressImage;

        /// <summary>
        /// Set once a page comes back empty, which makes OnMore stop requesting; OnRefresh clears
        /// it.
        /// </summary>
        bool noMore=false;
        Label moreLabel;
        const string moreText = "点击获取更多";
        /// <summary>
        /// Time of the last refresh that returned items; while it is still null, every app resume
        /// triggers a refresh.
        /// </summary>
        DateTime? refreshTime;
        /// <summary>
        /// Backing list for the list view's ItemsSource: refresh replaces it, OnMore extends it and
        /// delete shrinks it.
        /// </summary>
        List<VideoItem> tableItems = new List<VideoItem>(); 
        public NewVideoPage()
        {
           
            Title = "最新视频";
            ToolbarItem item = new ToolbarItem("Profile", "Avatar", async () =>
            {
                await Navigation.PushAsync(new ProfilePage());
            });

            ToolbarItems.Add(item);

            // Must run first, because ReloadData and OnRefresh read listView, moreLabel and
            // welcomeView.
            CreateLayout();

            Content = layout;
            // Shows whatever GymManager.GetVideoItems returns before the background load started
            // by OnRefresh completes.
            ReloadData();
            OnRefresh();
            // A playlist change reruns ReloadData so the TVIn/TVOut icons follow the device
            // playlist.
            DeviceManager.OnPlaylistReload += (sender, e) =>
            {
                ReloadData(); 
            };
            App.AppResume += (sender,e)=>{
                HandleAppResume();
            };
        }

        void CreateLayout()
        {
            layout = new RelativeLayout();

            bottomView = new BoxView
            {
                BackgroundColor = Color.FromHex("#303135")
            };


            // The bar spans the full width along the bottom edge; for example, a parent height of
            // 600 puts it at y 550 with height 50.
            layout.Children.Add(bottomView,
                Constraint.RelativeToParent((parent) => parent.X),
                Constraint.RelativeToParent((parent) => parent.Height - bottomHeight ),
                Constraint.RelativeToParent((parent) => parent.Width),
                 Constraint.RelativeToParent((parent) => bottomHeight));

            welcomeView = new WelcomeView();
            layout.Children.Add(welcomeView,
                Constraint.RelativeToParent((parent) => parent.X),
                 Constraint.RelativeToParent((parent) => parent.Y),
                 Constraint.RelativeToParent((parent) => parent.Width),
                Constraint.RelativeToParent((parent) => parent.Height - bottomHeight));

            listView = new VideoListView
            {
                IsPullToRefreshEnabled = true,
                BackgroundColor = Color.FromHex("#1b1c1e"),
                ItemTemplate = new DataTemplate(()=>{
                    NewVideoItemCell cell = new NewVideoItemCell();
                    cell.SetBinding(NewVideoItemCell.TitleProperty, "Title");
                    cell.SetBinding(NewVideoItemCell.DescriptionProperty, "Description");
                    cell.SetBinding(NewVideoItemCell.DurationProperty, "Duration");
                    cell.SetBinding(NewVideoItemCell.StatusProperty, "Status");
                    cell.SetBinding(NewVideoItemCell.PlayIdProperty, "PlayID");

                    cell.SetBinding(NewVideoItemCell.PlayUrlProperty, "PlayUrl");
                    cell.SetBinding(NewVideoItemCell.ProgressProperty, "Progress");
                    return cell;
                }),
                SeparatorVisibility=SeparatorVisibility.Default,
                SeparatorColor = Color.FromHex("#202020"),
            };
            // Clearing the selection on both select and tap keeps a row from staying highlighted.
            listView.ItemSelected += (sender, e) =>
            {
                listView.SelectedItem = null;
            };
            listView.ItemTapped += async (sender, e) =>
            {
                listView.SelectedItem = null;
            };
            // Pull-to-refresh reloads page 0; OnRefresh itself ends the refreshing indicator.
            listView.Refreshing += (sender, e) =>
            {
                OnRefresh();
            };
            listView.OnEdit += Source_OnEdit;
            listView.OnDelete += Source_OnDelete;
            // The footer label works as a load-more button and stays hidden until ReloadData finds
            // items.
            moreLabel = new Label
            {
                Text = moreText,
                TextColor = Color.Gray,
                FontSize = 12,
                HorizontalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                 HorizontalTextAlignment = TextAlignment.Center,
                 HeightRequest= 65
            };
            listView.Footer = moreLabel;
            TapGestureRecognizer tap6 = new TapGestureRecognizer();
            tap6.Tapped += (sender, e) =>
            {
                OnMore();
            };
            moreLabel.GestureRecognizers.Add(tap6);
            moreLabel.IsVisible = false;
            layout.Children.Add(listView,
                Constraint.RelativeToParent((parent) => parent.X),
                 Constraint.RelativeToParent((parent) => parent.Y),
                 Constraint.RelativeToParent((parent) => {
                     // The width constraint also sets the row height to a 16:9 ratio of the width;
                     // for example, width 320 gives a height of 180.
                     int height = (int)(parent.Width * 0.5625);
                    listView.RowHeight = height;
                                      return parent.Width;
                                      }),
                     Constraint.RelativeToParent((parent) => parent.Height - bottomHeight));


            addBtn = new Image
            {
                Source = "Add"
            };
            // A newly created Image has an empty collection here, so the tap handler is attached.
            if (addBtn.GestureRecognizers == null || addBtn.GestureRecognizers.Count == 0)
            {
                TapGestureRecognizer tap = new TapGestureRecognizer();
                tap.Tapped += (sender, e) =>
                {

                    // Resolving the picker only once means OnSelected gets a single handler
                    // however often the button is tapped; if no implementation is registered, the
                    // tap does nothing and the next tap tries again.
                    if (imagePicker == null)
                    {
                        imagePicker = DependencyService.Get<IVideoSelector>();
                        if (imagePicker != null)
                        {
                            imagePicker.OnSelected += (s2, e2) =>
                            {
                                StartCreateNewVideo(e2);

                            };
                        }
                    }
                    if (imagePicker != null)
                    {
                        imagePicker.SelectVideo();
                    }
                };

                addBtn.GestureRecognizers.Add(tap);
            }
            // Centred horizontally at (width - 50) / 2, e.g. 135 for width 320, and raised 10
            // above the bar's top so the 50-high image overlaps the bar's upper edge.
            layout.Children.Add(addBtn,
                Constraint.RelativeToParent((parent) => {
                    return ((parent.Width - add_image_size) / 2.0);
                }),
                 Constraint.RelativeToParent((parent) => parent.Height - bottomHeight - 10),
                 Constraint.RelativeToParent((parent) => add_image_size),
                 Constraint.RelativeToParent((parent) => add_image_size));

            inprogressImage = new Image
            {
                Source = "Inprogress"
            };
            TapGestureRecognizer tap2 = new TapGestureRecognizer();
            tap2.Tapped += async (sender, e) =>
            {
                await Navigation.PushAsync(new UploadPage());
            };
            inprogressImage.GestureRecognizers.Add(tap2);
            // A 30x30 icon placed 10 from the right edge (x = width - 40) and centred vertically
            // in the bar at bar.Y + (50 - 30) / 2, which is bar.Y + 10.
            layout.Children.Add(inprogressImage,
                Constraint.RelativeToParent((parent) => {
                    return ((parent.Width - 30 - 10) );
                }),
                Constraint.RelativeToView(bottomView, (parent, sibbling) => {
                    return sibbling.Y + (sibbling.Height - 30 )/2;
                }),
                Constraint.RelativeToParent((parent) => 30),
                 Constraint.RelativeToParent((parent) => 30));
        }
        void HandleAppResume()
        {
            // A refresh under five minutes old is kept: 3 minutes returns early, while 7 minutes
            // refreshes.
            if (this.refreshTime.HasValue)
            {
                TimeSpan timespan = DateTime.Now - this.refreshTime.Value; 
                if (timespan.TotalMinutes < 5)
                {
                    return;
                }
            }
            OnRefresh();
        }
        /// <summary>
        /// Stops playback and clears noMore before reloading.
        /// </summary>
        void OnRefresh()
        {
            try
            {
                PlayerMonitor2.Stop(PlayerMonitor2.VideoItem);
                noMore = false;
                if (Settings.GymID > 0)
                {
                    // The load runs on a background task, so this method returns before any data
                    // arrives. Only a non-empty page replaces tableItems and stamps refreshTime; a
                    // null or empty result keeps the old list. pageIndex still becomes 1, so
                    // OnMore continues from page 1.
                    Task.Run(async () =>
                    {
                        try
                        {
                            LoadingHelper.Show();
                            pageIndex = 0;
                            var list = await GymManager.LoadVideoItems(Settings.GymID, pageIndex, 10);
                            if (list != null && list.Count > 0)
                            {
                                this.tableItems = list;
                                ReloadData();
                                this.refreshTime = DateTime.Now;
                            }
                            pageIndex++;
                            LoadingHelper.Hide();
                        }
                        catch (Exception ex)
                        {
                            TraceHelper.TraceError("Refresh new vide", ex);
                            LoadingHelper.Hide();
                        }
                    });
                }
                // These steps run right away, without waiting for the background load; EndRefresh
                // is marshalled to the main thread.
                moreLabel.Text = moreText; 
                if (listView.IsRefreshing)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        listView.EndRefresh();
                    });
                }
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("On refresh", ex);

                if (listView.IsRefreshing)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        listView.EndRefresh();
                    });
                }
            }
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            try
            {
                // Stops any video still playing when the page leaves the screen.
                if (PlayerMonitor2.VideoItem != null)
                {
                    PlayerMonitor2.Stop(PlayerMonitor2.VideoItem);
                }
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("Stop playing video", ex); 
            }
        }
        public void ScrollToTop()
        {
            try
            {
                // The first item is the newest one, because ReloadData sorts by LastUpdate in
                // descending order.
                if (tableItems != null && tableItems.Count > 0)
                {
                    VideoItem item = tableItems.FirstOrDefault();
                    ScrollTo(item);
                }
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("Scroll to top", ex); 
            }
        }
        /// <summary>
        /// Looks the item up by ID in the current tableItems so the scroll targets the instance
        /// held in ItemsSource, and does so on the main thread.
        /// </summary>
        void ScrollTo(VideoItem item)
        {
            if (item == null)
            {
                return;
            }
            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    if (tableItems != null && tableItems.Count > 0)
                    {
                        VideoItem selecteditem = tableItems.FirstOrDefault(o => o.ID == item.ID);
                        if (selecteditem != null)
                        {
                            listView.ScrollTo(selecteditem, ScrollToPosition.Start, false); 
                        }
                    }
                }
                catch (Exception ex)
                {
                    TraceHelper.TraceError("scroll to", ex);
                }
            });
        }
        /// <summary>
        /// Index of the next page to request. Because it is static, every instance of this page
        /// shares it.
        /// </summary>
        static int pageIndex = 0;
        /// <summary>
        /// Appends the next page of 10. A non-empty page advances pageIndex, e.g. from 1 to 2. An
        /// empty page changes the footer text and sets noMore, so later taps do nothing until
        /// OnRefresh runs. A null result leaves everything unchanged, so the next tap asks for the
        /// same page again.
        /// </summary>
        async void OnMore()
        {
            try
            {
                PlayerMonitor2.Stop(PlayerMonitor2.VideoItem);
                if (!noMore&&Settings.GymID > 0)
                {
                    LoadingHelper.Show();
                    var list = await GymManager.LoadVideoItems(Settings.GymID, pageIndex, 10);
                    if (list != null)
                    {
                        if (list.Count > 0)
                        {
                            pageIndex++;
                            this.tableItems.AddRange(list);
                            ReloadData();
                        }
                        else
                        {
                            moreLabel.Text = "没有更多了";
                            noMore = true;
                        }
                    }

                    LoadingHelper.Hide();
                }
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("On more", ex);
                LoadingHelper.Hide();
            }
        }
        void Source_OnEdit(object sender, VideoItem item)
        {
            if (item == null)
            {
                return;
            }
            // The edit page's callback reruns ReloadData so changes to the item appear in the
            // list.
            VideoEditPage page = new VideoEditPage(item, (e) =>
            {
                ReloadData();
            });
            page.Title = "编辑";
             Navigation.PushModalAsync(new MyNavigationPage(page), true);
        }
        void ReloadData()
        {
            try
            {
                // An empty or null list falls back to GymManager.GetVideoItems before anything is
                // updated.
                if (tableItems == null||tableItems.Count==0)
                {
                    tableItems = GymManager.GetVideoItems(); 
                }
                if (tableItems != null && tableItems.Count > 0)
                {
                    // Playlist icons are computed only when a controller is set.
                    if (Settings.ControllerID > 0)
                    {
                        UpdatePlaylist();
                    }
                    UpdateImagePath();
                    UpdateDurationFormat();
                    UpdateEditControl();

                    // Sorting produces a new list that replaces tableItems, so pages added by
                    // OnMore are merged into LastUpdate order rather than staying at the end.
                    tableItems = tableItems.OrderByDescending(o => o.LastUpdate).ToList();
                }
                // Visibility changes and the ItemsSource assignment are marshalled to the main
                // thread, since this method is also called from OnRefresh's background task.
                Device.BeginInvokeOnMainThread(() =>
                {
                    try
                    {
                        if (tableItems != null && tableItems.Count > 0)
                        {
                            welcomeView.IsVisible = false;
                            listView.IsVisible = true;
                            listView.ItemsSource = tableItems;
                            moreLabel.IsVisible = true;
                        }
                        else
                        {
                            welcomeView.IsVisible = true;
                            listView.IsVisible = false;
                            moreLabel.IsVisible = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        TraceHelper.TraceError("Reload data", ex);
                    } 
                });
                
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("Reload new video data", ex); 
            }
        }
        void UpdatePlaylist()
        {
            try
            {
                if (Settings.ControllerID > 0)
                {
                    // If the playlist is null or empty, the items keep their current icons.
                    List<PlayList> playlist = DeviceManager.GetPlaylist();
                    if (playlist != null && playlist.Count > 0)
                    {
                        foreach (VideoItem item in tableItems)
                        {
                            // Each item starts as TVOut and switches to TVIn when its PlayID
                            // appears in any playlist's comma-separated PlayOrder; for example,
                            // PlayOrder "3,7,12" marks PlayID 7 as TVIn.
                            item.TVInIcon = "TVOut";
                            foreach (PlayList p in playlist)
                            {
                                if (!string.IsNullOrEmpty(p.PlayOrder))
                                {
                                    string[] ss = p.PlayOrder.Split(',');
                                    if (ss != null && ss.Length > 0)
                                    {
                                        foreach (string s in ss)
                                        {
                                            int ID = 0;
                                            int.TryParse(s, out ID);
                                            if (item.PlayID == ID)
                                            {
                                                item.TVInIcon = "TVIn";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("Update playlist", ex); 
            }
        }
        void UpdateDurationFormat()
        {
            try
            {
                if (tableItems != null && tableItems.Count > 0)
                {
                    foreach (VideoItem item in tableItems)
                    {
                        // Stores the formatted text separately so the raw Duration stays available
                        // for logging on delete.
                        item.DurationFormat = DurationHelper.FormatDuration(item.Duration); 
                    }
                }
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("Update duration formart", ex); 
            }
        }
        void UpdateImagePath()
        {
            try
            {
                if (tableItems != null && tableItems.Count > 0)
                {
                    foreach (VideoItem item in tableItems)
                    {
                        // Builds a full image location by putting a fixed server base in front of
                        // each item's ScreenShotURL.
                        item.ImageFilePath = "http://www.videoservice.example:8088" + item.ScreenShotURL;
                    }
                }
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("Update imagepath", ex); 
            }
        }
        void UpdateEditControl()
        {
            try
            {
                if (tableItems != null && tableItems.Count > 0)
                {
                    int userID = Settings.UserID;
                    int controllerID = Settings.ControllerID;
                    foreach (VideoItem item in tableItems)
                    {
                        // With a controller set, no item can be edited and every item can be
                        // deleted; otherwise only the owner can do either. For example, with
                        // controllerID 0 and userID 5, an item with UserID 5 gets both rights and
                        // one with UserID 8 gets neither.
                        item.CanEdit = controllerID > 0 ? false:item.UserID == userID;
                        item.CanDelete = controllerID > 0 ?true : item.UserID == userID;
                    }
                }
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("Update edit control", ex); 
            }
        }
        /// <summary>
        /// Runs after the picker's OnSelected fires. It needs a local file, shows an
        /// unsupported-format alert when no thumbnail was produced, and otherwise opens the edit
        /// page, whose callback pushes the upload page.
        /// </summary>
        async void StartCreateNewVideo(VideoItem item)
        {
            if (item != null)
            {
                if (!string.IsNullOrEmpty(item.LocalFile))
                {
                    if (string.IsNullOrEmpty(item.ThumbnailFile))
                    {
                        await DisplayAlert("提示", "暂不支持该格式的视频", "Ok");
                    }
                    else
                    {
                        VideoEditPage page = new VideoEditPage(item, async (e) =>
                        {
                            await Navigation.PushAsync(new UploadPage());
                        });
                        await Navigation.PushModalAsync(new MyNavigationPage(page), true);
                    }
                }
            }
        }
        async void Source_OnDelete(object sender, VideoItem item)
        {
            if (item != null)
            {
                if (this.tableItems != null&& tableItems.Count > 0)
                {
                    try
                    {
                        // Nothing happens unless the user confirms the dialog.
                        if (await  DisplayAlert("提示", string.Format("确实要删除{0}?", item.Title), "确定", "取消"))
                        {
                            bool result = false;
                            LoadingHelper.Show();
                            // The owner deletes through UserService; otherwise a controller
                            // deletes through VideoService. With neither, result stays false and
                            // the item is kept.
                            if (Settings.UserID == item.UserID)
                            {
                                result = await UserService.RemoveUserVideo(Settings.UserID, item.PlayID); 
                            }
                            else if (Settings.ControllerID > 0)
                            {
                                result = await VideoService.RemoveVideoItem(item.PlayID, Settings.ControllerID);
                            }
                            LoadingHelper.Hide();
                            if (result)
                            {
                                // On success the item is removed from VideoManager and from
                                // tableItems, the list is reloaded and the deletion is logged with
                                // the play, gym, user, controller and duration values.
                                VideoManager.DeleteVideoItem(item);
                                this.tableItems.Remove(item);
                                ReloadData();
                                Dictionary<string, string> parameters = new Dictionary<string, string>();
                                parameters.Add("playid", item.PlayID.ToString());
                                parameters.Add("gid", Settings.GymID.ToString());
                                parameters.Add("userid", Settings.UserID.ToString());
                                parameters.Add("cid", Settings.ControllerID.ToString());
                                parameters.Add("duration", item.Duration.ToString());
                                EventHelper.Log("video_delete", parameters);
                            }
                        }
                    } 
                    catch (Exception ex)
                    {
                        TraceHelper.TraceError("Delete video", ex);
                        LoadingHelper.Hide();
                    }
                }

            }
        }
    }
}
