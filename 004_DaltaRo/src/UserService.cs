/*
 * Wraps the JSON web service for users, communities and videos. Each method checks its arguments,
 * formats a URL under the service base and calls JsonHelper3's GetAsync or PostAsync. Invalid
 * arguments return a default value (0, null, false or an empty list) without sending any request.
 * AddUserRequest is the body posted at registration, and GetUserResponse extends it to read lookup
 * replies.
 */
using System;
using System.Threading.Tasks;
using System.Security.Cryptography;
using System.Collections.Generic;
using DaltaRo;

namespace DaltaRo
{
    /// <summary>
    /// Body posted by Register; GetUserResponse inherits these four members.
    /// </summary>
    public class AddUserRequest
    {
        public string username { get; set; }
        public string openid;
        public string unionid;
        public string iconurl;
    }

	public static class UserService
	{
        public const string HostName = "http://www.fitvideo.example:8088";
        /// <summary>
        /// Base for most endpoint URLs below; GetUserInfo, GetUserGym and JoinGym spell the same
        /// base out literally instead.
        /// </summary>
        const string service_name = "http://www.fitvideo.example:8088/FitVideo.svc";
		
		public static async Task<int> Register(string openid, string unionid, string username, string iconurl)
		{
			// unionid is the only input allowed to be empty. A missing open ID, name or icon URL
			// returns 0 without a request, and LoginPage treats that as a failed registration.
			if(!string.IsNullOrEmpty(openid) && !string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(iconurl))
			{
                AddUserRequest request = new AddUserRequest ();
                request.openid = openid;
                request.unionid = unionid;
                request.username = username;
                request.iconurl = iconurl;
                // The server's reply is taken as the new exerciser ID.
                var id = await JsonHelper3.PostAsync<AddUserRequest, int>(service_name + "/Exerciser/Add", request);
                return id;
			}
			else
			{
				return 0;
			}
		}
			

        /// <summary>
        /// Looks up the exerciser ID for a WeChat open ID; 0 means either an empty open ID or a
        /// null reply.
        /// </summary>
        public static async Task<int> GetUserInfo(string openid)
        {
            if(!string.IsNullOrEmpty(openid))
            {
                var url = "http://www.fitvideo.example:8088/FitVideo.svc/Exerciser?wxOpenID={0}";
                url = string.Format(url, openid);
                var getUserResponse = await JsonHelper3.GetAsync<GetUserResponse> (url);
                if(getUserResponse != null)
                {
                    return getUserResponse.ExerciserID;
                }
            }
            return 0;
        }

        /// <summary>
        /// 获取用户Gym信息
        /// </summary>
        /// <returns>The user gym.</returns>
        /// <param name="userid">Userid.</param>
        public static async Task<GetUserGymResponse[]> GetUserGym (int userid)
        {
            // Non-positive IDs return null rather than an empty array.
            if(userid>0)
            {
                var url =  "http://www.fitvideo.example:8088/FitVideo.svc/Community/list?eid={0}";
                url = string.Format(url, userid);
                var gyms = await JsonHelper3.GetAsync<GetUserGymResponse[]> (url);
                return gyms;
            }
            return null;
        }

        /// <summary>
        /// 通过邀请码加入Gym
        /// </summary>
        /// <returns>The gym.</returns>
        /// <param name="userid">Userid.</param>
        /// <param name="inviteCode">Invite code.</param>
        public static async Task<int> JoinGym (int userid, string inviteCode)
        {
            // The result is whatever integer the server returns, and 0 also stands for rejected
            // arguments.
            if(userid>0 && !string.IsNullOrEmpty(inviteCode))
            {
                var url =  "http://www.fitvideo.example:8088/FitVideo.svc/Community/Join?eid={0}&inviteCode={1}";
                url = string.Format(url, userid, inviteCode);
                var result = await JsonHelper3.GetAsync<int> (url);
                return result;
            }
            return 0;
        }

