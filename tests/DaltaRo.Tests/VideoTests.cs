using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xunit;
using static DaltaRo.Tests.AppHost;

namespace DaltaRo.Tests
{
	/// <summary>
	/// J3-J9: the gym's videos, publishing and the upload queue.
	/// </summary>
	[Collection(ServerCollection.Name)]
	public class VideoTests
	{
		readonly ServerFixture server;

		public VideoTests(ServerFixture server)
		{
			this.server = server;
		}

		/// <summary>
		/// A member publishes a video, which is uploaded; the screen is the gym's latest videos.
		/// </summary>
		static string Published(string title)
		{
			Member();
			Publish(title);
			WaitFor(() => VideoManager.GetUploadingVideo(Settings.UserID).Count == 0);
			Do("back");
			return Refreshed(title);
		}

		[Fact]
		public void PublishingUploadsTheVideoAndAsksForATitle()
		{
			Member();
			string file = Path.Combine(Path.GetTempPath(), "publish-" + Guid.NewGuid() + ".mp4");
			File.WriteAllBytes(file, Enumerable.Range(0, 500000).Select(i => (byte)i).ToArray());
			Tap("image: Add", file);
			Assert.Contains("请输入视频名称", Tap("toolbar: 保存"));
			Do("tap 1");
			Type("输入名称", "Squat");
			Assert.Contains("--- UploadPage", Tap("toolbar: 保存"));

			var item = VideoManager.GetVideoItems().Single(v => v.Title == "Squat");
			Assert.True(item.PlayID > 0);
			string screen = WaitFor(() => VideoManager.GetUploadingVideo(Settings.UserID).Count == 0);
			Assert.DoesNotContain("Squat", screen);
			var uploaded = Cloud(item.FileName);
			Assert.Equal(500000, uploaded.fileSize);
			Assert.Equal((int)VideoStatus.Success, uploaded.status);
		}

		[Fact]
		public void LatestVideosLoadRefreshAndPageOn()
		{
			Published("Lunge");
			Publish("Plank");
			WaitFor(() => VideoManager.GetUploadingVideo(Settings.UserID).Count == 0);
			Do("back");
			Do("refresh " + Number("] list"));
			string screen = WaitFor(() => Screen().Contains("label: Plank"));

			Assert.True(screen.IndexOf("Plank") < screen.IndexOf("Lunge"), screen);
			Assert.Contains("点击获取更多", screen);
			Assert.Contains("Lunge", Tap("点击获取更多"));

			// A first page with no videos stores no ids; a later page's ids then stand alone.
			Settings.NewVideoIDs = null;
			Task.Run(() => GymManager.LoadVideoItems(Settings.GymID, 1, 1)).Wait();
			Assert.Single(GymManager.GetVideoItems());
		}

		[Fact]
		public void LatestVideosShowTheThumbnailAndTheUploadersAvatar()
		{
			Published("Deadlift");
			string screen = null;
			string printed = Printed(() =>
			{
				Member("Other");
				Refreshed("Deadlift");
				screen = WaitFor(() => Screen().Contains("image: 320x180"));
			});

			// The thumbnail the server stores, above the title; the uploader's icon URL can't be reached.
			Assert.Matches(@"image: 320x180\n(.*\n)*.*label: Deadlift\n(.*\n)*.*image: none\n.*label: Member\n", screen);
			Assert.DoesNotContain("LogError", printed);
		}

		[Fact]
		public void PlayingAVideoDrivesTheCloudPlayer()
		{
			Published("Row");
			string reached = Reached(() => Tap("image: Play2"));

			Assert.Contains("VodPlayer.setDataSource (Ljava/lang/String;Ljava/lang/String;)V", reached);
			Assert.Contains("VodPlayer.start ()V", reached);

			// Played again after a tap on its row stopped it, the video keeps the cell's one panel.
			TapRow("view: VideoPlayerPanel2");
			Assert.Contains("VodPlayer.start ()V", Reached(() => Tap("image: Play2")));
			Assert.Single(((Layout<View>)Rows().First().View).Children.OfType<VideoPlayerPanel2>());

			// Rows that a refresh replaces no longer follow the play events.
			int followers = PlayFollowers();
			var shown = Rows().First();
			Do("refresh " + Number("] list"));
			WaitFor(() => Rows().First() != shown);
			Assert.Equal(followers, PlayFollowers());
		}

		/// <summary>
		/// The latest videos' rows, as the list shows them.
		/// </summary>
		static IEnumerable<ViewCell> Rows()
		{
			var page = (ContentPage)((NavigationPage)((MasterDetailPage)Application.Current.MainPage).Detail).CurrentPage;
			var list = ((Layout<View>)page.Content).Children.OfType<ListView>().Single();
			return ((ITemplatedItemsView<Cell>)list).TemplatedItems.OfType<ViewCell>();
		}

