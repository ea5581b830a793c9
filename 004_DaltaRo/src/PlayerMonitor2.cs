/*
 * Static, app-wide relay that passes play and stop requests for VideoItem objects to subscribers
 * through static events. Play and Stop both queue their work on the UI thread, so handlers run
 * there and not inside the caller. Any exception a handler throws is caught and traced, not passed
 * back. Play also records the item as the current VideoItem, while Stop leaves it unchanged.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DaltaRo
{
    public static class PlayerMonitor2
    {
        public static List<VideoItem> VideoItems { get; set; }

        public static VideoItem VideoItem { get; set; }

        public static event EventHandler<VideoItem> OnPlay;

        public static event EventHandler<VideoItem> OnPause;

        public static event EventHandler<VideoItem> OnStop;

        public static void Play(VideoItem item)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    // A null item is ignored entirely, so neither VideoItem nor any subscriber
                    // changes.
                    if(item!=null){
                        VideoItem = item;
                        if (OnPlay != null)
                        OnPlay(null, item);    
                    }
                    
                }
                catch(Exception ex)
                {
                    TraceHelper.TraceError("Play video",ex);
                }
            });
        }

        public static void Stop(VideoItem item)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    // Unlike Play, Stop hands the item on even when it is null.
                    if (OnStop != null)
                        OnStop(null, item);
                }
                catch (Exception ex)
                {
                    TraceHelper.TraceError("Stop video", ex);
                }
            });

        }
    }
}
