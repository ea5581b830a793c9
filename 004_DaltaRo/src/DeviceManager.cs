/*
 * Keeps a local copy of one controller's monitors, playlists and video list in step with
 * VideoService, storing them through Database and Settings and raising static events so listeners
 * can reload. The controller id lives in Settings: AddController registers it, and the Load
 * methods pass it to the service. LoadVideoItems writes the comma-joined PlayIDs to
 * Settings.DeviceVideoIDs, and each playlist's PlayOrder is another comma-joined PlayID list.
 * GetVideoItemsByDevice joins these two lists, so it returns videos only after LoadVideoItems and
 * LoadPlaylist have stored data. Service and storage errors are mostly logged through TraceHelper
 * rather than thrown.
 */
using DaltaRo.Library;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DaltaRo
{
    public static class DeviceManager
    {
        private const string ControllerIDKey = "controller_id";

        /// <summary>
        /// Carries a monitor's DeviceId and the status that CheckMonitorStatus read for it, where
        /// -1 means the device was not found or the check threw.
        /// </summary>
        public class DeviceStatusEventArgs : EventArgs
        {
            public DeviceStatusEventArgs(int deviceId, int status)
            {
                Status = status;
                DeviceId = deviceId;
            }

            public int Status { get; set; }
            public int DeviceId { get; set; }
        }

        /// <summary>
        /// Raised once by every CheckMonitorStatus call with a positive id, including calls that
        /// failed.
        /// </summary>
        public static event EventHandler<DeviceStatusEventArgs> OnMonitorStatusChanged;
        /// <summary>
        /// These reload events, like OnMonitorStatusChanged, are raised with a null sender, and the
        /// reload ones also pass null args, so handlers must not read either argument.
        /// </summary>
        public static event EventHandler OnVideoReload;
        public static event EventHandler OnPlaylistReload;
        public static event EventHandler OnMonitorReload;

        /// <summary>
        /// Any exception from Settings is logged and turns into 0, so callers treat a non-positive
        /// value as "no controller registered".
        /// </summary>
        public static int ControllerID
        {
            get
            {
                try
                {
                    return Settings.ControllerID;
                }
                catch (Exception e)
                {
                    TraceHelper.TraceError("Get controller id", e);
                }
                return 0;
            }
        }

        /// <summary>
        /// Non-positive ids are ignored, so a stored id is never overwritten with 0, and a failing
        /// save is only logged.
        /// </summary>
        public static void SaveControllerID(int controllerId)
        {
            try
            {
                if (controllerId > 0)
                {
                    Settings.ControllerID = controllerId;
                }
            }
            catch (Exception e)
            {
                TraceHelper.TraceError("Save controller id", e);
            }
        }

        /// <summary>
        /// 添加控制器
        /// </summary>
        /// <returns>The controller.</returns>
        /// <param name="token">Token.</param>
        /// <param name="mobileInfo">Mobile info.</param>
        public static async Task<int> AddController(string token, IMobileInfo mobileInfo)
        {
            // Returns 0 when the token is empty, mobileInfo is null or the service answers with a
            // non-positive id; only a positive id is persisted.
            if (!string.IsNullOrEmpty(token) && mobileInfo != null)
            {
                int controllerId = await VideoService.AddController(token, mobileInfo.GetMobileID(), mobileInfo.GetMobileName(), mobileInfo.GetDescription());
                if (controllerId > 0)
                {
                    DeviceManager.SaveControllerID(controllerId);
                    return controllerId;
                }
            }
        
            return 0;
        }

        /// <summary>
        /// 加载显示器
        /// </summary>
        /// <returns>The monitors.</returns>
        public static async Task LoadMonitors()
        {
            try
            {
                int controllerId = DeviceManager.ControllerID;
                // Without a registered controller the whole refresh is skipped and no event fires.
                if (controllerId > 0)
                {
                    bool isChanged = false;
                    List<Monitor> monitors = await VideoService.GetMonitors(controllerId);
                    if (monitors != null)
                    {
                        foreach (Monitor monitor in monitors)
                        {
                            // The server record is matched to the local one by DeviceId, and
                            // taking the local ID lets the save below reuse that row's ID.
                            Monitor localMonitor = Database.GetDeviceByDeviceId(monitor.DeviceId);
                            if (localMonitor != null)
                            {
                                monitor.ID = localMonitor.ID;
                                // An empty server name keeps the local name, so it does not count
                                // as a change.
                                if (string.IsNullOrEmpty(monitor.DeviceName))
                                {
                                    monitor.DeviceName = localMonitor.DeviceName;
                                }

                                // Only name, description and status decide whether listeners
                                // reload; other field differences are still saved but raise
                                // nothing.
                                if (monitor.DeviceName != localMonitor.DeviceName ||
                                    monitor.DeviceDescription != localMonitor.DeviceDescription ||
                                    monitor.Status != localMonitor.Status)
                                {
                                    isChanged = true;
                                }
                            }
                            else
                            {
                                // A monitor with no local row always counts as a change.
                                isChanged = true;
                            }

                            // Every server monitor is saved whether changed or not; local monitors
                            // missing from the server list are left untouched.
                            DeviceManager.SaveDevice(monitor);
                        }

                        // Raised at most once per refresh, after all monitors are saved.
                        if (isChanged && OnMonitorReload != null)
                        {
                            OnMonitorReload(null, null);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                TraceHelper.TraceError("Load monitors", e);
            }
        }

        /// <summary>
        /// Refreshes from the server first, then reads the status back from the database; since
        /// LoadMonitors logs its own errors, a failed refresh still reports the last stored status.
        /// Non-positive ids return without raising the event.
        /// </summary>
        public static async Task CheckMonitorStatus(int deviceId)
        {
            if (deviceId > 0)
            {
                int status = -1;
                try
                {
                    await DeviceManager.LoadMonitors();
                    // The whole monitor table is read and searched in memory by DeviceId.
                    List<Monitor> monitors = Database.GetItems<Monitor>().ToList();
                    if (monitors != null && monitors.Count > 0)
                    {
                        Monitor device = monitors.FirstOrDefault(o => o.DeviceId == deviceId);
                        if (device != null)
                        {
                            status = device.Status;
                        }
                    }
                }
                catch (Exception unknownError)
                {
                    TraceHelper.TraceError("Check monitor status", unknownError);
                    status = -1;
                }

                if (OnMonitorStatusChanged != null)
                {
                    OnMonitorStatusChanged(null, new DeviceStatusEventArgs(deviceId, status));
                }
            }
        }

        public static void SaveDevice(Monitor device)
        {
            if (device != null)
            {
                // An ID of 0 on the incoming object is filled from a stored row with the same
                // DeviceId, if there is one, before saving.
                if (device.ID == 0)
                {
                    Monitor localMonitor = Database.GetDeviceByDeviceId(device.DeviceId);
                    if (localMonitor != null)
                    {
                        device.ID = localMonitor.ID;
                    }
                }
                Database.SaveItem(device);
            }
        }

        public static Monitor GetDevice(int deviceId)
        {
            if (deviceId > 0)
            {
                return Database.GetDeviceByDeviceId(deviceId);
            }
            return null;
        }

        public static List<Monitor> GetDevices()
        {
            return Database.GetItems<Monitor>().ToList();
        }

        /// <summary>
        /// Returns a device's playable videos in playlist order. Example: DeviceVideoIDs "3,5,9"
        /// and PlayOrder "9,3,7" fetch videos 3, 5 and 9, keep those with Status 0 and a PlayUrl,
        /// and give [9, 3] if both pass; 7 is skipped as it is not in the set. Every missing input
        /// gives an empty list, never null.
        /// </summary>
        public static List<VideoItem> GetVideoItemsByDevice(int deviceId)
        {
            if (deviceId > 0)
            {
                PlayList playlist = GetPlaylistByDeviceId(deviceId);
                if (playlist != null && !string.IsNullOrEmpty(playlist.PlayOrder))
                {
                    List<VideoItem> allVideos = null;
                    if (!string.IsNullOrEmpty(Settings.DeviceVideoIDs))
                    {
                        // Get video by ids
                        string[] videoIdStrs = Settings.DeviceVideoIDs.Split(',');
                        // A non-numeric entry makes Int32.Parse throw, and nothing in this method
                        // catches it.
                        var videoIds = from id in videoIdStrs
                                    select Int32.Parse(id);

                        allVideos = VideoManager.GetVideoItems(videoIds.ToArray());
                    }

                    if (allVideos != null && allVideos.Count > 0)
                    {
                        // 只取状态为正常的视频
                        allVideos = allVideos.Where(o => o.Status == 0 && !string.IsNullOrEmpty(o.PlayUrl)).ToList();
                        List<string> playIds = playlist.PlayOrder.Split(',').ToList();
                        List<VideoItem> videoItems = new List<VideoItem>();
                        foreach (string id in playIds)
                        {
                            // Matching is by exact string, so an entry such as " 3" finds nothing,
                            // and a PlayID repeated in PlayOrder is added once per occurrence.
                            VideoItem item = allVideos.FirstOrDefault(o => o.PlayID.ToString() == id);
                            if (item != null)
                            {
                                videoItems.Add(item);
                            }
                        }

                        return videoItems;
                    }
                }
            }
            return new List<VideoItem>();
        }

        public static PlayList GetPlaylistByDeviceId(int deviceId)
        {
            if (deviceId > 0)
            {
                return Database.GetPlaylistByDeviceId(deviceId);
            }
            return null;
        }

        public static List<PlayList> GetPlaylist()
        {
            return Database.GetItems<PlayList>().ToList();
        }

        /// <summary>
        /// Returns null when playId is non-positive or no playlists are stored, but an empty array
        /// when playlists exist and none contains the id.
        /// </summary>
        public static int[] GetDeviceIdsByPlayId(int playId)
        {
            if (playId > 0)
            {
                List<PlayList> playlists = GetPlaylist();
                if (playlists != null && playlists.Count > 0)
                {
                    List<int> deviceIds = new List<int>();
                    foreach (PlayList playlist in playlists)
                    {
                        if (!string.IsNullOrEmpty(playlist.PlayOrder))
                        {
                            List<string> playIds = playlist.PlayOrder.Split(',').ToList();
                            if (playIds.Contains(playId.ToString()))
                            {
                                deviceIds.Add(playlist.DeviceID);
                            }
                        }
                    }
                    return deviceIds.ToArray();
                }
            }
            return null;
        }

        /// <summary>
        /// Creates the device's playlist when none is stored; playOrder is written as given, null
        /// included, and listeners reload after every save.
        /// </summary>
        public static void SavePlaylist(int deviceId, string playOrder)
        {
            if(deviceId > 0)
            {
                PlayList playlist = Database.GetPlaylistByDeviceId(deviceId);
                if (playlist == null)
                {
                    playlist = new PlayList
                    {
                        DeviceID = deviceId
                    };
                }
                playlist.PlayOrder = playOrder;
                Database.SaveItem(playlist);
                if (OnPlaylistReload != null) {
                    OnPlaylistReload(null, null);
                }
            }
        }

        /// <summary>
        /// async void, so callers cannot await it or see its errors; the stored ControllerID is
        /// passed to the service as is, even when it is 0.
        /// </summary>
        public async static void LoadPlaylist()
        {
            try
            {
                List<PlayList> playlists = await VideoService.GetPlayList(DeviceManager.ControllerID);
                if (playlists != null && playlists.Count > 0)
                {
                    foreach (PlayList playlist in playlists)
                    {
                        // Reusing the local ID per device makes SaveItems hit the existing row;
                        // local playlists for devices the server omits are kept.
                        PlayList local = DeviceManager.GetPlaylistByDeviceId(playlist.DeviceID);
                        if (local != null)
                        {
                            playlist.ID = local.ID;
                        }
                    }

                    Database.SaveItems(playlists);
                }

                // Listeners reload even when the server returned no playlists.
                if (OnPlaylistReload != null)
                {
                    OnPlaylistReload(null, null);
                }
            }
            catch (Exception e)
            {
                TraceHelper.TraceError("Load playlist", e);
            }
        }

        /// <summary>
        /// Saves each server video through VideoManager.SaveSyncedItem and then records the set of
        /// PlayIDs, e.g. PlayIDs 4 and 8 give "4,8". Like LoadPlaylist it is async void and only
        /// logs failures.
        /// </summary>
        public async static void LoadVideoItems()
        {
            try
            {
                List<VideoItem> items = await VideoService.GetVideoItems(DeviceManager.ControllerID);
                string videoIDs = null;
                if (items != null && items.Count > 0)
                {
                    for (int i = 0; i < items.Count; i++)
                    {
                        VideoItem video = items[i];
                        VideoManager.SaveSyncedItem(video);
                    }

                    {
                        videoIDs = string.Join(",", from o in items select o.PlayID);
                    }
                }

                // When the server returns nothing the setting becomes null, after which
                // GetVideoItemsByDevice returns empty lists.
                Settings.DeviceVideoIDs = videoIDs;

                if (OnVideoReload != null)
                {
                    OnVideoReload(null, null);
                }
            }
            catch(Exception e)
            {
                TraceHelper.TraceError("Load device videos", e);
            }
        }
    }
}
