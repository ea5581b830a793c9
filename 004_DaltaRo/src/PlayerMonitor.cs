/*
 * Drives one shared VideoPlayerPanel, PlayView, over the list in VideoItems and keeps each item's
 * IsPlay flag in step with what the panel is doing. Every command is queued with
 * Device.BeginInvokeOnMainThread, so calls return at once and the work runs later on the main
 * thread in queue order. PlayView and VideoItems must be assigned by the caller first; with
 * PlayView null, Play, Pause and Stop do nothing. Exceptions inside the queued work are logged,
 * not rethrown.
 */
using DaltaRo.Library;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace DaltaRo
{
    public static class PlayerMonitor
    {
        public static List<VideoItem> VideoItems
        {
            get;
            set;
        }

        public static VideoPlayerPanel PlayView
        {
            get;
            set;
        }

        public static EventHandler<VideoItem> OnComplete;

        /// <summary>
        /// When the same item (compared with ==) is loaded and the panel is paused it resumes;
        /// otherwise the previous item's flag is cleared and the new one starts. The panel is made
        /// visible either way.
        /// </summary>
        public static void Play(VideoItem item)
        {
            Device.BeginInvokeOnMainThread(() => {
                try
                {
                    if (PlayView != null && item != null)
                    {
                        if (PlayView.VideoItem == item && VideoPlayerPanel.CurrentStatus == VideoPlayerStatus.Pause)
                        {
                            PlayView.Resume(item);
                        }
                        else
                        {
                            if (PlayView.VideoItem != null)
                            {
                                PlayView.VideoItem.IsPlay = false;
                            }

                            PlayView.Play(item);
                        }
                        item.IsPlay = true;
                        PlayView.IsVisible = true;
                    }
                }
                catch (Exception e)
                {
                    TraceHelper.TraceError("Play video", e);
                }
            });
        }

        /// <summary>
        /// Null when no panel has been assigned.
        /// </summary>
        public static VideoItem CurrentPlayItem
        {
            get
            {
                if(PlayView != null)
                {
                    return PlayView.VideoItem;
                }
                return null;
            }
        }

        /// <summary>
        /// The finished item is found in VideoItems by ID, then located in the subset with a
        /// PlayUrl, wrapping to the start: with 3 playable items, finishing index 2 gives nextIndex
        /// 0. If the finished item has no PlayUrl, IndexOf returns -1 and nothing plays.
        /// </summary>
        public static void PlayNext(VideoItem item)
        {
            Device.BeginInvokeOnMainThread(() => 
            {
                try
                {
                    if (item != null && VideoItems != null && VideoItems.Count > 0)
                    {
                        VideoItem currentItem = VideoItems.FirstOrDefault(o => o.ID == item.ID);
                        if (currentItem != null)
                        {
                            List<VideoItem> playItems = VideoItems.Where(o => !string.IsNullOrEmpty(o.PlayUrl)).ToList();
                            int index = playItems.IndexOf(currentItem);
                            if (index >= 0 && index < playItems.Count)
                            {
                                int endIndex = playItems.Count - 1;
                                int nextIndex = index == endIndex ? 0 : index + 1;
                                VideoItem nextItem = playItems[nextIndex];
                                // Like Play, the playing flag moves from the finished item to the
                                // next one; visibility is left as it is, and PlayView is assumed
                                // set.
                                currentItem.IsPlay = false;
                                PlayView.Play(nextItem);
                                nextItem.IsPlay = true;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    TraceHelper.TraceError("Plan next video", e);
                }
            });
        }

        /// <summary>
        /// Only the item loaded in the panel can be paused; a pause for any other item is ignored.
        /// </summary>
        public static void Pause(VideoItem item)
        {
            Device.BeginInvokeOnMainThread(() => {
                try
                {
                    if (PlayView != null && item != null)
                    {
                        if (PlayView.VideoItem == item)
                        {
                            PlayView.Pause(item);
                            item.IsPlay = false;
                        }
                    }
                }
                catch (Exception e)
                {
                    TraceHelper.TraceError("Pause video", e);
                }
            });
        }

        /// <summary>
        /// The panel is told to stop only if it is not already stopped, but the loaded item's flag
        /// is cleared in both cases.
        /// </summary>
        public static void Stop()
        {
            Device.BeginInvokeOnMainThread(() => {
                try
                {
                    if (PlayView != null && VideoPlayerPanel.CurrentStatus != VideoPlayerStatus.Stop)
                    {
                        PlayView.Stop();
                    }

                    if (PlayView != null && PlayView.VideoItem != null)
                    {
                        PlayView.VideoItem.IsPlay = false;
                    }
                }catch(Exception e)
                {
                    TraceHelper.TraceError("Stop video", e);
                }
            });
        }
    }
}
