/*
 * Shows a dark page where the user types an invitation code to join a gym. The entry sits centred
 * in a RelativeLayout, with a lock icon and prompt row placed one entry height above it. Finishing
 * the entry runs VerifyInviteCode, which trims the code and sends it with the user id to
 * UserService.JoinGym. A positive gym id is stored in Settings, logged as a join_gym event, and
 * the app's main page is replaced; a thrown join shows an error alert.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DaltaRo
{
	public class InvitationPage : MyContentPage
	{
		Entry inviteEntry;
		RelativeLayout layout;
		const double entry_height = 50.0;
		const double entry_width = 250.0;

		StackLayout titleLayout;
		Image lockImage;
		Label titleLabel;


		public InvitationPage()
		{
			BackgroundColor = Color.FromHex("#292a2f");
			this.inviteEntry = new Entry {
				Placeholder = "输入邀请码",
				PlaceholderColor = Color.Gray,
				TextColor = Color.Yellow.MultiplyAlpha(0.5),
				FontSize = 24,
				BackgroundColor = Color.FromHex("#1b1c1e"),
				HorizontalTextAlignment = TextAlignment.Center
			};
			// Completed fires when the user finishes editing, and it is the only trigger for
			// verification on this page.
			inviteEntry.Completed += (sender, e) =>
			{
				VerifyInviteCode();
			};
			layout = new RelativeLayout();
			layout.Children.Add(inviteEntry,
							 Constraint.RelativeToParent((parent) =>
							 {
								 // Centres the 250 by 50 entry; on a 400 by 600 parent it sits at
								 // x 75, y 275.
								 return (parent.Width - entry_width) / 2.0;
							 }),
							 Constraint.RelativeToParent((parent) =>
							 {
								 return (parent.Height - entry_height) / 2.0;
							 }),
							 Constraint.RelativeToParent((parent) => { return entry_width; }),
							 Constraint.RelativeToParent((parent) => { return entry_height; })
					);


			this.lockImage = new Image {
				Aspect = Aspect.AspectFit,
				Source = "Lock",
				HorizontalOptions = LayoutOptions.EndAndExpand,
				VerticalOptions = LayoutOptions.Center,
				WidthRequest = 16,
				HeightRequest = 16
			};
			this.titleLabel = new Label {
				Text = "请输入邀请码    ",
				FontSize = 16,
				TextColor = Color.White,
				HorizontalOptions = LayoutOptions.StartAndExpand,
				VerticalOptions = LayoutOptions.Center,
				VerticalTextAlignment = TextAlignment.Center,
			};
			this.titleLayout = new StackLayout { 
				Orientation = StackOrientation.Horizontal,
				Children = { this.lockImage, this.titleLabel }
			};

			layout.Children.Add(titleLayout,
							 Constraint.RelativeToParent((parent) =>
							 {
								 return parent.X;
							 }),
							 Constraint.RelativeToView(inviteEntry, (parent, sibbling) =>
							 {
								 // The row's top is the entry's Y minus 50, so its 50-high band
								 // ends exactly at the entry's top edge.
								 return sibbling.Y - entry_height;
							 }),
							 Constraint.RelativeToParent((parent) => { return parent.Width; }),
							 Constraint.RelativeToParent((parent) => { return entry_height; })
					);

			Content = layout;
		}

		/// <summary>
		/// Runs fire-and-forget from the Completed handler, so the outer catch is what logs any
		/// escaping error and hides the loading indicator.
		/// </summary>
		private async void VerifyInviteCode() 
		{
			try {
				if (!string.IsNullOrEmpty(inviteEntry.Text)) {
					LoadingHelper.Show();

					var code = inviteEntry.Text.Trim();
					// Whitespace-only input passes the first check but fails here, so the
					// indicator is shown and hidden with no alert.
					if (!string.IsNullOrEmpty (code)) {
						try {

							var gid = await UserService.JoinGym(Settings.UserID, code);
							// A gid of zero or less counts as no join: no alert, the page stays,
							// and the indicator is hidden after the try.
							if (gid > 0) {
								Settings.GymID = gid;

								var dict = new Dictionary<string, string>();
								dict.Add("gid", gid.ToString());
								dict.Add("userid", Settings.UserID.ToString());
								EventHelper.Log("join_gym", dict);
								Application.Current.MainPage = new MainPage();
							}	
						} catch (Exception) {
							// Hides before the alert so the indicator doesn't cover it; Hide runs
							// again after the try, so it is called twice on this path.
							LoadingHelper.Hide();
							await DisplayAlert("发生错误", "邀请码错误，请重新输入", "Ok");
						}
					}
					LoadingHelper.Hide();
				} else {
					await DisplayAlert ("提示", "请输入邀请码", "Ok");
				}
			} catch (Exception ex) {
				TraceHelper.TraceError("Verify invite code", ex);
				LoadingHelper.Hide();
			}
		}


	}
}
