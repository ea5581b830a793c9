/*
 * Header strip for the loop play list. It is a dark bar with 15 units of side padding and a green
 * 14-point title on the left.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DaltaRo
{
	//循环播放列表
	public class TableEditPanel : ContentView
	{
		Label leftLabel;
		public Label EditLabel;

		public TableEditPanel()
		{
			BackgroundColor = Color.FromHex("#303135");

			leftLabel = new Label { Text = "循环播放列表", TextColor = Color.FromHex("#1db848"), FontSize = 14, HorizontalOptions = LayoutOptions.Start, VerticalOptions = LayoutOptions.Center };
			// Grey label set to expand toward the right edge, 80 units wide, with text
			// right-aligned and vertically centered.
			EditLabel = new Label { Text="编辑", TextColor=Color.FromHex("#a0a0a0"), FontSize=14, HorizontalOptions=LayoutOptions.EndAndExpand,VerticalOptions=LayoutOptions.FillAndExpand, WidthRequest=80, HorizontalTextAlignment = TextAlignment.End, VerticalTextAlignment = TextAlignment.Center};

			// Horizontal stack, so children line up left to right after the title.
			var stack = new StackLayout { Orientation = StackOrientation.Horizontal, Padding = new Thickness(15, 0), Children = { leftLabel } };
			Content = stack;
		}

		
	}

}
