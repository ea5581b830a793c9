// Stand-in for the share service (Com.Umeng.Socialize.*): a share prints what would be shared and calls the listener.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Com.Umeng.Socialize.Bean;
using Com.Umeng.Socialize.Media;

namespace Com.Umeng.Socialize.Bean
{
    public enum SHARE_MEDIA
    {
        Weixin,
        WeixinCircle
    }
}

namespace Com.Umeng.Socialize.Media
{
    public class UMImage : Java.Lang.Object
    {
        public UMImage(Context context, string url)
        {
            Url = url;
        }

        public string Url { get; private set; }
    }
}

namespace Com.Umeng.Socialize
{
    public interface IUMShareListener
    {
        void OnCancel(SHARE_MEDIA p0);
        void OnError(SHARE_MEDIA p0, Java.Lang.Throwable p1);
        void OnResult(SHARE_MEDIA p0);
    }

    public static class PlatformConfig
    {
        /// <summary>
        /// The app id and secret are ignored in this stub, whereas UMeng keeps them for sharing to
        /// WeChat.
        /// </summary>
        public static void SetWeixin(string appId, string appSecret)
        {
        }
    }

    public class UMShareAPI : Java.Lang.Object
    {
        public static UMShareAPI Get(Context context)
        {
            return new UMShareAPI();
        }

        public void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
        }
    }

    /// <summary>
    /// Collects what is shared, one text, title, link and picture, a later call replacing the
    /// earlier one; Open shows the panel's platforms, Share sends to the one platform.
    /// </summary>
    public class ShareAction
    {
        string text, title, url, image;
        SHARE_MEDIA[] platforms = new SHARE_MEDIA[0];
        IUMShareListener listener;

        public ShareAction(Activity activity)
        {
        }

        public ShareAction SetDisplayList(params SHARE_MEDIA[] list)
        {
            platforms = list;
            return this;
        }

        public ShareAction SetPlatform(SHARE_MEDIA platform)
        {
            platforms = new[] { platform };
            return this;
        }

        public ShareAction WithText(string text)
        {
            this.text = text;
            return this;
        }

        public ShareAction WithTitle(string title)
        {
            this.title = title;
            return this;
        }

        public ShareAction WithTargetUrl(string url)
        {
            this.url = url;
            return this;
        }

        public ShareAction WithMedia(UMImage image)
        {
            this.image = image.Url;
            return this;
        }

        public ShareAction SetListenerList(params IUMShareListener[] listeners)
        {
            listener = listeners.Length > 0 ? listeners[0] : null;
            return this;
        }

        public ShareAction SetCallback(IUMShareListener callback)
        {
            listener = callback;
            return this;
        }

        /// <summary>
        /// Open in this stub skips the panel and shares at once to every listed platform, reporting
        /// only the first to the listener, while UMeng's Open shows a share panel and waits for the
        /// user to pick one.
        /// </summary>
        public void Open()
        {
            Share();
        }

        public void Share()
        {
            var lines = new List<string>();
            if (text != null) lines.Add("text: " + text);
            if (title != null) lines.Add("title: " + title);
            if (url != null) lines.Add("url: " + url);
            if (image != null) lines.Add("image: " + image);
            Console.WriteLine("[share] to " + string.Join(", ", platforms) + ": " + string.Join("; ", lines));
            if (listener != null)
                listener.OnResult(platforms.Length > 0 ? platforms[0] : SHARE_MEDIA.Weixin);
        }
    }
}
