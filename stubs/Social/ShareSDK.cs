// Stand-in for the sign-in service (CN.Sharesdk.*): Wechat.ShowUser asks the console for the WeChat account and calls the listener; nothing leaves this machine.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace CN.Sharesdk.Framework
{
    /// <summary>
    /// Entry of the sign-in service; there is nothing to set up on this machine.
    /// </summary>
    public static class ShareSDK
    {
        public static void InitSDK(Context context)
        {
            Console.WriteLine("[sign-in] InitSDK");
        }
    }

    /// <summary>
    /// What the platform keeps of the signed-in account.
    /// </summary>
    public class PlatformDb
    {
        public string UserName { get; set; }
        public string UserId { get; set; }
        public string UserIcon { get; set; }
    }

    public interface IPlatformActionListener
    {
        void OnCancel(Platform p0, int p1);
        void OnComplete(Platform p0, int p1, IDictionary<string, Java.Lang.Object> p2);
        void OnError(Platform p0, int p1, Java.Lang.Throwable p2);
    }

    /// <summary>
    /// One sign-in platform; the account is the one last shown, until it is removed.
    /// </summary>
    public abstract class Platform : Java.Lang.Object
    {
        public const int ActionUserInfor = 8;

        protected Platform(Context context)
        {
            Db = new PlatformDb();
        }

        public PlatformDb Db { get; private set; }

        public IPlatformActionListener PlatformActionListener { get; set; }

        public bool IsAuthValid
        {
            get { return !string.IsNullOrEmpty(Db.UserId); }
        }

        public void SSOSetting(bool disabled)
        {
        }

        /// <summary>
        /// Asks for the account as the sign-in page would; an empty open id cancels.
        /// </summary>
        public void ShowUser(string account)
        {
            Db.UserName = StandInDevice.Ask("WeChat user name:");
            Db.UserId = StandInDevice.Ask("WeChat open id:");
            Db.UserIcon = StandInDevice.Ask("WeChat icon URL:");
            if (PlatformActionListener == null)
                return;
            if (string.IsNullOrEmpty(Db.UserId))
                PlatformActionListener.OnCancel(this, ActionUserInfor);
            else
                PlatformActionListener.OnComplete(this, ActionUserInfor, new Dictionary<string, Java.Lang.Object>());
        }

        public void RemoveAccount(bool removeCookie)
        {
            Db = new PlatformDb();
        }
    }
}

namespace CN.Sharesdk.Wechat.Friends
{
    public class Wechat : CN.Sharesdk.Framework.Platform
    {
        public Wechat(Context context) : base(context)
        {
        }
    }
}

namespace CN.Sharesdk.Wechat.Utils
{
    public class WXMediaMessage : Java.Lang.Object
    {
    }

    /// <summary>
    /// The activity WeChat calls back into.
    /// </summary>
    public class WechatHandlerActivity : Activity
    {
        public virtual void OnGetMessageFromWXReq(WXMediaMessage p0)
        {
        }

        public virtual void OnShowMessageFromWXReq(WXMediaMessage p0)
        {
        }
    }
}
