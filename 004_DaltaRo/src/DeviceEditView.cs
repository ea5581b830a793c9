/*
 * Builds the device-naming form as a centered white card. It stacks title and hint labels, a
 * rounded name entry, a thin divider and a confirm button with 10 units of spacing. The labels,
 * entry and button are public fields so a hosting page such as DeviceEditPage can replace texts
 * and attach handlers. The view wires no events itself.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DaltaRo
{
	public class DeviceEditView : ScrollView
	{
		/// <summary>
		/// Default texts set below are overwritten by DeviceEditPage.EditDevice.
		/// </summary>
		public Label TitleLabel, MoreLabel;
		public MyEntry NameEntry;
		public MyButton SaveButton;
		BoxView line;

		public DeviceEditView()
		{
			BackgroundColor = Color.Transparent;

			TitleLabel = new Label { Text = "识别成功，请命名设备", TextColor = Color.FromHex("#1db848"), FontSize = 18, HorizontalOptions = LayoutOptions.Center };
			MoreLabel = new Label { Text = "建议根据摆放位置命名，名称可随时更改", TextColor = Color.FromHex("#808080"), FontSize = 14, HorizontalOptions = LayoutOptions.Center };
			NameEntry = new MyEntry { Placeholder = "输入设备名称", FontSize = 20, PlaceholderColor = Color.Gray, BackgroundColor = Color.Transparent, HorizontalTextAlignment = TextAlignment.Center, TextColor = Color.Black, Keyboard = Keyboard.Text };
			// Wraps the entry in a RoundView with a grey tint at 20% alpha and 5 units of padding,
			// fixed at 40 units high.
			var nameRect = new RoundView(NameEntry, 20, Color.FromHex("#a0a0a0").MultiplyAlpha(0.2), padding: new Thickness(5)) { HeightRequest = 40 };
			// Half-unit-high grey divider separating the entry from the confirm button.
			line = new BoxView { BackgroundColor = Color.FromHex("#a0a0a0"), HeightRequest = 0.5 };
			SaveButton = new MyButton { Text = "确认", TextColor = Color.FromHex("#1db848"), FontSize = 18, HorizontalOptions = LayoutOptions.FillAndExpand };

			var container = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				Spacing = 10,
				Children = 
				{
					TitleLabel, MoreLabel, 
					new StackLayout
					{
						Children = { nameRect }, 
						VerticalOptions = LayoutOptions.CenterAndExpand
					}, 
					line, 
					SaveButton
				}
			};

			// Fixed 300-wide card; Device.OnPlatform takes iOS, Android and Windows Phone values
			// in that order, so iOS gets 190 high and the others 200.
			var round = new RoundView(container, 5, Color.White, padding: new Thickness(20))
			{
				WidthRequest = 300,
				HeightRequest = Device.OnPlatform<int>(190, 200, 200)
			};

			// Only centers the fixed-size card within the scroll area.
			var layout = new StackLayout
			{
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				Children = { round }
			};

			Content = layout;
		}

	}
}
