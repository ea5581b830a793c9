/*
 * Builds a card that previews one video in a RelativeLayout. The thumbnail fills the card, and on
 * top of it sit a gradient strip with the title, a centred play icon, a bottom bar holding the
 * avatar, user name and action buttons, and a duration badge. Content arrives through bindings on
 * the BindingContext, and OnShare and OnPlay cast that context to VideoItem. Children are added in
 * drawing order, so later views paint over earlier ones, and views placed with RelativeToView must
 * follow the sibling they refer to. Settings.ControllerID is read once, in the constructor, so the
 * choice between the TV and edit buttons stays fixed for the card's lifetime.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;

namespace DaltaRo
{
	public class NewVideoPreviewView : RelativeLayout
	{
		/// <summary>
		/// Bound to ImageFilePath and stretched over the whole card as the bottom layer.
		/// </summary>
		MyImage2 videoImage;
		RoundView2 cornerDuration;
		VideoDurationView2 durationView;
		/// <summary>
		/// Size of the duration badge, which sits in the lower right corner, 10 units left of the
		/// right edge and 10 units above the bottom bar.
		/// </summary>
		const double duration_height = 22;
		const double duration_width = 50;

		Label titleLabel;
		BoxView bottomView;

		AvatarView2 profileImage;
		MyLabel usernameLabel;

		const double title_bg_height = 100;
		const double title_height = 20;
		/// <summary>
		/// Height of the bottom bar; the play icon and the badge subtract it so they stay clear of
		/// the bar.
		/// </summary>
		const double bottom_height = 40;

		const double profile_image_size = 25;
		const double share_image_size = 40;

		Image titleBackImage;
		Image playImage;
		const double play_image_size = 50;

		const double tv_image_size = 40;
		const double edit_image_size = 40;
		const double delete_image_size = 40;


		MyButton deleteButton;
		MyButton editButton;
		MyButton tvButton;
		MyButton shareButton;


		public NewVideoPreviewView()
		{
			videoImage = new MyImage2();
			this.videoImage.SetBinding(MyImage2.ImageSourceProperty, "ImageFilePath");

			this.durationView = new VideoDurationView2();

			this.cornerDuration = new RoundView2(this.durationView, 11, Color.FromHex("#1b1c1e").MultiplyAlpha(0.6), new Thickness(0));


			titleBackImage = new Image { Source = "gradient", HeightRequest = title_bg_height, Aspect = Aspect.Fill };

			titleLabel = new Label()
			{
				FontSize = 16,
				TextColor = Color.White,
				VerticalOptions = LayoutOptions.Center,
				VerticalTextAlignment = TextAlignment.Start,
				HeightRequest = title_height
			};
			titleLabel.SetBinding(Label.TextProperty, "Title");

			bottomView = new BoxView
				{
					BackgroundColor = Color.FromHex("#292a2f")
				};

			profileImage = new AvatarView2
			{
				WidthRequest = profile_image_size,
				HeightRequest = profile_image_size
			};
			profileImage.SetBinding(AvatarView2.ImageSourceProperty, "IconUrl");

			usernameLabel = new MyLabel()
			{
				TextColor = Color.White.MultiplyAlpha(0.7),
				FontSize = 14,
				VerticalTextAlignment = TextAlignment.Center,
				Lines = 1
			};
			usernameLabel.SetBinding(Label.TextProperty, "UserName");

			shareButton = new MyButton
				{
					Image = "Share"
				};
			shareButton.Clicked += (sender, e) =>
			{
				OnShare();
			};



			tvButton = new MyButton { Image = "TVIn" };
			// The image binding to TVInIcon replaces the initial "TVIn" image once the binding
			// resolves.
			tvButton.SetBinding(Button.ImageProperty, "TVInIcon");
			tvButton.Clicked += (sender, e) =>
			{
				OnTV();
			};


			playImage = new Image
			{
				Source = "Play2",
				Aspect = Aspect.AspectFit
			};



			deleteButton = new MyButton { Image = "Remove" };
			deleteButton.Clicked += (sender, e) =>
			{
				HandleDelete();
			};
			// The delete button shows or hides with CanDelete, and the edit button does the same
			// with CanEdit.
			deleteButton.SetBinding(VisualElement.IsVisibleProperty, "CanDelete");

			editButton = new MyButton { Image = "TVOut" };
			editButton.Clicked += (sender, e) =>
			{
				HandleEdit();
			};
			editButton.SetBinding(VisualElement.IsVisibleProperty, "CanEdit");


			// Added first so every other child draws above the thumbnail.
			this.Children.Add(videoImage,
				Constraint.RelativeToParent((parent) =>
				{
					return 0;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					return 0;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					return parent.Width;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					return parent.Height;
				}));





			this.Children.Add(titleBackImage,
				Constraint.RelativeToParent((parent) =>
				{
					return 0;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					return 0;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					return parent.Width;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					// Height comes from HeightRequest instead of a measurement, so the gradient is
					// always 100 tall and the title is always 20 tall.
					return titleBackImage.HeightRequest;
				}));


			this.Children.Add(titleLabel,
				Constraint.RelativeToParent((parent) =>
				{
					return 10;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					return 5;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					return parent.Width;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					return titleLabel.HeightRequest;
				}));

			this.Children.Add(playImage,
				Constraint.RelativeToParent((parent) =>
				{
					return (parent.Width - play_image_size) / 2;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					// Centres the icon over the area above the bar, for example (300 - 50 - 40) /
					// 2 = 105 on a card 300 tall.
					return (parent.Height - play_image_size - bottom_height) / 2;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					return play_image_size;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					return play_image_size;
				}));

			this.Children.Add(bottomView,
				Constraint.RelativeToParent((parent) =>
				{
					return 0;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					// Pins the bar to the bottom edge, for example at 300 - 40 = 260.
					return parent.Height - bottom_height;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					return parent.Width;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					return bottom_height;
				}));


			this.Children.Add(profileImage,
				Constraint.RelativeToParent((parent) =>
				{
					return 10;
				}),
				Constraint.RelativeToView(this.bottomView, (parent, sibbling) =>
				{
					// Centres the avatar vertically in the bar, for example 260 + (40 - 25) / 2 =
					// 267.5; the user name uses the same Y.
					return sibbling.Y + (sibbling.Height - profile_image_size) / 2;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					return profile_image_size;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					return profile_image_size;
				}));


			// Space kept free to the right of the user name. The base is 45, plus 50 when
			// ControllerID > 0, plus 90, so the total is 135 or 185. On a card 400 wide with
			// ControllerID 0, the label gets 400 - 25 - 15 - 135 = 225.
			double username_width_off = 10 + 10 + 15 + 10;
			if (Settings.ControllerID > 0)
			{
				username_width_off += 50;
			}
			username_width_off += (40 * 2 + 10);

			this.Children.Add(usernameLabel,
				Constraint.RelativeToParent((parent) =>
				{
					return 40;
				}),
				Constraint.RelativeToView(this.bottomView, (parent, sibbling) =>
				{
					return sibbling.Y + (sibbling.Height - profile_image_size) / 2;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					return parent.Width - profile_image_size - 15 - username_width_off;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					return profile_image_size;
				}));


			this.Children.Add(shareButton,
				Constraint.RelativeToParent((parent) =>
				{
					// The share button anchors the right end of the row, for example at X = 400 -
					// 5 - 40 = 355.
					return parent.Width - 5 - share_image_size;
				}),
				Constraint.RelativeToView(this.bottomView, (parent, sibbling) =>
				{
					return sibbling.Y + (sibbling.Height - share_image_size) / 2;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					return share_image_size;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					return share_image_size;
				}));



			// Only one of the two buttons is placed in the row: the TV button when ControllerID >
			// 0, otherwise the edit button. Each one sits 5 units left of the share button, for
			// example at 355 - 5 - 40 = 310.
			if (Settings.ControllerID > 0)
			{
				this.Children.Add(tvButton,
					 Constraint.RelativeToView(this.shareButton, (parent, sibbling) =>
					 {
						 return sibbling.X - 5 - tv_image_size;
					 }),
					 Constraint.RelativeToView(this.bottomView, (parent, sibbling) =>
					 {
						 return sibbling.Y + (sibbling.Height - tv_image_size) / 2;
					 }),
					 Constraint.RelativeToParent((parent) =>
					 {
						 return tv_image_size;
					 }),
					 Constraint.RelativeToParent((parent) =>
					 {
						 return tv_image_size;
					 }));
			}
			else
			{
				this.Children.Add(editButton,
					Constraint.RelativeToView(this.shareButton, (parent, sibbling) =>
					{
						return sibbling.X - 5 - edit_image_size;
					}),
					Constraint.RelativeToView(this.bottomView, (parent, sibbling) =>
					{
						return sibbling.Y + (sibbling.Height - edit_image_size) / 2;
					}),
					Constraint.RelativeToParent((parent) =>
					{
						return edit_image_size;
					}),
					Constraint.RelativeToParent((parent) =>
					{
						return edit_image_size;
					}));
			}


			// Picks the button that was actually added, so the delete button's constraint points
			// at a view that is in the layout.
			View mostRight = Settings.ControllerID > 0 ? (tvButton as View) : editButton;


			this.Children.Add(deleteButton,
				Constraint.RelativeToView(mostRight, (parent, sibbling) =>
				{
					// Continues the chain to the left, for example 310 - 5 - 40 = 265.
					return sibbling.X - 5 - delete_image_size;
				}),
				Constraint.RelativeToView(this.bottomView, (parent, sibbling) =>
				{
					return sibbling.Y + (sibbling.Height - delete_image_size) / 2;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					return delete_image_size;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					return delete_image_size;
				}));




			this.Children.Add(cornerDuration,
				Constraint.RelativeToParent((parent) =>
				{
					return parent.Width - duration_width - 10;
				}),
				Constraint.RelativeToView(this.bottomView, (parent, sibbling) =>
				{
					// For example, 300 - 40 - 22 - 10 = 228 on a card 300 tall.
					return parent.Height - sibbling.Height - duration_height - 10;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					return duration_width;
				}),
				Constraint.RelativeToParent((parent) =>
				{
					return duration_height;
				}));


			// Only a tap on the play icon starts playback; the rest of the card does not.
			var tapGesture = new TapGestureRecognizer();
			tapGesture.Tapped += (s, e) =>
			{
				OnPlay();

			};
			tapGesture.NumberOfTapsRequired = 1;
			this.playImage.GestureRecognizers.Add(tapGesture);


			var tapGesture2 = new TapGestureRecognizer();
			tapGesture2.Tapped += (s, e) =>
			{

			};
			this.GestureRecognizers.Add(tapGesture2);
		}

		/// <summary>
		/// Raised by both the edit button and the TV button. The sender is this card and the event
		/// args are null, so handlers can only tell the two buttons apart through state they read
		/// themselves.
		/// </summary>
		public event EventHandler OnEdit;

		public event EventHandler OnDelete;

		/// <summary>
		/// Shows the loader, then hides it on both the normal path and the exception path. When no
		/// ISns implementation is registered, nothing is shared or logged. When the BindingContext
		/// is not a VideoItem, reading its members throws, and the catch block traces the error.
		/// </summary>
		void OnShare()
		{
			try
			{
				LoadingHelper.Show();

				var sns = DependencyService.Get<ISns>();
				if (sns != null)
				{
					var item = this.BindingContext as VideoItem;

					var parameters = GetParameters(item);
					// The share_begin event is logged before the share request is made, so it is
					// recorded even if Share fails.
					EventHelper.Log("share_begin", parameters);

					string shareUrl = "http://www.videoshare.example/Mobile/MobileVideo/{0}?gid={1}&eid={2}";
					// Placeholders {0}, {1} and {2} take the video's PlayID, the GymID and the
					// UserID, in that order.
					shareUrl = string.Format(shareUrl, item.PlayID, Settings.GymID, Settings.UserID);
					sns.Share(item, shareUrl);
				}

				LoadingHelper.Hide();
			}
			catch (Exception ex)
			{
				TraceHelper.TraceError("Share video", ex);

				LoadingHelper.Hide();
			}
		}

		/// <summary>
		/// Builds the analytics key/value set, with each value rendered by ToString. The item must
		/// not be null.
		/// </summary>
		static Dictionary<string, string> GetParameters(VideoItem item)
		{
			Dictionary<string, string> parameters = new Dictionary<string, string>();

			parameters.Add("playid", item.PlayID.ToString());
			parameters.Add("duration", item.Duration.ToString());
			parameters.Add("userid", Settings.UserID.ToString());
			parameters.Add("gid", Settings.GymID.ToString());

			return parameters;
		}

		/// <summary>
		/// Raises OnEdit, the same event the edit button raises, rather than a separate event.
		/// </summary>
		void OnTV()
		{
			if (this.OnEdit != null)
			{
				this.OnEdit(this, null);
			}
		}

		void HandleEdit()
		{
			if (this.OnEdit != null)
			{
				this.OnEdit(this, null);
			}
		}

		void HandleDelete()
		{
			if (this.OnDelete != null)
			{
				this.OnDelete(this, null);
			}
		}

		/// <summary>
		/// Does nothing when the BindingContext is not a VideoItem. Playback starts before the
		/// "play" event is logged, and any exception from either step is traced and not rethrown.
		/// </summary>
		void OnPlay()
		{
			try
			{
				var item = this.BindingContext as VideoItem;
				if (item != null)
				{
					PlayerMonitor2.Play(item);

					// Builds the same four keys as GetParameters, but inline.
					Dictionary<string, string> parameters = new Dictionary<string, string>();
					parameters.Add("playid", item.PlayID.ToString());
					parameters.Add("duration", item.Duration.ToString());
					parameters.Add("gid", Settings.GymID.ToString());
					parameters.Add("userid", Settings.UserID.ToString());

					EventHelper.Log("play", parameters);
				}
			}
			catch (Exception ex)
			{
				TraceHelper.TraceError("On play", ex);
			}
		}
	}
}
