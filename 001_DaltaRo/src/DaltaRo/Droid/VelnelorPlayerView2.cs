/*
 * Puts a VodPlayer from an inflated layout inside a FrameLayout and registers itself as the
 * player's event listener. OnEvent turns numeric player events into VideoPlayerStatus
 * notifications on OnStatusChanged. A text overlay shows the formatted duration of the current
 * VideoItem. The overlay is refreshed when the item is set or play info arrives, and hidden once
 * hardware playback succeeds.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using EVVONEX.Cloud.Android.Playutils;
using Xamarin.Forms.Platform.Android;

namespace DaltaRo.Droid
{
	public class VelnelorPlayerView : FrameLayout, BasePlayer.IPlayEventListener
	{
		/// <summary>
		/// Player event codes matched against the integer passed to OnEvent; any other code is
		/// ignored.
		/// </summary>
		private const int EventVodHardPlaySucceed = 4000;
		private const int EventVodStateStart = 4004;
		private const int EventVodPlayInfoGetSucceed = 4005;
		private const int EventVodStateStopped = 4007;
		private const int EventVodStatePaused = 4009;

		private VideoItem _item;
		public event EventHandler<VideoPlayerStatus> OnStatusChanged;

		private ImageView statusImage;
		private TextView durationText;
		private VodPlayer _player;

		public VelnelorPlayerView(Context context) : base(context)
		{
			var view = LayoutInflater.FromContext(context).Inflate(Resource.Layout.VelnelorPlayerView2, null);
			statusImage = view.FindViewById<ImageView>(Resource.Id.StatusImage);
			durationText = view.FindViewById<TextView>(Resource.Id.DurationText);
			_player = view.FindViewById<VodPlayer>(Resource.Id.Player);
			// From here on, player events arrive at OnEvent.
			_player.RegistPlayEventListener(this);
			AddView(view);
		}

		public VideoItem VideoItem {
			get { return _item; }
			set
			{
				_item = value;
				SetDuration();
			}
		}

		public ImageView StateImage
		{
			get { return statusImage; }
		}

		public VodPlayer Player
		{
			get { return _player; }
		}

		public void OnEvent(int p0)
		{
			// With no subscriber every event is dropped, including the two that only touch the
			// duration text.
			if (OnStatusChanged != null)
			{
				switch (p0)
				{
					case EventVodStateStopped:
						OnStatusChanged(this, VideoPlayerStatus.Stop);
						break;
					case EventVodStateStart:
						OnStatusChanged(this, VideoPlayerStatus.Playing);
						break;
					case EventVodStatePaused:
						OnStatusChanged(this, VideoPlayerStatus.Pause);
						break;
					case EventVodHardPlaySucceed:
						durationText.Visibility = Android.Views.ViewStates.Invisible;
						break;
					case EventVodPlayInfoGetSucceed:
						SetDuration();
						break;
				}
            }
		}

		private void SetDuration()
		{
			// The UI update is posted to the main thread and runs later, so it reads whatever
			// _item holds at that point. A zero or negative Duration leaves the text and its
			// visibility unchanged.
			Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
			{
				try
				{
					if (_item != null && _item.Duration > 0)
					{
						durationText.Text = DurationHelper.FormatDuration(_item.Duration);
						durationText.Visibility = Android.Views.ViewStates.Visible;
					}
				}
				catch (Exception ex)
				{
					TraceHelper.TraceError("Set duration text", ex);
				}
			});
		}

		/// <summary>
		/// Disposes and releases the player, so Player returns null after disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_player != null)
				{
					_player.Dispose();
					_player = null;
				}
			}
			base.Dispose(disposing);
		}
	}
} 
