/*
 * Shows one video in a list as a preview view that can be swapped for a player panel placed over
 * the same space. While the cell holds an item it listens to the static play and stop events of
 * PlayerMonitor2. A play event whose PlayID equals the bound item's starts the panel and hides the
 * preview, and any other play event stops this cell's panel and shows the preview again. Tapping
 * the cell also stops playback. Edit and delete requests from the preview go to a parent
 * VideoListView, and the edit, delete, play, stop and panel-creation methods trace exceptions
 * instead of letting them escape.
 */
using System;
using Xamarin.Forms;

namespace DaltaRo
{
    public class NewVideoItemCell : BaseVideoItemCell
    {
        /// <summary>
        /// Holds the preview and, once created, the player panel, both sized from the parent, so
        /// the one added later is drawn over the other.
        /// </summary>
        private RelativeLayout cellLayout;
        /// <summary>
        /// Always present; its IsVisible is flipped opposite to the panel's.
        /// </summary>
        private NewVideoPreviewView previewView;
        /// <summary>
        /// Stays null until the first play event that matches this cell's item.
        /// </summary>
        private VideoPlayerPanel2 playerPanel;
        /// <summary>
        /// Kept in fields so the same delegate instances can be removed later; a new lambda would
        /// not match the subscribed one and would stay attached.
        /// </summary>
        private EventHandler<VideoItem> playHandler, stopHandler;

        public NewVideoItemCell()
        {
            // init layout
            previewView = new NewVideoPreviewView { WidthRequest = 60, HeightRequest = 60 };
            previewView.OnEdit += PreviewView_OnEdit;
            previewView.OnDelete += PreviewView_OnDelete;
            cellLayout = new RelativeLayout { BackgroundColor = Color.FromHex("#292a2f") };
            cellLayout.Children.Add(previewView,
                                Constraint.RelativeToParent(parent => parent.X),
                                Constraint.RelativeToParent(parent => parent.Y),
                                Constraint.RelativeToParent(parent => parent.Width),
                                Constraint.RelativeToParent(parent => parent.Height));
            View = cellLayout;

            // monitor play event while the cell holds an item (see OnBindingContextChanged)
            playHandler = (object sender, VideoItem e) =>
            {
                this.OnPlay(e);
            };
            stopHandler = (object sender, VideoItem e) =>
            {
                this.OnStop(e);
            };
            // Runs even when no panel exists yet; in that case it only makes sure the preview is
            // visible.
            Tapped += (object sender, EventArgs e) =>
            {
                if (playerPanel != null)
                {
                    // stop previous playing video
                    playerPanel.Stop();
                    playerPanel.IsVisible = false;
                }
                // show preview view
                previewView.IsVisible = true;
            };
        }

        /// <summary>
        /// The list lets go of a cell by taking its item away; the cell then leaves the static play
        /// and stop events, so they no longer keep it alive or reach it.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Unsubscribing first means a cell bound to a second item is not attached twice;
            // removing a handler that was never added does nothing.
            PlayerMonitor2.OnPlay -= playHandler;
            PlayerMonitor2.OnStop -= stopHandler;
            if (BindingContext != null)
            {
                PlayerMonitor2.OnPlay += playHandler;
                PlayerMonitor2.OnStop += stopHandler;
            }
        }

        void PreviewView_OnEdit(object sender, EventArgs e)
        {
            try
            {
                // If the cell's parent is not a VideoListView, the request is silently dropped.
                VideoListView l = Parent as VideoListView;
                if(l != null)
                {
                    // The cast yields null when the binding context is not a VideoItem, and that
                    // null is passed on as it is.
                    l.Edit(this.BindingContext as VideoItem);
                }
            }
            catch(Exception ex)
            {
                TraceHelper.TraceError("Handle edit video", ex);
            }
        }

        void PreviewView_OnDelete(object sender, EventArgs e)
        {
            try
            {
                VideoListView l = Parent as VideoListView;
                if (l != null)
                {
                    l.Delete(this.BindingContext as VideoItem);
                }
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("Handle delete video", ex);
            }
        }

        private void OnPlay(VideoItem e)
        {
            try
            {
                VideoItem item = this.BindingContext as VideoItem;
                if (item != null && e != null)
                {
                    // For example, a play event for PlayID 7 starts playback in a cell bound to
                    // item 7, while a cell bound to item 3 stops its own panel and shows its
                    // preview.
                    if (item.PlayID == e.PlayID)
                    {
                        // play video; a panel made for an earlier play event is used again
                        if (playerPanel == null)
                            playerPanel = CreatePlayPanel();
                        // Stop is called before Play so the panel begins from a stopped state.
                        playerPanel.Stop();
                        playerPanel.Play(item);
                        playerPanel.IsVisible = true;
                        previewView.IsVisible = false;
                    }
                    else
                    {
                        // The panel may not exist yet, since it is only made on a matching play
                        // event.
                        if(playerPanel != null)
                        {
                            playerPanel.Stop();
                            if (playerPanel.IsVisible)
                            {
                                playerPanel.IsVisible = false;
                            }
                        }
                        previewView.IsVisible = true;
                    }
                }
            }
            catch(Exception ex)
            {
                TraceHelper.TraceError("Handle play video", ex);
            }
        }

        private void OnStop(VideoItem e)
        {
            try
            {
                // Only a panel that reports Playing is stopped; a stop event for a panel in any
                // other state leaves both views as they are.
                if (playerPanel != null && playerPanel.Status == VideoPlayerStatus.Playing)
                {
                    VideoItem item = this.BindingContext as VideoItem;
                    if (item != null && e != null)
                    {
                        // Stop events for other items are ignored here, unlike play events, which
                        // reset non-matching cells.
                        if (item.PlayID == e.PlayID)
                        {
                            // stop video
                            playerPanel.Stop();
                            playerPanel.IsVisible = false;
                            previewView.IsVisible = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("Handle stop", ex);
            }
        }

        private VideoPlayerPanel2 CreatePlayPanel()
        {
            try
            {
                // The field is set here as well as by the caller, so it already refers to the new
                // panel before it is added to the layout.
                playerPanel = new VideoPlayerPanel2();
                // Added after the preview, so the panel lies on top of it with the same
                // constraints.
                cellLayout.Children.Add(playerPanel,
                                Constraint.RelativeToParent(parent => parent.X),
                                Constraint.RelativeToParent(parent => parent.Y),
                                Constraint.RelativeToParent(parent => parent.Width),
                                Constraint.RelativeToParent(parent => parent.Height));
                return playerPanel;
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("Create playpanel", ex);
            }
            // Reached only after an exception has been traced; the caller then stores null in
            // playerPanel.
            return null;
        }
    }
}
