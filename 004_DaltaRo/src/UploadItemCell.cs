/*
 * List cell that shows a video thumbnail beside one of three status panels: upload progress, an
 * encoding notice or an upload failure. The constructor builds the thumbnail and the edit and
 * delete context menu. Each panel is built only the first time its status is needed and is placed
 * to the right of the thumbnail by AddSubLayout. When the Status property changes, SetLayoutStyle
 * shows the matching panel and hides the others, but only for a VideoItem context it has not
 * already styled. Menu clicks are forwarded to a parent VideoListView together with the bound
 * VideoItem.
 */
using System;
using Xamarin.Forms;

namespace DaltaRo
{
	public class UploadItemCell : BaseVideoItemCell
	{
		private RelativeLayout cellLayout;

		private StackLayout uploadLayout;

		private StackLayout encodingLayout;

		private StackLayout failedLayout;


		private Image encoding;

		private VideoPreviewView2 previewView;

		private Label uploadTitle;

		private Label encodeTitle;

		private Label progressLabel;

		private Label failedTitle;
		private Label failedDescription;

		private MyProgressView2 progressBar;
		public UploadItemCell()
		{



			previewView = new VideoPreviewView2()
			{
				WidthRequest = 60,
				HeightRequest = 60,

			};

			// The thumbnail comes from the bound item's ThumbnailUrl.
			previewView.SetBinding(VideoPreviewView.ImageFilenameProperty, "ThumbnailUrl");

			cellLayout = new RelativeLayout()
			{
				BackgroundColor = Color.FromHex("#292a2f"),
			};

			// The thumbnail is fixed at 60×60, 10 from the left and vertically centred. In an
			// 80-high cell its Y is (80 - 60) / 2 = 10.
			cellLayout.Children.Add(
					previewView,
					Constraint.RelativeToParent(parent => parent.X + 10),
					Constraint.RelativeToParent(parent => (parent.Height - previewView.HeightRequest) / 2),
					Constraint.RelativeToParent(parent => previewView.WidthRequest),
					Constraint.RelativeToParent(parent => previewView.HeightRequest)
				);

			View = cellLayout;

			AddMenu();
		}

		private void CreateUploadLayout()
		{
			uploadTitle = new Label()
			{
				FontSize = 12,
				TextColor = Color.FromHex("#a0a0a0"),
				Text = "正在上传至云端",
				VerticalOptions = LayoutOptions.CenterAndExpand
			};

			progressBar = new MyProgressView2()
			{
				HorizontalOptions = LayoutOptions.StartAndExpand,
				VerticalOptions = LayoutOptions.Center
			};

			// The bar follows the bound item's Progress.
			progressBar.SetBinding(MyProgressView2.ProgressProperty, "Progress");

			progressLabel = new Label
			{
				FontSize = 12,
				TextColor = Color.FromHex("#a0a0a0"),
				WidthRequest = 50,
				HorizontalOptions = LayoutOptions.EndAndExpand,
				VerticalOptions = LayoutOptions.Center,
				Text = "1%"
			};

			// The "1%" text shows only until the ProgressText binding supplies a value.
			progressLabel.SetBinding(Label.TextProperty, "ProgressText");

			var progressLayout = new RelativeLayout()
			{
				VerticalOptions = LayoutOptions.EndAndExpand
			};

			// The bar takes the row width minus the label's 50, and the label starts 10 past the
			// bar's right edge. In a 200-wide row the bar spans 0 to 150 and the label spans 160
			// to 210.
			progressLayout.Children.Add(
				progressBar,
				Constraint.Constant(0),
				Constraint.Constant(0),
				Constraint.RelativeToParent(parent => parent.Width - progressLabel.WidthRequest),
				Constraint.RelativeToParent(parent => parent.Height)
				);

			progressLayout.Children.Add(
				progressLabel,
				Constraint.RelativeToView(progressBar, (parent, sibling) => sibling.X + sibling.Width + 10),
				Constraint.Constant(0),
				Constraint.Constant(progressLabel.WidthRequest),
				Constraint.RelativeToParent(parent => parent.Height)
				);

			uploadLayout = new StackLayout
			{
				Padding = new Thickness(0, 10, 0, 0),
				Orientation = StackOrientation.Vertical,
				Children = {
					uploadTitle,
					progressLayout
				}
			};

			// Every panel shares the same frame next to the thumbnail.
			AddSubLayout(uploadLayout);
		}

		private void CreateEncodingLayout()
		{

			encodeTitle = new MyLabel()
			{
				Text = "上传成功，正在云端进行转码。这需要一些时间，请稍后返回查看",
				Lines = 2,
				FontSize = 12,
				TextColor = Color.FromHex("#a0a0a0"),
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.FillAndExpand,
			};

			encoding = new Image()
			{
				Source = "Encoding",
				WidthRequest = 40,
				HeightRequest = 40,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Start
			};

			encodingLayout = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Children = {
					encoding,
					encodeTitle
				}
			};

