/*
 * Signs a new member in, opens the profile and works its actions through console commands. Dialog
 * answers and scanned codes are passed as the input the devices read, and the results are checked
 * on screen, in what the app prints and in Settings.
 */
using Xunit;
using static DaltaRo.Tests.AppHost;

namespace DaltaRo.Tests
{
	/// <summary>
	/// J10-J14: the profile, inviting friends, logging out, becoming admin and the side menu.
	/// </summary>
	[Collection(ServerCollection.Name)]
	public class ProfileTests
	{
		[Fact]
		public void ProfileShowsTheGymAndThePersonalInvitationCode()
		{
			Member("Wang");
			string screen = Tap("toolbar: Profile");

			Assert.Contains("label: DaltaRo Gym", screen);
			Assert.Matches("^[0-9A-Z]{6}$", Settings.InviteCode);
			// The code's label must come on the line right after the 个人邀请码 heading.
			Assert.Matches(@"个人邀请码\n\[\d+\] label: " + Settings.InviteCode, screen);
		}

		[Fact]
		public void InvitingFriendsSharesTheCodeToWeChatSessionAndMoments()
		{
			Member();
			Tap("toolbar: Profile");

			// Printed captures what the share prints to the console.
			string session = Printed(() => Tap("WeixinSession"));
			Assert.Contains("[share] to Weixin: text: DaltaRo Gym视频社区上线啦", session);
			Assert.Contains("我的邀请码是[" + Settings.InviteCode + "]; title: 加入DaltaRo Gym视频社区; image: Icon-60", session);
			string circle = Printed(() => Tap("WeixinCircle"));
			Assert.Contains("[share] to WeixinCircle: text: DaltaRo Gym视频社区上线啦", circle);
			Assert.Contains("; title: 加入DaltaRo Gym视频社区; image: Icon-60", circle);
		}

		[Fact]
		public void LoggingOutForgetsTheUserAndShowsTheLoginPage()
		{
			Member();
			Tap("toolbar: Profile");
			Tap("登出");
			// tap 1 takes the first choice of the prompt that 登出 raises.
			string screen = Do("tap 1");

			Assert.Contains("--- LoginPage ---", screen);
			Assert.Equal(0, Settings.UserID);
			Assert.Equal(0, Settings.GymID);
			// A restart that keeps the settings still shows the login page, so the logout was
			// stored.
			Assert.Contains("--- LoginPage ---", Start(fresh: false));
		}

		[Fact]
		public void BecomingAdminTakesTheScannedAdminToken()
		{
			Member();
			Tap("toolbar: Profile");
			Tap("成为管理员");
			// NOT-A-TOKEN is the text the camera reads; the next tap 1 closes the error.
			Assert.Contains("未能识别到有效的二维码", Do("tap 1", "NOT-A-TOKEN"));
			Do("tap 1");
			// A rejected code leaves ControllerID at 0.
			Assert.Equal(0, Settings.ControllerID);

			Tap("成为管理员");
			Assert.Contains("您已经成为管理员", Do("tap 1", "ADMIN-TOKEN-1"));
			Assert.True(Settings.ControllerID > 0);
		}

		[Fact]
		public void SideMenuListsTheTvsAndTheVersion()
		{
			Member();
			string screen = Do("menu");

			Assert.Contains("--- MasterPage", screen);
			Assert.Contains("label: 最新视频", screen);
			// The menu shows the app version with its build number in parentheses.
			Assert.Contains("label: 版本号： 1.0 (1)", screen);
		}
	}
}
