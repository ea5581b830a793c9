/*
 * A playback-device panel showing a stretched background image with a centered icon and status
 * label. While DeviceId is 0, tapping the icon raises OnScan. Once DeviceId is positive, the
 * Status setter switches the icon and text between searching, linked and not-found states. The
 * display changes only when Status is assigned, so DeviceId must be set before Status.
 */
using Xamarin.Forms;
using System;
using Xamarin.Forms.Xaml;

namespace DaltaRo
{
	public class MonitorView : ContentView
	{
		Image bgView;
		Image tvView;
		/// <summary>
		/// Height of the centered icon-and-label box; the icon itself requests only 80 units.
		/// </summary>
		const double tvSize = 100;

		Label statusLabel;

		public event EventHandler OnScan;

		public MonitorView()
		{
			var layout = new RelativeLayout();

			bgView = new Image { Source = "Clipbg", Aspect = Aspect.Fill };
			layout.Children.Add(bgView,
				Constraint.RelativeToParent(parent => { return parent.X; }),
				Constraint.RelativeToParent(parent => { return parent.Y; }),
				Constraint.RelativeToParent(parent => { return parent.Width; }),
				Constraint.RelativeToParent(parent => { return parent.Height; })
			);

			tvView = new Image
			{
				Source = "ScanDevice",
				WidthRequest = 80,
				HeightRequest = 80,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				Aspect =  Aspect.AspectFit
			};

			statusLabel = new Label
			{
				Text = "正在查找相关设备",
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				TextColor = Color.FromHex("#a0a0a0"),
				FontSize = 12
			};

			// The stack sits in a fixed 200 by 100 box centered in the parent: for a 400 by 300
			// parent it lands at x 100, y 100.
			var stack_width = 200.0;
			var stack_height = tvSize;
			var stack = new StackLayout { Children = { tvView, statusLabel }, Orientation = StackOrientation.Vertical };
			var tap = new TapGestureRecognizer();
			tap.Tapped += (object s, EventArgs e) =>
			{
				// Fires only while no device is set, and passes null as the event arguments.
				if(DeviceId == 0 && OnScan != null)
					OnScan(this, null);
			};
			tvView.GestureRecognizers.Add(tap);

			layout.Children.Add(stack,
				Constraint.RelativeToParent(parent => { return (parent.Width - stack_width) / 2; }),
				Constraint.RelativeToParent(parent => { return (parent.Height - stack_height) / 2; }),
				Constraint.RelativeToParent(parent => { return stack_width; }),
				Constraint.RelativeToParent(parent => { return stack_height; })
			);

			Content = layout;
		}

		/// <summary>
		/// Write-only. With DeviceId above 0, -1 means searching, 1 means linked and any other
		/// value means not found. With DeviceId 0 or below, the value is ignored and the scan
		/// prompt is shown.
		/// </summary>
		public int Status
		{
			set
			{
				if (DeviceId > 0)
				{
					if (value == -1)
					{
						tvView.Source = "TVSearch";
						statusLabel.Text = "正在搜索配对的播放设备";
					}
					else if (value == 1)
					{
						tvView.Source = "TVLinked";
						statusLabel.Text = "已成功匹配播放设备";
					}
					else
					{
						tvView.Source = "TVBad";
						statusLabel.Text = "无法找到播放设备";
					}
				}
				else
				{
					tvView.Source = "ScanDevice";
					statusLabel.Text = "点击扫码配对播放设备";
				}
			}
		}

		/// <summary>
		/// Read by both the tap handler and the Status setter; changing it alone does not refresh
		/// the icon or text.
		/// </summary>
		public int DeviceId { get; set; }
	}
}
