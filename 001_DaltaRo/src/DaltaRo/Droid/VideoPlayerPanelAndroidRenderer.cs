/*
 * Renders VideoPlayerPanel with one native player view per renderer and routes the panel's play,
 * pause, resume and stop events into it. Each event runs its player calls through Handle, which
 * records the new status in the static VideoPlayerPanel.CurrentStatus only when those calls
 * succeed. The handlers move from the old panel to the new one on element change and are removed
 * on dispose.
 */
using System;
using DaltaRo;
using DaltaRo.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(VideoPlayerPanel), typeof(VideoPlayerPanelAndroidRenderer))]
namespace DaltaRo.Droid
{
	/// <summary>
	/// Hosts a VelnelorPlayerView for VideoPlayerPanel; the panel's OnPlay, OnPause, OnResume and
	/// OnStop events drive the player, and VideoPlayerPanel.CurrentStatus follows them.
	/// </summary>
	public class VideoPlayerPanelAndroidRenderer : ViewRenderer<VideoPlayerPanel, VelnelorPlayerView>
	{
		private VelnelorPlayerView playerView;

		public VideoPlayerPanelAndroidRenderer()
		{

		}

		protected override void OnElementChanged(ElementChangedEventArgs<VideoPlayerPanel> e)
		{
			base.OnElementChanged(e);
			// Unhooking the old panel keeps it from driving this renderer's player after the
			// element is swapped.
			if (e.OldElement != null)
			{
				e.OldElement.OnPlay -= OnPlay;
				e.OldElement.OnPause -= OnPause;
				e.OldElement.OnResume -= OnResume;
				e.OldElement.OnStop -= OnStop;
			}
			if (e.NewElement != null)
			{
				// The player view is made once; a later element reuses it.
				if (Control == null)
				{
					playerView = new VelnelorPlayerView(Context);
					SetNativeControl(playerView);
				}
				e.NewElement.OnPlay += OnPlay;
				e.NewElement.OnPause += OnPause;
				e.NewElement.OnResume += OnResume;
				e.NewElement.OnStop += OnStop;
			}
		}

		/// <summary>
		/// Playing always reloads PlayUrl, as in the VideoPlayerPanel2 renderer.
		/// </summary>
		private void OnPlay(object sender, VideoItem item)
		{
			Handle(VideoPlayerStatus.Playing, () =>
			{
				playerView.VideoItem = item;
				// The player is stopped before the new source is set.
				playerView.Player.Stop();
				playerView.Player.SetDataSource(item.PlayUrl, null);
				playerView.Player.SetForceStartFlag(true);
				playerView.Player.Start();
			});
		}

		private void OnPause(object sender, VideoItem item)
		{
			Handle(VideoPlayerStatus.Pause, () => playerView.Player.Pause());
		}

		private void OnResume(object sender, VideoItem item)
		{
			Handle(VideoPlayerStatus.Playing, () => playerView.Player.Start());
		}

		private void OnStop(object sender, VideoItem item)
		{
			Handle(VideoPlayerStatus.Stop, () => playerView.Player.Stop());
		}

		private void Handle(VideoPlayerStatus status, Action action)
		{
			try
			{
				// An exception leaves CurrentStatus unchanged and is only traced, never rethrown
				// to the panel.
				action();
				VideoPlayerPanel.CurrentStatus = status;
			}
			catch (Exception ex)
			{
				TraceHelper.TraceError("Handle player event", ex);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The panel outlives this renderer (PlayerMonitor.PlayView), so its events leave it.
				if (Element != null)
				{
					Element.OnPlay -= OnPlay;
					Element.OnPause -= OnPause;
					Element.OnResume -= OnResume;
					Element.OnStop -= OnStop;
				}
				if (playerView != null)
				{
					playerView.Dispose();
					playerView = null;
				}
			}
			// Base disposal runs last, after the player view has been released.
			base.Dispose(disposing);
		}
	}
}
