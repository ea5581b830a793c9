using Xamarin.Forms;
using Xunit;
using static DaltaRo.Tests.AppHost;

namespace DaltaRo.Tests
{
	/// <summary>
	/// J0-J2: the start, WeChat login and joining the gym, through MainActivity on the host stand-in.
	/// </summary>
	[Collection(ServerCollection.Name)]
	public class StartTests
	{
		[Fact]
		public void FirstPageFollowsTheStoredUserAndGym()
		{
			Assert.Contains("--- LoginPage ---", Start());

			Settings.UserID = 5;
			Assert.Contains("--- InvitationPage ---", Start(fresh: false));

			Settings.GymID = 1;
			Assert.Contains("--- NewVideoPage", Start(fresh: false));
		}

		[Fact]
		public void WeChatLoginRegistersTheUserAndAsksForTheInvitationCode()
		{
			Start();
			// The login button spans the 360-point screen and keeps its 50 points of height.
			var login = ((AbsoluteLayout)((ContentPage)Application.Current.MainPage).Content).Children[1];
			Assert.Equal(new Size(360, 50), login.Bounds.Size);
			string screen = Tap("使用微信登录", "Li Lei", "wx-login-1", "http://img/li.png");

			Assert.Contains("--- InvitationPage ---", screen);
			Assert.True(Settings.UserID > 0);
			Assert.Equal("Li Lei", Settings.UserName);
		}

		[Fact]
		public void JoiningTheGymChecksTheCode()
		{
			Start();
			Tap("使用微信登录", "Han Mei", "wx-join-1", "http://img/han.png");

			Assert.Contains("请输入邀请码", Do("complete " + Number("输入邀请码")));
			Do("tap 1");
			Type("输入邀请码", "NOT-A-CODE");
			Assert.Contains("邀请码错误", Do("complete " + Number("输入邀请码")));
			Do("tap 1");
			Type("输入邀请码", "GYM2024");
			string screen = Do("complete " + Number("输入邀请码"));

			Assert.Contains("--- NewVideoPage", screen);
			Assert.Equal(1, Settings.GymID);
		}
	}
}
