/*
 * Platform social hooks: Weixin login delivering a WeixinUser to a callback, logout, and sharing a
 * video or a link to a session or circle.
 */
using System;

namespace DaltaRo
{
	public interface ISns
	{
		void Logout();
		void Login(Action<WeixinUser> action);
		void Share(VideoItem item, string weburl);
		void ShareWeixinSession(string image, string title, string content, string url);
		void ShareWeixinCircle(string image, string title, string content, string url);
	}
}