        /// <summary>
        /// 获取Gym下所有视频
        /// </summary>
        /// <returns>视频列表</returns>
        /// <param name="gid">GymID</param>
        /// <param name="pageSize">每页视频数量</param>
        /// <param name="pageIndex">当前页序号</param>
        public static async Task<List<VideoItem>> GetGymVideo (int gid, int pageSize, int pageIndex)
        {
            // pageIndex is not checked, so any value is sent. For example, gid 5, pageSize 10 and
            // pageIndex 0 request Community/Content?gid=5&pagesize=10&pageindex=0.
            if(gid > 0 && pageSize > 0)
            {
                var url =  service_name +  "/Community/Content?gid={0}&pagesize={1}&pageindex={2}";
                url = string.Format(url, gid, pageSize, pageIndex);
                var response = await JsonHelper3.GetAsync<GetGymVideoResponse[]> (url);
                if(response!= null && response.Length >0)
                {
                    List<VideoItem> list = new List<VideoItem>();
                    foreach(var v in response)
                    {
                        // Entries with no video or with a deleted video are skipped.
                        if(v.video!=null && !v.video.deleted)
                        {
                            var item = VideoManager.ParseVideoItem(v.video);
                            item.GID = gid;
                            // The Add call sits inside this check, so a video without uploader
                            // data is dropped rather than listed without an owner.
                            if (v.uploader!=null)
                            {
                                item.UserID = v.uploader.ExerciserID;
                                item.IconUrl = v.uploader.iconurl;
                                item.UserName = v.uploader.username;
                                list.Add(item);
                            }
                        }
                    }
                    return list;
                }
            }
            // Unlike GetUserVideo, this method returns an empty list on bad input or an empty
            // reply.
            return new List<VideoItem>();
        }

        public static async Task<string> GetInviteCode(int userid, int gid)
        {
            if(userid>0 && gid>0)
            {
                var url =  service_name + "/Exerciser/InviteCode?eid={0}&gid={1}";
                url = string.Format(url, userid, gid);
                var result = await JsonHelper3.GetAsync<string> (url);
                // Both invalid IDs and a null reply yield null.
                if(result!=null)
                {
                    return result;
                }
            }
            return null;
        }

        /// <summary>
        /// When vid is left null, string.Format writes nothing for it, so the query ends in "vid=".
        /// Every parsed item is stamped with the requested userid.
        /// </summary>
        public static async Task<List<VideoItem>> GetUserVideo(int userid, string vid=null)
        {
            if(userid>0)
            {
                var url =  service_name + "/Community/Video?eid={0}&vid={1}";
                url = string.Format(url, userid, vid);
                var response = await JsonHelper3.GetAsync<GetVideoResponse[]> (url);
                if(response!=null && response.Length >0)
                {
                    List<VideoItem> list = new List<VideoItem>();
                    foreach(var v in response)
                    {
                        var item = VideoManager.ParseVideoItem(v);
                        item.UserID = userid;
                        list.Add(item);
                    }
                    return list;
                }
            }
            // An empty or null reply returns null here, not an empty list.
            return null;
        }

        public static async Task<bool> UpdateUserVideo(VideoItem item, int userid)
        {
            if(item!=null && userid > 0)
            {
                var request = new UpdateUserVideoRequest ();
                request.eid = userid;
                request.Title = item.Title;
                request.Description = item.Description;
                // The item's PlayID is sent as the video ID.
                request.vid = item.PlayID;
                var url = service_name + "/Community/Video/Update";
                var id = await JsonHelper3.PostAsync<UpdateUserVideoRequest, string> (url, request);
                // Any non-empty reply string counts as success, and its value is otherwise
                // ignored.
                if(!string.IsNullOrEmpty(id))
                {
                    return true;
                }
            }
            return false;
        }

        public static async Task<bool> RemoveUserVideo(int userid, int vid)
        {
            if(userid>0 && vid > 0)
            {
                // Deletion is requested with a GET, and as in UpdateUserVideo, a non-empty reply
                // means success.
                var url =  service_name + "/Community/Video/Delete?eid={0}&vid={1}";
                url = string.Format(url, userid, vid);
                var result = await JsonHelper3.GetAsync<string> (url);
                if(!string.IsNullOrEmpty(result))
                {
                    return true;
                }
            }
            return false;
        }
	}
}
