/*
 * Wraps a remote HTTP service that manages monitors (player devices), controllers, videos and
 * playlists, all keyed by a controller id. Each public static method checks its ids or arguments,
 * builds a route by appending a value or filling placeholders with string.Format, sends a GET or
 * POST through JsonHelper3, and turns the reply into a bool, an int id, a model object or a list.
 * Rejected input and empty replies yield false, 0 or null. Only Add catches and logs exceptions.
 * Add hands video creation to an IVideoUploader resolved through DependencyService, and received
 * video records are converted by VideoManager.ParseVideoItem.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DaltaRo
{
    /// <summary>
    /// Shape of one device record returned by the monitor listing route, and also the reply type
    /// UpdateMonitor expects from its POST. GetMonitors copies Id into Monitor.DeviceId.
    /// </summary>
    public class GetMonitorResponse
    {
        public string DeviceDescription;
        public string DeviceName;
        public int Id;
        public int Status;
    }

    /// <summary>
    /// Reuses every member of VideoResponse and adds the controller id.
    /// </summary>
    public class AddVideoRequest : VideoResponse
    {
        public string ControllerID;

    }

    /// <summary>
    /// Body posted by Update. The id is filled from VideoItem.PlayID, and the controller id is sent
    /// as a string.
    /// </summary>
    public class UpdateVideoRequest
    {
        public string ControllerID { get; set; }
        public int id { get; set; }
        public string title { get; set; }
        public string description { get; set; }
    }

    /// <summary>
    /// Body posted by UpdateMonitor. The ids travel as strings: cid is the controller id and pid
    /// the monitor's DeviceId.
    /// </summary>
    public class UpdateMonitorRequest
    {
        public string cid;
        public string pid;
        public string name;
        public string description;
    }

    public class AddControllerRequest
    {
        public string token;
        public string deviceID;
        public string name;
        public string description;
    }
    /// <summary>
    /// The service root is kept in service_name for the uploader, but the other methods repeat the
    /// full address inline, so a host change must touch every route string.
    /// </summary>
    public static class VideoService
    {
        public const string HostName = @"http://www.fitvideo.example:8088";
        const string service_name = @"http://www.fitvideo.example:8088/FitVideo.svc";
        /// <summary>
        /// Returns null, not an empty list, when controllerId is not positive or the reply is null
        /// or empty. Callers must null-check before iterating.
        /// </summary>
        public static async Task<List<Monitor>> GetMonitors(int controllerId)
        {
            List<Monitor> items = null;
            if (controllerId > 0)
            {
                string url = @"http://www.fitvideo.example:8088/FitVideo.svc/Device/Player/" + controllerId;
                var results = await JsonHelper3.GetAsync<GetMonitorResponse[]>(url);
                if (results != null && results.Length > 0)
                {
                    items = new List<Monitor>();
                    foreach (var r in results)
                    {
                        Monitor m = new Monitor()
                        {
                            DeviceId = r.Id,
                            DeviceDescription = r.DeviceDescription,
                            DeviceName = r.DeviceName,
                            Status = r.Status,
                        };
                        items.Add(m);
                    }
                }
            }
            return items;
        }

        /// <summary>
        /// The route takes the controller id first and the device id second, the reverse of the
        /// parameter order. For example, PairMonitor(7, 2) requests Pair/2/7. Any non-empty string
        /// reply counts as success.
        /// </summary>
        public static async Task<bool> PairMonitor(int deviceid, int cid)
        {
            if (deviceid > 0 && cid>0)
            {
                string url = @"http://www.fitvideo.example:8088/FitVideo.svc/Device/Pair/{0}/{1}";
                url = string.Format(url, cid, deviceid);
                var results = await JsonHelper3.GetAsync<string>(url);
                if (!string.IsNullOrEmpty(results))
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Success means only that the reply deserialized to a non-null GetMonitorResponse. Its
        /// contents are not compared with the request.
        /// </summary>
        public static async Task<bool> UpdateMonitor(Monitor monitor, int cid)
        {
            if (monitor != null && cid > 0)
            {
                UpdateMonitorRequest request = new UpdateMonitorRequest()
                {
                    cid = cid.ToString(),
                    pid = monitor.DeviceId.ToString(),
                    name = monitor.DeviceName,
                    description = monitor.DeviceDescription,
                };

                var results = await JsonHelper3.PostAsync<UpdateMonitorRequest, GetMonitorResponse>(@"http://www.fitvideo.example:8088/FitVideo.svc/Device/Player/Update", request);
                if (results != null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Description may be null or empty, but token, mobileId and name must all be present. The
        /// reply text is parsed as the new controller id. A reply of "abc" or "-1" gives 0, so 0
        /// always means no controller was created.
        /// </summary>
        public static async Task<int> AddController(string token, string mobileId, string name, string desc)
        {
            if (!string.IsNullOrEmpty(token) && !string.IsNullOrEmpty(mobileId) && !string.IsNullOrEmpty(name))
            {
                AddControllerRequest item = new AddControllerRequest();
                item.token = token;
                item.description = desc;
                item.name = name;
                item.deviceID = mobileId;
                var results = await JsonHelper3.PostAsync<AddControllerRequest, string>(@"http://www.fitvideo.example:8088/FitVideo.svc/Device/Controller/Add", item);
                if (!string.IsNullOrEmpty(results))
                {
                    int cid = 0;
                    int.TryParse(results, out cid);
                    if (cid > 0)
                        return cid;
                }
            }

            return 0;
        }

        /// <summary>
        /// Returns the new video's id, or 0 if item is null, no uploader is registered, the reply
        /// is empty or the upload throws. An empty FileName is raised as an exception, caught by
        /// the handler below and logged, so the caller still just sees 0.
        /// </summary>
        public static async Task<int> Add(VideoItem item)
        {
            try
            {
                if (item != null)
                {
                    if (string.IsNullOrEmpty(item.FileName))
                    {
                        throw new Exception("文件名不能为空");
                    }

                    var uploader = DependencyService.Get<IVideoUploader>();
                    if (uploader != null)
                    {
                        string results = await uploader.CreateVideoItem(service_name, item);
                        if (!string.IsNullOrEmpty(results))
                        {
                            int id = 0;
                            // A non-numeric reply leaves id at 0, which is returned as failure.
                            int.TryParse(results, out id);
                            return id;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                TraceHelper.TraceError("Add video", ex);
            }

            return 0;
        }

        /// <summary>
        /// Returns null when no IImageConverter implementation is registered with
        /// DependencyService.
        /// </summary>
        static byte[] CreateImageByteFromFile(string file)
        {
            IImageConverter converter = DependencyService.Get<IImageConverter>();
            if (converter != null)
            {
                return converter.GetImageByte(file);
            }

            return null;
        }
        /// <summary>
        /// Route order is controller id, then playId. Both must be positive or null is returned
        /// without a request.
        /// </summary>
        public static async Task<VideoItem> GetVideoItem(int cid, int playId)
        {
            if (cid > 0 && playId>0)
            {
                string url = @"http://www.fitvideo.example:8088/FitVideo.svc/Video/{0}/{1}";
                url = string.Format(url, cid, playId);
                var results = await JsonHelper3.GetAsync<GetVideoResponse>(url);
                if (results != null)
                {
                    VideoItem item = VideoManager.ParseVideoItem(results);
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// As in PairMonitor, the controller id precedes the video id in the route. Any non-empty
        /// reply is treated as removed.
        /// </summary>
        public static async Task<bool> RemoveVideoItem(int id, int cid)
        {
            if (id > 0 && cid>0)
            {
                string url = @"http://www.fitvideo.example:8088/FitVideo.svc/Video/Remove/{0}/{1}";
                url = string.Format(url, cid, id);
                var results = await JsonHelper3.GetAsync<string>(url);
                if (!string.IsNullOrEmpty(results))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Only title and description are sent for change. PlayID identifies the video on the
        /// server.
        /// </summary>
        public static async Task<bool> Update(VideoItem item, int cid)
        {
            if (item != null && cid > 0)
            {
                UpdateVideoRequest request = new UpdateVideoRequest()
                {
                    ControllerID = cid.ToString(),
                    title = item.Title,
                    description = item.Description,
                    id = item.PlayID
                };

                var results = await JsonHelper3.PostAsync<UpdateVideoRequest, string>(@"http://www.fitvideo.example:8088/FitVideo.svc/Video/Update", request);
                if (!string.IsNullOrEmpty(results))
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Returns null when cid is not positive or the reply is null or empty. If every record is
        /// flagged deleted, the result is an empty list instead. Each kept item is stamped with the
        /// current Settings.GymID, since the reply does not carry it.
        /// </summary>
        public static async Task<List<VideoItem>> GetVideoItems(int cid)
        {
            var videos = new List<VideoItem>();
            if (cid > 0)
            {
                string url = @"http://www.fitvideo.example:8088/FitVideo.svc/Video/All/" + cid;
                var results = await JsonHelper3.GetAsync<GetVideoResponse[]>(url);
                if (results != null && results.Length > 0)
                {
                    foreach (var r in results)
                    {
                        if (!r.deleted)
                        {
                            var item = VideoManager.ParseVideoItem(r);
                            item.GID = Settings.GymID;
                            videos.Add(item);
                        }
                    }

                    return videos;
                }
            }

            return null;
        }

        /// <summary>
        /// An empty orders string is replaced with "0" so the route always ends in a segment. For
        /// example, deviceid 5, cid 3 and orders "" request PlayList/3/5/0. The orders text is
        /// appended unescaped, so its format must already suit a URL path.
        /// </summary>
        public static async Task<bool> ChangePlayList(int deviceid, int cid, string orders)
        {
            if (deviceid > 0 && cid>0)
            {
                if (string.IsNullOrEmpty(orders))
                {
                    orders = "0";
                }
                var url = @"http://www.fitvideo.example:8088/FitVideo.svc/PlayList/{0}/{1}/" + orders;
                url = string.Format(url, cid, deviceid);
                var results = await JsonHelper3.GetAsync<GetPlaylistResponse>(url);
                if (results != null)
                {
                    return true;
                }
            }

            return false;

        }

        /// <summary>
        /// Maps each reply record field by field into a PlayList. As with GetMonitors, an empty
        /// reply yields null rather than an empty list.
        /// </summary>
        public static async Task<List<PlayList>> GetPlayList(int cid)
        {
            if (cid > 0)
            {
                var url = @"http://www.fitvideo.example:8088/FitVideo.svc/PlayList/All/" + cid; 
                var results = await JsonHelper3.GetAsync<GetPlaylistResponse[]>(url);
                if (results != null && results.Length>0)
                {
                    var list = new List<PlayList>();
                    foreach (var item in results)
                    {
                        PlayList pl = new PlayList()
                        {
                            PlaylistID = item.ID,
                            ControllerID = item.ControllerID,
                            DeviceID = item.DeviceID,
                            Name = item.Name,
                            SyncWithClient = item.SyncWithClient,
                            PlayOrder = item.playOrder
                        };
                        list.Add(pl);
                    }

                    return list;
                }
            }

            return null;
        }
    }
}
