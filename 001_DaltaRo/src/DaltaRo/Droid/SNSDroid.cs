/*
 * Implements ISns on Android and registers it with the Xamarin.Forms DependencyService. WeChat
 * login goes through ShareSDK, and sharing goes through the Umeng ShareAction builder. Login
 * stores the caller's callback and makes this object the platform listener. ShareSDK later calls
 * OnComplete, which builds a WeixinUser from the platform's stored record and hands it to that
 * callback. Share opens a panel offering both WeChat targets, while ShareWeixinSession and
 * ShareWeixinCircle send straight to one target. Login, Logout and the share methods log
 * exceptions through TraceHelper instead of throwing them.
 */
using System;
using System.Collections.Generic;
using Com.Umeng.Socialize;
using Com.Umeng.Socialize.Bean;
using Android.Content;
using Xamarin.Forms;
using Android.App;
using Xamarin.Forms.Platform.Android;
using Com.Umeng.Socialize.Media;
using Newtonsoft.Json;
using CN.Sharesdk.Framework;
using CN.Sharesdk.Wechat.Friends;
using DaltaRo.Droid;
using DaltaRo;

[assembly: Dependency(typeof(SNSDroid))]
namespace DaltaRo.Droid

{
    public class SNSDroid : Java.Lang.Object, ISns, IPlatformActionListener
    {
        public SNSDroid()
        {
        }

        /// <summary>
        /// Holds the callback from the latest Login call. Each call replaces it and nothing clears
        /// it, so only the most recent caller hears about a completion.
        /// </summary>
        private System.Action<WeixinUser> action;
        public void Login(System.Action<WeixinUser> action)
        {
            this.action = action;
            try
            {
                Wechat wc = new Wechat(MainActivity.CurrentContext);
                if (wc != null)
                {
                    // A valid existing auth is only logged, and the login request below still
                    // runs.
                    if (wc.IsAuthValid)
                    {
                        Console.WriteLine("Auth");
                    }

                    // The listener has to be set before ShowUser, or the asynchronous result would
                    // never reach OnComplete here.
                    wc.PlatformActionListener = this;
                    wc.SSOSetting(true);
                    // Asks for the current user's info; the answer comes back later through
                    // OnComplete, OnError or OnCancel.
                    wc.ShowUser(null);
                }
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("Login weixin", ex);
            }
        }

        public void Logout()
        {
            try
            {
                Wechat wc = new Wechat(MainActivity.CurrentContext);

                // The account is only removed when an auth is currently valid, so logging out
                // while not logged in does nothing.
                if (wc != null && wc.IsAuthValid)
                {
                    Console.WriteLine("Auth");
                    wc.RemoveAccount(true);
                }
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("Login weixin", ex);
            }
        }

        /// <summary>
        /// Only logs, so a cancelled login never calls the stored callback.
        /// </summary>
        public void OnCancel(Platform p0, int p1)
        {
            Console.WriteLine("OnCancel");
        }

        public void OnComplete(Platform platform, int p1, IDictionary<string, Java.Lang.Object> p2)
        {
            Console.WriteLine("Complete");

            // Maps platform.Db fields into the result: UserId becomes OpenID and UserIcon becomes
            // IconUrl.
            if (action != null)
                action(new WeixinUser() { UserName = platform.Db.UserName, OpenID = platform.Db.UserId, IconUrl = platform.Db.UserIcon });
        }

        /// <summary>
        /// Only logs, so a failed login never calls the stored callback either.
        /// </summary>
        public void OnError(Platform p0, int p1, Java.Lang.Throwable p2)
        {
            Console.WriteLine("OnError");
        }

        /// <summary>
        /// Umeng share listener that only writes the share outcome to the console.
        /// </summary>
        class MyCallback : Java.Lang.Object,  IUMShareListener
        {

            public void OnCancel(SHARE_MEDIA p0)
            {
                Console.WriteLine("OnCancel");
            }

            public void OnError(SHARE_MEDIA p0, Java.Lang.Throwable p1)
            {
                Console.WriteLine("OnError");
            }

            public void OnResult(SHARE_MEDIA p0)
            {
                Console.WriteLine("OnResult");
            }
        }
        public void Share(VideoItem item, string weburl)
        {
            try
            {
                // Both WeChat session and WeChat moments appear in the share panel.
                var shareSMs = new SHARE_MEDIA[] { SHARE_MEDIA.Weixin, SHARE_MEDIA.WeixinCircle };
                new ShareAction(MainActivity.CurrentContext)
                   .SetDisplayList(shareSMs)
                   .WithText(String.IsNullOrEmpty(item.Description) ? item.Title : item.Description)
                     .WithTitle(item.Title)

                   .WithTargetUrl(weburl)
                  .WithMedia(new UMImage(MainActivity.CurrentContext, "http://media.example:8088" + item.ThumbnailUrl))
                  .SetListenerList(new MyCallback())
                  .Open();
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("Share video", ex);
            }
        }

        public void ShareWeixinSession(string image, string title, string content, string url)
        {
            try
            {
                // SetPlatform plus Share sends straight to a WeChat session without a panel, and
                // the image string is passed to UMImage as given.
                new ShareAction(MainActivity.CurrentContext)
               .SetPlatform(SHARE_MEDIA.Weixin)
                 .WithTitle(title)
               .WithText(content)
               .WithTargetUrl(url)
               .WithMedia(new UMImage(MainActivity.CurrentContext, image))
               .SetCallback(new MyCallback())
               .Share();
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("Share weixin session", ex);
            }
        }

        public void ShareWeixinCircle(string image, string title, string content, string url)
        {
            try
            {
                // Same as ShareWeixinSession, but the target is WeChat moments.
                new ShareAction(MainActivity.CurrentContext)
               .SetPlatform(SHARE_MEDIA.WeixinCircle)
                 .WithTitle(title)
               .WithText(content)
               .WithTargetUrl(url)
               .WithMedia(new UMImage(MainActivity.CurrentContext, image))
               .SetCallback(new MyCallback())
               .Share();
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("Share weixin session", ex);
            }
        }
    }
}
