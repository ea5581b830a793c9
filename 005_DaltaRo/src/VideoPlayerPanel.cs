using System;
using Xamarin.Forms;

namespace DaltaRo
{
	/// <summary>
	/// Video player panel.用来生成系统播放器
	/// </summary>
	public class VideoPlayerPanel : View
	{
		/// <summary>
		/// Defaults are an empty frame, no item and a MonitorStatus of -1.
		/// </summary>
		public static readonly BindableProperty FrameProperty = BindableProperty.Create<VideoPlayerPanel, Rectangle>(p => p.Frame, new Rectangle(0, 0, 0, 0));
		public static readonly BindableProperty VideoItemProperty = BindableProperty.Create<VideoPlayerPanel, VideoItem>(p => p.VideoItem, null);
		public static readonly BindableProperty MonitorStatusProperty = BindableProperty.Create<VideoPlayerPanel, int>(p => p.MonitorStatus, -1);

		/// <summary>
		/// These methods only update VideoItem and raise these events; no playback happens unless a
		/// handler is attached.
		/// </summary>
		public event EventHandler<VideoItem>	OnPlay;
		public event EventHandler<VideoItem>	OnResume;
		public event EventHandler<VideoItem>	OnPause;
		public event EventHandler<VideoItem>	OnStop;
		/// <summary>
		/// Static, so every panel shares this one status.
		/// </summary>
		public static VideoPlayerStatus CurrentStatus { get; set; }

		public VideoPlayerPanel() {
			BackgroundColor = Xamarin.Forms.Color.Black;
		}

		/// <summary>
		/// Gets or sets the frame.
		/// </summary>
		/// <value>The frame.</value>
		public Rectangle	Frame {
			get{ return (Rectangle)GetValue (FrameProperty); } 
			set{ SetValue (FrameProperty, value); }
		}

		/// <summary>
		/// Gets or sets the video item.
		/// </summary>
		/// <value>The video item.</value>
		public VideoItem	VideoItem {
			get{ return (VideoItem)GetValue (VideoItemProperty); } 
			set{ SetValue (VideoItemProperty, value); }
		}

		/// <summary>
		/// Gets or sets the monitor status.
		/// </summary>
		/// <value>The monitor status.</value>
		public int	MonitorStatus {
			get{ return (int)GetValue (MonitorStatusProperty); } 
			set{ SetValue (MonitorStatusProperty, value); }
		}

		/// <summary>
		/// Play the specified item.
		/// </summary>
		/// <param name="item">Item.</param>
		public void Play (VideoItem	item) {
			// The item is set before the event so that handlers and bindings already see the new
			// item.
			VideoItem = item;
			if (OnPlay != null) {
				OnPlay(this, item);
			}
		}

		/// <summary>
		/// Stop the playback.
		/// </summary>
		public void Stop () {
			// Stop passes a null item and leaves VideoItem unchanged.
			if (OnStop != null) {
				OnStop(this, null);
			}
		}

		/// <summary>
		/// Resume the specified item.
		/// </summary>
		/// <param name="item">Item.</param>
		public void Resume (VideoItem	item) {
			VideoItem = item;
			if (OnResume != null) {
				OnResume(this, item);
			}
		}

		/// <summary>
		/// Pause the specified item.
		/// </summary>
		/// <param name="item">Item.</param>
		public void Pause (VideoItem	item) {
			VideoItem = item;
			if (OnPause != null) {
				OnPause(this, item);
			}
		}
	}
}
