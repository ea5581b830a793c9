/*
 * Declares the activity that WeChat launches to return login and share results, handled by
 * ShareSDK's WechatHandlerActivity. The Name attribute fixes its Java class to the app package's
 * wxapi.WXEntryActivity path, where the WeChat SDK looks for it.
 */
using Android.App;
using CN.Sharesdk.Wechat.Utils;
using Android.Content.PM;
using Android.OS;
using Com.Umeng.Socialize;
using DaltaRo;

namespace DaltaRo.Droid
{
    /// <summary>
    /// Exported so the separate WeChat app can start it. The translucent, title-less theme keeps it
    /// from visibly covering the app, and the listed config changes avoid recreating it.
    /// </summary>
    [Activity(Label = "WXEntryActivity"
        , Theme = "@android:style/Theme.Translucent.NoTitleBar"
        , Exported = true
        , ConfigurationChanges = global::Android.Content.PM.ConfigChanges.KeyboardHidden | global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize
        , ScreenOrientation = ScreenOrientation.Portrait
        , Name = "com.daltaro.fitvideo.wxapi.WXEntryActivity")]
    public class WXEntryActivity : WechatHandlerActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        /// <summary>
        /// Both message hooks only delegate to the base class.
        /// </summary>
        public override void OnGetMessageFromWXReq(WXMediaMessage p0)
        {
            base.OnGetMessageFromWXReq(p0);
        }
        public override void OnShowMessageFromWXReq(WXMediaMessage p0)
        {
            base.OnShowMessageFromWXReq(p0);
        }
    }
}
