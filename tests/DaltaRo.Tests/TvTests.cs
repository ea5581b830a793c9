/*
 * Tests that drive the app's text screens to pair TVs, publish videos to a TV's playlist and edit
 * those playlists, checking both the screens and the playlist order stored on the back end. The
 * helpers build on one another: Paired signs in as admin and pairs a TV, and PlayingOn pairs a TV,
 * publishes each title to it, waits until every title has a play URL, then opens the TV's page.
 * PlayOrder and PlayId turn the back end's playlist and a title into comparable PlayID strings.
 * All tests share the ServerCollection fixture.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xunit;
using static DaltaRo.Tests.AppHost;

namespace DaltaRo.Tests
{
	/// <summary>
	/// J0's admin part and J15-J21: the gym's TVs and their playlists.
	/// </summary>
	[Collection(ServerCollection.Name)]
	public class TvTests
	{
		/// <summary>
		/// An admin pairs a TV (1001, named Hall TV, unless told); the screen is the TV's page.
		/// </summary>
		static string Paired(string tv = "1001", string name = "Hall TV")
		{
			Admin();
			Do("menu");
			TapRow("添加新的设备", tv);
			Type("输入设备名称", name);
			return Tap("button: 确认");
		}

		/// <summary>
		/// A TV's playlist on the back end (1001's unless told), as PlayIDs in their order.
		/// </summary>
		static string PlayOrder(int tv = 1001)
		{
			// The async fetch runs on the thread pool and is blocked on with Result. Single throws
			// if the controller has no playlist for this device, or has more than one.
			var playlists = Task.Run(() => JsonHelper3.GetAsync<GetPlaylistResponse[]>("http://www.fitvideo.example:8088/FitVideo.svc/PlayList/All/" + Settings.ControllerID)).Result;
			return playlists.Single(p => p.DeviceID == tv).playOrder;
		}

		/// <summary>
		/// Max picks the highest PlayID among videos with this title, so a repeated title still
		/// gives one id. Max throws if no video has the title.
		/// </summary>
		static int PlayId(string title) => VideoManager.GetVideoItems().Where(v => v.Title == title).Max(v => v.PlayID);

		/// <summary>
		/// Publishes the videos to Hall TV's playlist and opens the TV's page.
		/// </summary>
		static string Playing(params string[] titles) => PlayingOn("1001", "Hall TV", titles);

		static string PlayingOn(string tv, string name, params string[] titles)
		{
			Paired(tv, name);
			foreach (string title in titles)
			{
				Publish(title, 100000, name);
				// Each publish waits until none of the user's uploads is still in the Uploading
				// status before going back, so the next publish starts from the previous screen.
				WaitFor(() => VideoManager.GetUploadingVideo(Settings.UserID).All(v => v.Status != (int)VideoStatus.Uploading));
				Do("back");
			}
			Resume();
			// A title with a play URL has finished processing, so the TV's page can list it.
			WaitFor(() => titles.All(t => VideoManager.GetVideoItems().Any(v => v.Title == t && !string.IsNullOrEmpty(v.PlayUrl))));
			Do("menu");
			return TapRow("label: " + name);
		}

		[Fact]
		public void PairingATvScansItsCodeAndNamesIt()
		{
			Admin();
			Do("menu");
			// A scanned code that is not a TV's brings up the error dialog, which "tap 1" then
			// answers.
			Assert.Contains("无法检测当前设备", TapRow("添加新的设备", "not a tv"));
			Do("tap 1");
			Do("menu");
			TapRow("添加新的设备", "1001");
			Type("输入设备名称", "Hall TV");
			string screen = Tap("button: 确认");

			Assert.Contains("--- DevicePage: Hall TV ---", screen);
			Assert.Contains("label: Hall TV", Do("menu"));
		}

		[Fact]
		public void RenamingATvKeepsTheNewName()
		{
			Paired();
			Do("menu");
			// The item numbered one past the TV's label opens the name prompt for that TV.
			Do("tap " + (Number("label: Hall TV") + 1));
			Type("输入设备名称", "Front TV");
			Tap("button: 确认");

			// Start with fresh set to false restarts the app on its stored data, so the new name
			// must have been saved.
			Assert.Contains("label: Front TV", Start(fresh: false) + Do("menu"));
		}

		[Fact]
		public void TvPageShowsItsStatusAndPlaylist()
		{
			string screen = Playing("Box jump");

			Assert.Contains("已成功匹配播放设备", screen);
			Assert.Contains("label: Box jump", screen);
			Assert.Contains("label: 共有1个视频", screen);
		}

		[Fact]
		public void PreviewingATvVideoPlaysItOnThePhoneAfterItsPageComesBack()
		{
			Playing("Burpee");
			Do("menu");
			TapRow("label: 最新视频");
			Do("menu");
			TapRow("label: Hall TV");
			string reached = null;
			string printed = Printed(() => reached = Reached(() => TapIn("label: Burpee", "tap: StackLayout")));

			Assert.Contains("view: VideoPlayerPanel", Screen());
			Assert.Contains("VodPlayer.setDataSource (Ljava/lang/String;Ljava/lang/String;)V", reached);
			Assert.Contains("VodPlayer.start ()V", reached);
			Assert.DoesNotContain("LogError", printed);
		}

		[Fact]
		public void ReorderingMovesAVideoToTheTop()
		{
			Playing("First", "Second");
			// This compares positions in the comma-separated order string, so before the reorder
			// First's id comes ahead of Second's.
			Assert.True(PlayOrder().IndexOf(PlayId("First").ToString()) < PlayOrder().IndexOf(PlayId("Second").ToString()));
			Assert.Contains("=== sheet: 调整播放顺序 ===", TapIn("label: Second", "action: 排序"));
			Tap("置顶");

			// After 置顶, Second's id heads the list, followed by a comma.
			Assert.StartsWith(PlayId("Second") + ",", PlayOrder());
		}

		[Fact]
		public void RemovingAVideoTakesItOffThePlaylist()
		{
			PlayingOn("1002", "Side TV", "Sprint");
			Assert.Equal(PlayId("Sprint").ToString(), PlayOrder(1002));
			Assert.Contains("确实要删除Sprint?", TapIn("label: Sprint", "action: 删除"));
			Do("tap 1");

			// The back end reports an emptied playlist as "0".
			Assert.Equal("0", PlayOrder(1002));
			Assert.DoesNotContain("label: Sprint", Screen());

			// The emptied playlist takes the next video published to it.
			Publish("Sprint again", 100000, "Side TV");
			Assert.Equal(PlayId("Sprint again").ToString(), PlayOrder(1002));
		}

		[Fact]
		public void EditingAVideoChoosesTheTvsThatPlayIt()
		{
			Paired();
			Publish("Swing", 100000, "Hall TV");
			Assert.Contains(PlayId("Swing").ToString(), PlayOrder().Split(','));
			Do("menu");
			TapRow("label: 最新视频");
			Refreshed("Swing");
			Tap("button: TVIn");
			// The item numbered one before Hall TV's label toggles that TV off for this video.
			Do("tap " + (Number("label: Hall TV") - 1));
			// The phone turns and back before the save; the choice stays.
			Application.Current.MainPage.Navigation.ModalStack.Last().Layout(new Rectangle(0, 0, 640, 360));
			Tap("toolbar: 保存");

			Assert.DoesNotContain(PlayId("Swing").ToString(), PlayOrder().Split(','));
		}

		[Fact]
		public void SleepStopsTheTvPreviewAndResumeReloadsTheTvs()
		{
			Playing("Squat jump");
			// Tapping the row starts the preview, so the resume has a player to stop.
			Tap("tap: StackLayout");
			// The Monitor table is emptied before Resume, so the wait below can pass only once the
			// device record has been loaded again after the resume.
			Database.ClearTable<Monitor>();
			string reached = Reached(() => Resume());

			Assert.Contains("VodPlayer.stop ()V", reached);
			WaitFor(() => Database.GetDeviceByDeviceId(1001) != null);
			Assert.Equal("Hall TV", Database.GetDeviceByDeviceId(1001).DeviceName);
		}
	}
}
