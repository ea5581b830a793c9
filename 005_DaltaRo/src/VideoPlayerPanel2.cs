/*
 * A Xamarin.Forms view whose state is held entirely in four two-way bindable properties. Play,
 * Stop, Resume and Pause do no playback themselves. They only set VideoItem and Status, and those
 * setters raise the standard bindable-property change notifications.
 */
using System;

using Xamarin.Forms;

namespace DaltaRo
{
	public class VideoPlayerPanel2: View
	{
		/// <summary>
		/// Defaults are an empty rectangle, a null item, a MonitorStatus of -1 and a Status of
		/// Unknown.
		/// </summary>
		public static readonly BindableProperty FrameProperty = BindableProperty.Create<VideoPlayerPanel2, Rectangle> (p => p.Frame, new Rectangle (0, 0, 0, 0), BindingMode.TwoWay);
		public static readonly BindableProperty VideoItemProperty = BindableProperty.Create<VideoPlayerPanel2, VideoItem> (p => p.VideoItem, null, BindingMode.TwoWay, null, null, null, null, null);
		public static readonly BindableProperty MonitorStatusProperty = BindableProperty.Create<VideoPlayerPanel2, Int32> (p => p.MonitorStatus, -1, BindingMode.TwoWay);
		public static readonly BindableProperty StatusProperty = BindableProperty.Create<VideoPlayerPanel2, VideoPlayerStatus> (p => p.Status, VideoPlayerStatus.Unknown, BindingMode.TwoWay);

		public VideoPlayerPanel2 ()
		{
			BackgroundColor = Color.Black;
		}

		public Rectangle Frame {
			set { SetValue (FrameProperty, value); }
			get { return (Rectangle)GetValue (FrameProperty); }
		}

		public VideoItem VideoItem {
			set { SetValue (VideoItemProperty, value); }
			get { return (VideoItem)GetValue (VideoItemProperty); }
		}

		public Int32 MonitorStatus {
			set { SetValue (MonitorStatusProperty, value); }
			get { return (Int32)GetValue (MonitorStatusProperty); }
		}

		public VideoPlayerStatus Status {
			set { SetValue (StatusProperty, value); }
			get { return (VideoPlayerStatus)GetValue (StatusProperty); }
		}

		public void Play(VideoItem item)
		{
			VideoItem = item;
			Status = VideoPlayerStatus.Playing;
		}

		/// <summary>
		/// Leaves VideoItem as it is and changes only Status.
		/// </summary>
		public void Stop()
		{
			Status = VideoPlayerStatus.Stop;
		}

		/// <summary>
		/// Has the same effect as Play.
		/// </summary>
		public void Resume(VideoItem item)
		{
			VideoItem = item;
			Status = VideoPlayerStatus.Playing;
		}

		public void Pause(VideoItem item)
		{
			VideoItem = item;
			Status = VideoPlayerStatus.Pause;
		}
	}

	/// <summary>
	/// Unknown is value 0 and is the initial Status.
	/// </summary>
	public enum VideoPlayerStatus
	{
		Unknown,
		Playing,
		Pause,
		Stop,
	}
}