		/// <summary>
		/// How many handlers the play events reach.
		/// </summary>
		static int PlayFollowers()
		{
			var handlers = (Delegate)typeof(PlayerMonitor2).GetField("OnPlay", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			return handlers?.GetInvocationList().Length ?? 0;
		}

		[Fact]
		public void SharingAVideoSendsItsLinkToWeChat()
		{
			Published("Dip");

			Assert.Contains("[share] to Weixin, WeixinCircle: text: Dip; title: Dip; url: http://www.videoshare.example/Mobile/MobileVideo/", Printed(() => Tap("button: Share")));
		}

		[Fact]
		public void DeletingAVideoAsksAndRemovesItFromTheGym()
		{
			Published("Curl");
			Assert.Contains("确实要删除Curl?", Tap("button: Remove"));
			Do("tap 2");
			Assert.Contains("Curl", Do("refresh " + Number("] list")));

			Tap("button: Remove");
			Do("tap 1");
			Assert.DoesNotContain("Curl", Do("refresh " + Number("] list")));
		}

		[Fact]
		public void EditingAVideoSavesTitleAndDescription()
		{
			Published("Press");
			Tap("button: TVOut");
			Type("输入名称", "Overhead press");
			Type("editor", "Strict form");
			Tap("toolbar: 保存");

			Do("refresh " + Number("] list"));
			Assert.Contains("Overhead press", WaitFor(() => Screen().Contains("Overhead press")));
			Assert.Equal("Strict form", VideoManager.GetVideoItems().Single(v => v.Title == "Overhead press").Description);
		}

		[Fact]
		public void UploadQueueRetriesAnUploadCutOffByTheServerAndDeletesWithTheCloudFile()
		{
			Member();
			// The server stops once the first block has arrived, and comes back with the part it has.
			int blocks = 0;
			EventHandler<VelnelorManager.UploadProcessEventArgs> stop = (s, e) => { if (Interlocked.Increment(ref blocks) == 1) server.Stop(); };
			VelnelorManager.OnUploadProcessChanged += stop;
			Publish("Pull up", 40000000);
			var item = VideoManager.GetVideoItems().Single(v => v.Title == "Pull up");
			WaitFor(() => !VelnelorManager.HasUploadTasks(item));
			VelnelorManager.OnUploadProcessChanged -= stop;
			Assert.Equal((int)VideoStatus.UploadFail, VideoManager.GetVideoItemByPlayId(item.PlayID).Status);
			server.Start();

			Start(fresh: false);
			Assert.NotEqual((int)VideoStatus.Success, VideoManager.GetVideoItemByPlayId(item.PlayID).Status);
			Tap("image: Inprogress");
			Assert.Contains("视频未发布成功", WaitFor(() => Screen().Contains("视频未发布成功")));
			Do("tap 1");
			WaitFor(() => Cloud(item.FileName)?.status == (int)VideoStatus.Success);
			Assert.Equal(40000000, Cloud(item.FileName).fileSize);

			Do("tap " + (Number("action: 删除")));
			Do("tap 1");
			WaitFor(() => Cloud(item.FileName) == null);
			Assert.Null(VideoManager.GetVideoItemByPlayId(item.PlayID));
			Assert.Null(Cloud(item.FileName));
		}

		[Fact]
		public void RestartingAnUploadKeepsTheNewUploadQueuedUntilTheFileIsWhole()
		{
			Member();
			// The upload starts again once its first block has arrived.
			int blocks = 0;
			EventHandler<VelnelorManager.UploadProcessEventArgs> restart = (s, e) => { if (Interlocked.Increment(ref blocks) == 1) VelnelorManager.StartUpload(Database.GetItem<VideoItem>(e.Id)); };
			VelnelorManager.OnUploadProcessChanged += restart;
			Publish("Jump rope", 40000000);
			var item = VideoManager.GetVideoItems().Single(v => v.Title == "Jump rope");
			WaitFor(() => !VelnelorManager.HasUploadTasks(item));
			VelnelorManager.OnUploadProcessChanged -= restart;

			Assert.True(blocks > 1);
			Assert.Equal((int)VideoStatus.Success, Cloud(item.FileName).status);
		}

		/// <summary>
		/// The media host's record of an uploaded file, or null when it has none.
		/// </summary>
		static Velnelor.Cloud.FileInfo Cloud(string fileName)
		{
			try
			{
				return System.Threading.Tasks.Task.Run(() => JsonHelper3.GetAsync<Velnelor.Cloud.FileInfo>("http://access.mediahost.example/query?fileName=" + fileName)).Result;
			}
			catch (AggregateException)
			{
				return null;
			}
		}
	}
}
