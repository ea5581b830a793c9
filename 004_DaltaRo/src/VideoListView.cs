/*
 * ListView that carries an IsEditing flag and three VideoItem events. Order, Delete and Edit each
 * raise the matching event with this list as the sender, and do nothing when no handler is
 * attached.
 */
using System;
using Xamarin.Forms;

namespace DaltaRo
{
    public class VideoListView : Xamarin.Forms.ListView
    {
        public VideoListView()
            : base()
        {
        }

        /// <summary>
        /// This class only stores the flag and never reads it.
        /// </summary>
        public bool IsEditing { get; set; }

        public event EventHandler<VideoItem> OnDelete;
        public event EventHandler<VideoItem> OnEdit;
        public event EventHandler<VideoItem> OnOrder;

        public void Order(VideoItem item)
        {
            if (OnOrder != null)
            {
                OnOrder(this, item);
            }
        }

        public void Delete(VideoItem item)
        {
            if (OnDelete != null)
            {
                OnDelete(this, item);
            }
        }

        public void Edit(VideoItem item)
        {
            if (OnEdit != null)
            {
                OnEdit(this, item);
            }
        }
    }
}