			AddSubLayout(encodingLayout);
		}

		private void CreateFailedLayout()
		{
			failedTitle = new MyLabel()
			{
				TextColor = Color.White,
				FontSize = 18,
				Lines = 1,
				LineBreakMode = LineBreakMode.TailTruncation
			};

			// The failed panel names the video through the bound Title.
			failedTitle.SetBinding(Label.TextProperty, "Title");

			failedDescription = new MyLabel()
			{
				Text = "上传失败，请重新上传该视频",
				Lines = 2,
				FontSize = 14,
				TextColor = Color.FromHex("#ff4800"),
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};

			failedLayout = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				Children = {
					failedTitle,
					failedDescription
				}
			};

			AddSubLayout(failedLayout);
		}

		/// <summary>
		/// X starts 10 past the thumbnail, Y is 5, the height is the cell height minus 10 and the
		/// width is the cell width minus the thumbnail width minus 30. In a 320-wide cell with the
		/// thumbnail at X 10, a panel spans X 80 to 310.
		/// </summary>
		private void AddSubLayout(Layout sublayout)
		{
			cellLayout.Children.Add(
				sublayout,
				Constraint.RelativeToView(previewView, (parent, sibling) => sibling.X + sibling.Width + 10),
				Constraint.RelativeToParent(parent => 5),
				Constraint.RelativeToView(previewView, (parent, sibling) => parent.Width - sibling.Width - 30),
				Constraint.RelativeToParent(parent => parent.Height - 10)
				);
		}

		private void AddMenu()
		{
			var editAction = new MenuItem { Text = "编辑" };
			// Binding "." passes the whole bound item as the CommandParameter.
			editAction.SetBinding(MenuItem.CommandParameterProperty, new Binding("."));
			editAction.Clicked += OnEdit;

			var deleteAction = new MenuItem { Text = "删除", IsDestructive = true };
			deleteAction.SetBinding(MenuItem.CommandParameterProperty, new Binding("."));
			deleteAction.Clicked += OnDelete;

			ContextActions.Add(editAction);
			ContextActions.Add(deleteAction);
		}

		private void OnEdit(object sender, EventArgs e)
		{
			// The call runs only when the direct parent is a VideoListView; otherwise the tap does
			// nothing. A context that is not a VideoItem is passed on as null.
			if (Parent is VideoListView)
				(Parent as VideoListView).Edit(BindingContext as VideoItem);
		}

		private void OnDelete(object sender, EventArgs e)
		{
			if (Parent is VideoListView)
				(Parent as VideoListView).Delete(BindingContext as VideoItem);
		}

		/// <summary>
		/// Only changes to the base cell's Status property restyle the cell.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

			if (propertyName == StatusProperty.PropertyName)
			{
				SetLayoutStyle();
			}
		}

		/// <summary>
		/// Holds the last context styled; it keeps the same item from being restyled.
		/// </summary>
		private VideoItem _item;

		private void SetLayoutStyle()
		{
			var video = BindingContext as VideoItem;

			// Because of this check, a later Status change on the same bound item does not switch
			// panels, and only a new VideoItem context does.
			if (video != null && video != _item)
			{
				_item = video;
				// Publishing shares the upload panel. Any status other than Uploading, Publishing or
				// Uploaded falls to the failed panel.
				if (Status == (int)VideoStatus.Uploading || Status == (int)VideoStatus.Publishing)
				{
					// The panel is created once, then reused and made visible on later items.
					if (uploadLayout == null)
						CreateUploadLayout();
					uploadLayout.IsVisible = true;
					HideEncodingLayout();
					HideFailedLayout();


				}
				else if (Status == (int)VideoStatus.Uploaded)
				{
					if (encodingLayout == null)
						CreateEncodingLayout();
					encodingLayout.IsVisible = true;
					HideUploadLayout();
					HideFailedLayout();
				}
				else
				{
					if (failedLayout == null)
						CreateFailedLayout();
					failedLayout.IsVisible = true;
					HideUploadLayout();
					HideEncodingLayout();
				}
			}
		}

		/// <summary>
		/// The hide helpers skip panels that have not been built yet.
		/// </summary>
		private void HideFailedLayout()
		{
			if (failedLayout != null)
				failedLayout.IsVisible = false;
		}

		private void HideUploadLayout()
		{
			if (uploadLayout != null)
				uploadLayout.IsVisible = false;
		}

		private void HideEncodingLayout()
		{
			if (encodingLayout != null)
				encodingLayout.IsVisible = false;
		}
	}
}
