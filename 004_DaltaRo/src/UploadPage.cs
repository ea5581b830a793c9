/*
 * Shows the current user's videos awaiting publication in a list and keeps their upload progress
 * and state in step with VelnelorManager and VideoManager. Data is loaded on the main thread by
 * ReloadData, which also reapplies percentages kept in the static _progressList, so saved progress
 * carries over reloads and new page instances. Progress events are handled only between
 * OnAppearing and OnDisappearing, and they only ever raise a row's value. On appearing or
 * pull-to-refresh, a delayed background check offers to retry stalled uploads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DaltaRo
{
	/// <summary>
	/// 视频上传列表
	/// </summary>
	public class UploadPage : MyContentPage
	{		
		private RelativeLayout layout = null;
		/// <summary>
		/// The list last loaded by ReloadData; the same instance is handed to PlayerMonitor and
		/// used as the list's ItemsSource.
		/// </summary>
		private List<VideoItem> tableItems = null;
		private VideoListView listView = null;
				
		/// <summary>
		/// 新页面初始化
		/// </summary>
		public UploadPage() : base()
		{
			this.Title = "待发布列表";
			this.BackgroundColor = Color.FromHex("#1b1c1e");

			layout = new RelativeLayout();

			listView = new VideoListView()
            {
				IsPullToRefreshEnabled = true,
				BackgroundColor = Color.FromHex("#292a2f"),
				RowHeight = 70,
                ItemTemplate = new DataTemplate(() => 
				{
					// Each binding path names a VideoItem property by string, so renaming that
					// property breaks the cell value without an error.
					UploadItemCell cell = new UploadItemCell();
					cell.SetBinding(BaseVideoItemCell.TitleProperty, "Title");
					cell.SetBinding(BaseVideoItemCell.DescriptionProperty, "Description");
					cell.SetBinding(BaseVideoItemCell.DurationProperty, "Duration");
					cell.SetBinding(BaseVideoItemCell.StatusProperty, "Status");
					cell.SetBinding(BaseVideoItemCell.PlayIdProperty, "PlayID");
                    cell.SetBinding(BaseVideoItemCell.PlayUrlProperty, "PlayUrl");
                    cell.SetBinding(BaseVideoItemCell.ProgressProperty, "Progress");
					return cell;
				}),
                SeparatorVisibility = SeparatorVisibility.Default,
                SeparatorColor = Color.FromHex("#202020")
            };
			// Selection is cleared on both select and tap so no row stays selected; clearing
			// raises ItemSelected again with a null item, which just clears again.
			listView.ItemSelected += (object sender, SelectedItemChangedEventArgs e) =>
			{
				this.listView.SelectedItem = null;
			};
			listView.ItemTapped += (object sender, ItemTappedEventArgs e) =>
			{
				this.listView.SelectedItem = null;
			};
			listView.Refreshing += OnRefresh;
			listView.OnDelete += Source_OnDelete;
			listView.OnEdit += Source_OnEdit;

			// The list is placed at the parent's X and Y and takes the parent's full width and
			// height.
			layout.Children.Add(listView, Constraint.RelativeToParent((parent) =>
			{
				return parent.X;
			}), Constraint.RelativeToParent((parent) =>
			{
				return parent.Y;
			}),
			Constraint.RelativeToParent((parent) =>
			{
				return parent.Width;
			}),
			Constraint.RelativeToParent((parent) =>
			{
				return parent.Height;
			}));

			this.Content = layout;

			// Any status change triggers a full reload; ReloadData marshals to the main thread, so
			// the event may come from any thread.
			VideoManager.StatusChanged += (a, e) =>
			{
				this.ReloadData();
			};

			this.ReloadData();
		}

		/// <summary>
		/// 刷新数据
		/// </summary>
		async void RefeshStatus()
		{
			//延迟3秒执行刷新
			await Task.Delay(TimeSpan.FromSeconds(3));
			// The status refresh and the retry check run on the thread pool, with the refresh
			// called first; CheckUploadingStatus posts its UI work back to the main thread.
			await Task.Run(() =>
			{
				VelnelorManager.RefreshUploadingStatus();
				//刷新上传状态
				this.CheckUploadingStatus();
			});
		}

		/// <summary>
		/// 显示事件
		/// </summary>
		protected override void OnAppearing()
		{
			base.OnAppearing();
			// Not awaited: the call returns at its first await, so appearing is not held up by the
			// 3-second delay.
			this.RefeshStatus();
			//绑定事件
			VelnelorManager.OnUploadProcessChanged += VideoManager_OnUploadProcessChanged;
		}

		/// <summary>
		/// 隐藏事件
		/// </summary>
		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			//解绑事件
			VelnelorManager.OnUploadProcessChanged -= VideoManager_OnUploadProcessChanged;
		}

		//保存视频的上传进度
		private static Dictionary<int, int> _progressList = new Dictionary<int, int>();

		/// <summary>
		/// 重新载入数据
		/// </summary>
		private void ReloadData()
		{
			// Loading, list updates and ResetProgress all run in this main-thread callback, which
			// keeps them on the same thread as the progress handler.
			Device.BeginInvokeOnMainThread(() => 
			{
				try
				{
					tableItems = VideoManager.GetUploadingVideo(Settings.UserID);
					if (tableItems != null && tableItems.Count > 0)
					{
						// Runs before ItemsSource is set, so rows first bind to the restored
						// percentages rather than the stored ones.
						this.ResetProgress();
						this.listView.IsVisible = true;

						PlayerMonitor.VideoItems = tableItems;
                        this.listView.ItemsSource = tableItems;
					}
					else
					{
						// tableItems becomes the empty or null result, while ItemsSource keeps the
						// earlier list, now hidden.
						this.listView.IsVisible = false;
					}
				}
				catch (Exception ex)
				{
					TraceHelper.TraceError("Reload data", ex);
				}
			});
		}

		/// <summary>
		/// 检查上传状态
		/// </summary>
		private void CheckUploadingStatus()
		{
			//获取正在上传的视频
			List<VideoItem> items = VideoManager.GetUploadingVideo(Settings.UserID);
			if(items != null && items.Count > 0)
			{
				//检查是否有上传失败的视频
				bool retry = false;
				foreach(VideoItem item in items)
				{
					// One stalled item is enough to prompt, so the loop stops at the first item
					// that is not uploading and passes CanUpload.
					if(!CheckIsUploading(item) && VelnelorManager.CanUpload(item))
					{
						retry = true;
						break;
					}
				}
				// The alert must be shown on the main thread because this method is called from
				// the thread pool.
				Device.BeginInvokeOnMainThread(async () =>
				{
					if(retry)
					{
						if(await DisplayAlert("提示", "视频未发布成功，是否立即重新发布？", "重新发布", "稍后再说"))
						{
							// Not awaited; each item is checked again because its state may have
							// changed while the alert was open.
							Task.Run(async () => 
							{
								try
								{
									foreach(VideoItem item in items)
									{
										if (!CheckIsUploading(item) && VelnelorManager.CanUpload(item))
										{
											// Progress is cleared and its saved entry removed,
											// otherwise ResetProgress would restore the old
											// percentage after the retry starts. The entry is
											// removed on the main thread, where the list is
											// changed and read.
											item.Progress = 0;
											item.ProgressText = null;

											VideoManager.SaveVideoItem(item);
											Device.BeginInvokeOnMainThread(() => _progressList.Remove(item.ID));

											VelnelorManager.RetryUploadFile(item);
										}
									}
								}
								catch(Exception ex)
								{
									TraceHelper.TraceError("Retry publish video files", ex);
								}
							});
						}
					}
				});
			}
		}
		
		//检查上传任务是否正在进行
		private bool CheckIsUploading(VideoItem item)
		{
			// Null counts as not uploading. Status 210 or 102 counts as uploading outright; status
			// 200 counts only while VelnelorManager has tasks for the item, so 200 with no tasks
			// returns false and makes the item a retry candidate.
			if(item != null)
			{
                //正在上传
                if(item.Status == 210)
                {
                    return true;
                }

                if (item.Status == 102)
                {
                    return true;
                }

				if(item.Status == 200 && VelnelorManager.HasUploadTasks(item))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// 编辑事件
		/// </summary>
		private void Source_OnEdit(object sender, VideoItem item)
		{
			if (item != null)
			{
				// The callback reloads the list after the edit page reports back, so edits show in
				// the list.
				VideoEditPage editpage = new VideoEditPage(item, (e) =>
				{
					this.ReloadData();
				});
				editpage.Title = "编辑";
				this.Navigation.PushModalAsync(new MyNavigationPage(editpage), true);
			}
		}

		/// <summary>
		/// 删除
		/// </summary>
		async void Source_OnDelete(object sender, VideoItem item)
		{
			try
			{
				// Nothing happens unless the page has loaded a non-empty list.
				if (item != null && tableItems != null && tableItems.Count > 0)
				{
					if(await DisplayAlert("提示", string.Format("确实要删除{0}?", item.Title), "确定", "取消"))
					{
						// Stays false unless the remote removal runs and succeeds; for a video
						// whose UserID differs from the current user, nothing local is deleted and
						// the spinner is just hidden.
						bool success = false;
						LoadingHelper.Show();
                        
						//远程删除
						if(Settings.UserID == item.UserID)
						{
							success = await UserService.RemoveUserVideo(Settings.UserID, item.PlayID);
						}

						//删除记录
						if (success)
						{
							// The local record is removed before the reload so the reload no
							// longer finds it; file cleanup follows on the thread pool.
							VideoManager.DeleteVideoItem(item);
							//重新加载数据
							this.ReloadData();

							//删除视频文件
							Task.Run(() => 
							{
								// The upload is cancelled before its file is deleted; failures are
								// only traced, since the record is already gone.
								try
								{									
									//删除暴风文件
									VelnelorManager.CancelUpload(item);
									VelnelorManager.DeleteFile(item);
								}
								catch(Exception ex)
								{
									TraceHelper.TraceError("Delete velnelor video file", ex);
								}
							});

							// Logs the deletion as a video_delete event with the video's play ID
							// and duration and the current gym, user and controller IDs.
							Dictionary<string, string> parameters = new Dictionary<string, string>();
							parameters.Add("playid", item.PlayID.ToString());
							parameters.Add("gid", Settings.GymID.ToString());
							parameters.Add("userid", Settings.UserID.ToString());
							parameters.Add("cid", Settings.ControllerID.ToString());
							parameters.Add("duration", item.Duration.ToString());
							EventHelper.Log("video_delete", parameters);
						}
						LoadingHelper.Hide();
					}
				}
			}
			catch(Exception ex)
			{
				TraceHelper.TraceError("Delete video file", ex);
				// Hidden here too, because an exception skips the Hide call above.
				LoadingHelper.Hide();
			}
		}

		/// <summary>
		/// 视频状态改变事件
		/// </summary>
		private void VideoManager_OnUploadProcessChanged(object sender, VelnelorManager.UploadProcessEventArgs e)
		{
			Device.BeginInvokeOnMainThread(() => 
			{
				try
				{
					// Events with an ID of 0 or less, or events arriving before any list is
					// loaded, are dropped.
					if(e.Id > 0 && tableItems != null && tableItems.Count > 0)
					{
						var item = tableItems.FirstOrDefault((o) => o.ID == e.Id);
						if(item != null)
						{
							// Progress only moves up: with the row at 40, an event of 35 is
							// ignored, while 55 sets the progress to 55 and the text to "55%".
							if(e.Process > item.Progress)
							{
                                //保存进度
                                item.Progress = (int)e.Process;
                                item.ProgressText = e.Process + "%";

                                // The percentage is also kept in the static map so ResetProgress
                                // can reapply it after the next reload.
                                if (!_progressList.ContainsKey(item.ID))
								{
									_progressList.Add(item.ID, (int)e.Process);
								}
								else
								{
									_progressList[item.ID] = (int)e.Process;
								}
							}
						}
					}
				}
				catch(Exception ex)
				{
					TraceHelper.TraceError("Update progress", ex);
				}
			});
		}
		
		//重置当前进度
		private void ResetProgress()
		{
			try
			{
				if(tableItems != null && tableItems.Count > 0 && _progressList.Count > 0)
				{
					foreach(var keyvalue in _progressList)
					{
						// Saved entries whose ID is not in the reloaded list stay in the map and
						// are skipped.
						VideoItem item = tableItems.FirstOrDefault((o) => o.ID == keyvalue.Key);
						if(item != null)
						{
							item.Progress = keyvalue.Value;
                            item.ProgressText = keyvalue.Value + "%";
						}
					}
				}
			}
			catch(Exception ex)
			{
				TraceHelper.TraceError("Reset progress", ex);
			}
		}

		//刷新数据
		private void OnRefresh(object sender, EventArgs e)
		{
			try
			{
                this.RefeshStatus();
                // RefeshStatus returns at its first await, so the refresh indicator ends at once
                // while the delayed check continues.
                Device.BeginInvokeOnMainThread(this.listView.EndRefresh);
            }
			catch(Exception ex)
			{
				TraceHelper.TraceError("On refresh", ex);
				Device.BeginInvokeOnMainThread(this.listView.EndRefresh);
			}
		}
	}
}
