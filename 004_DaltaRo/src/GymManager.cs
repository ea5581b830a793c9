/*
 * Fetches one page of a gym's videos from the user service, stores each item through VideoManager,
 * and keeps the fetched play ids in Settings.NewVideoIDs as a comma-separated list. Page 0
 * replaces that list and later pages append to it, so the parameterless GetVideoItems reads back
 * every page loaded since the last page 0. The other lookups pass straight to Database, and Reload
 * raises OnReload for subscribers.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;

namespace DaltaRo
{
	public static class GymManager
	{
		public static event EventHandler OnReload;

		public const int DefaultPageSize = 10;

		public static async Task<List<VideoItem>> LoadVideoItems(int gid, int pageIndex = 0, int pageSize = DefaultPageSize) 
		{
			try {
				if(gid > 0)
				{
					string ids = null;
					var playlist = await UserService.GetGymVideo(gid, pageSize, pageIndex);
					if(playlist != null && playlist.Count > 0)
					{
						for (int i = 0; i < playlist.Count; i++) {
							VideoItem item = playlist[i];
							VideoManager.SaveSyncedItem(item);
						}
						ids = string.Join (",", from o in playlist select o.PlayID);
					}
					// Page 0 resets the list, so an empty first page stores null and clears ids
					// from earlier loads.
					if (pageIndex == 0) {
						Settings.NewVideoIDs = ids;
					} else {
						if (!string.IsNullOrEmpty (ids))
						{
							// For example, "3,5" followed by page ids "8,9" becomes "3,5,8,9"; after
							// an empty first page the ids stand alone.
							Settings.NewVideoIDs = string.IsNullOrEmpty (Settings.NewVideoIDs) ? ids : Settings.NewVideoIDs + "," + ids;
						}
					}
					return playlist;
				}
			} catch (Exception ex) {
				TraceHelper.TraceError ("Load new videos", ex);
			}
			// Null comes back both for a gid of zero or less and after a logged failure.
			return null;
		}


		public static void Reload()
		{
			if (OnReload != null) {
				// Subscribers get null for both sender and event args.
				OnReload(null, null);
			}
		}

		public static List<VideoItem> GetVideoItems(int gid)
		{
			return Database.GetVideoItemsByGID (gid);
		}
		public static List<VideoItem> GetNewestVideoItems(int gid)
		{
			return Database.GetNewestVideoItemsByGID (gid);
		}

		public static List<VideoItem> GetNewVideoItems(int gid, DateTime? endTime)
		{
			return Database.GetVideoItems (gid, endTime);
		}

		public static List<VideoItem> GetVideoItems()
		{
			if (!string.IsNullOrEmpty (Settings.NewVideoIDs)) {
				var playlist = Settings.NewVideoIDs.Split (new[]{ ',' });
				// Each entry must parse as an int; a malformed id makes int.Parse throw, and
				// nothing here catches it.
				var list = (from  i in playlist select int.Parse (i));
				return VideoManager.GetVideoItems (list.ToArray ());
			}
			return new List<VideoItem>();
		}
	}
}
