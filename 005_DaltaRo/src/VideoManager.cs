/*
 * Keeps local video records in step with the database and the server. Thin wrappers pass reads,
 * saves and deletes to Database, and ParseVideoItem turns a server response into a VideoItem.
 * SaveSyncedItem merges that item with any local copy before saving it. UpdateStatus saves the new
 * status first and only then notifies StatusChanged subscribers.
 */
using System;
using System.Collections.Generic;

namespace DaltaRo
{
	/// <summary>
	/// Video manager.视频管理
	/// </summary>
	public class VideoManager
	{
		/// <summary>
		/// This is a public static delegate field, not an event, so assigning to it with = replaces
		/// every existing subscriber.
		/// </summary>
		public static EventHandler<StatusChangeEventArgs>	StatusChanged;
		public class StatusChangeEventArgs: EventArgs {
			public StatusChangeEventArgs (VideoItem item) {
				this.Item = item;
			}
			public VideoItem Item { get; set; }

		}

		public static void UpdateStatus (VideoItem item, int status) {
			if (item != null) {
				item.Status = status;
				SaveVideoItem (item);

				if (StatusChanged != null) {
					StatusChanged (null, new StatusChangeEventArgs (item));
				}
			}
		}

		/// <summary>
		/// 获取视频信息列表
		/// </summary>
		/// <returns>The video items.</returns>
		public static List<VideoItem> GetVideoItems () {
			return Database.GetVideoItems ();
		}

		/// <summary>
		/// 保存视频
		/// </summary>
		/// <param name="item">Item.</param>
		public static void SaveVideoItem (VideoItem item)
		{
			if (item != null) {
				Database.SaveItem (item);
			}
		}

		/// <summary>
		/// 删除视频
		/// </summary>
		/// <param name="item"></param>
		public static void DeleteVideoItem (VideoItem item)
		{
			try {
				// Items without a positive ID are skipped, and delete failures are only traced,
				// never rethrown.
				if (item != null && item.ID > 0) {
					Database.DeleteItem <VideoItem> (item.ID);
				}
			} catch (Exception ex) {			
				TraceHelper.TraceError ("Delete video item", ex);
			}
		}

		/// <summary>
		/// Gets the video item by play identifier.
		/// </summary>
		/// <returns>The video item.</returns>
		public static VideoItem GetVideoItemByPlayId (int playId) {
			return Database.GetVideoItemByPlayId (playId);
		}

		public static List<VideoItem> GetUploadingVideo (int userId) {
			return Database.GetUploadingVideo (userId);
		}
		/// <summary>
		/// Saves the synced item.
		/// </summary>
		/// <param name="item">Item.</param>
		public static void  SaveSyncedItem (VideoItem item) {
			try {
				// Records are matched by PlayID, not ID. A new item gets status 0 when it has a
				// play URL and 210 otherwise. An existing one takes the local ID, and any user ID,
				// user name, GID or icon URL it leaves at 0 or empty is copied from the local
				// record. A null item only ends up traced.
				var localItem = GetVideoItemByPlayId (item.PlayID);
				if (localItem == null) {
					if (!string.IsNullOrEmpty (item.PlayUrl)) {
						item.Status = 0;
					} else {
						item.Status = 210;
					}
					SaveVideoItem (item);
				} else {
					item.ID = localItem.ID;
					if (item.UserID == 0) {
						item.UserID = localItem.UserID;
					}
					if (string.IsNullOrEmpty (item.UserName)) {
						item.UserName = localItem.UserName;
					}
					if (item.GID == 0) {
						item.GID = localItem.GID;
					}
					if (string.IsNullOrEmpty (item.IconUrl)) {
						item.IconUrl = localItem.IconUrl;
					}
					SaveVideoItem (item);
				}
			} catch (Exception ex) {			
				TraceHelper.TraceError ("Save synced video", ex);
			}
		}

		/// <summary>
		/// Parses the video item.
		/// </summary>
		/// <returns>The video item.</returns>
		/// <param name="json">Json.</param>
		public static VideoItem ParseVideoItem (GetVideoResponse json) {
			if (json != null) {
				var video = new VideoItem () {
					Title = json.title,
					Description = json.description,
					ThumbnailUrl = json.Thumbnail_URL,
					ScreenShotURL = json.ScreenShot_URL,
					PlayID = json.id,
					PlayUrl = json.url,
					Duration = json.duration > 0 ? json.duration / 1000.0 : 0,
					LastUpdate = json.lastupdate,
				};
				return video;
			}
			return null;
		}

		public static List<VideoItem> GetVideoItems (int[] ids) {
			return Database.GetVideoItems (ids);
		}
	}
}
