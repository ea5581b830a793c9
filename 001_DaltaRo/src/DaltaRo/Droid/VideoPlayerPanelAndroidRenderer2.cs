/*
 * Creates the native VelnelorPlayerView once, on the first element change. Status and VideoItem
 * changes on the VideoPlayerPanel2 element are forwarded into the player. A Stop event from the
 * player calls PlayerMonitor2.Stop with the monitor's current item. Errors from property handling
 * are caught and logged.
 */
using System;
using System.ComponentModel;
using EVVONEX.Cloud.Android.Playutils;
using DaltaRo;
using DaltaRo.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(VideoPlayerPanel2), typeof(VideoPlayerPanelAndroidRenderer2))]
namespace DaltaRo.Droid
{
	/// <summary>
	/// Hosts a VelnelorPlayerView for VideoPlayerPanel2 and keeps the player and the element in step
	/// in both directions.
	/// </summary>
	public class VideoPlayerPanelAndroidRenderer2 : ViewRenderer<VideoPlayerPanel2, VelnelorPlayerView>
	{
		private VelnelorPlayerView playerView;
		static EventHandler<VideoPlayerStatus> bf;
		public VideoPlayerPanelAndroidRenderer2()
		{

		}

		protected override void OnElementChanged(ElementChangedEventArgs<VideoPlayerPanel2> e)
		{
			base.OnElementChanged(e);
			// The view and its subscription are created only when no control exists yet. The
			// element's current VideoItem is not pushed here; the view first receives it when
			// VideoItemProperty changes.
			if (Control == null)
			{
				playerView = new VelnelorPlayerView(Context);
				playerView.OnStatusChanged += (sender, status) =>
				{
					// Only Stop is reported back, so Playing and Pause events from the player do
					// not reach PlayerMonitor2.
					if (status == VideoPlayerStatus.Stop)
                    {
						PlayerMonitor2.Stop (PlayerMonitor2.VideoItem);
                    }
				};
				playerView.StateImage.Visibility = Android.Views.ViewStates.Gone;
				SetNativeControl(playerView);
			}
		}

		/// <summary>
		/// Disposing the view also disposes its VodPlayer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (playerView != null)
				{
					playerView.Dispose();
					playerView = null;
				}
			}
			base.Dispose(disposing);
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			try
			{
				// MonitorStatus and IsVisible changes are matched but cause no action.
				if (e.PropertyName == VideoPlayerPanel.MonitorStatusProperty.PropertyName)
                {
                }
				else if (e.PropertyName == VideoPlayerPanel.VideoItemProperty.PropertyName)
				{
					playerView.VideoItem = Element.VideoItem;
				}
				else if (e.PropertyName == VideoPlayerPanel2.StatusProperty.PropertyName)
				{
					// Status changes are ignored while the element has no VideoItem.
					var item = Element.VideoItem;
					if (item != null)
					{
						switch (Element.Status)
						{
							case VideoPlayerStatus.Playing:
								// Every switch to Playing stops the player, reloads PlayUrl and
								// force-starts it, including after a Pause.
								playerView.Player.Stop();
								playerView.Player.SetDataSource(item.PlayUrl, null);
								playerView.Player.SetForceStartFlag (true);
								playerView.Player.Start();
								break;
							case VideoPlayerStatus.Pause:
								playerView.Player.Pause();
								break;
							case VideoPlayerStatus.Stop:
								playerView.Player.Stop();
								break;
						}
                    }
				}
				else if (e.PropertyName == VideoPlayerPanel.IsVisibleProperty.PropertyName)
				{
				}
			}
			catch (Exception ex)
			{
				TraceHelper.TraceError("Handle element property changed", ex);
			}
		}
	}
}
