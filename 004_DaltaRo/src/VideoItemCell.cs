/*
 * Builds a row for a VideoItem: a 60x60 thumbnail on the left, title and description beside it,
 * and a tappable play/pause icon on the right, all placed with RelativeLayout constraints. Tapping
 * the icon sends the bound item to PlayerMonitor.Play or Pause depending on IsPlay. When IsPlay
 * changes, OnPropertyChanged recolours the row and swaps the icon. Three context actions forward
 * the item to the parent VideoListView's Order, Edit or Delete.
 */
using System;
using System.Linq;

using Xamarin.Forms;
using DaltaRo.Library;

namespace DaltaRo
{
    public class VideoItemCell : BaseVideoItemCell
    {
        RelativeLayout cellLayout;
        RelativeLayout normalLayout;

        Image play;
        VideoPreviewView2 previewView;

        Label title;
        Label description;

        public VideoItemCell()
        {
            previewView = new VideoPreviewView2
            {
                WidthRequest = 60,
                HeightRequest = 60
            };

            // The property is declared on VideoPreviewView while the instance is a
            // VideoPreviewView2.
            previewView.SetBinding(VideoPreviewView.ImageFilenameProperty, "ThumbnailUrl");

            cellLayout = new RelativeLayout
            {
                BackgroundColor = Color.FromHex("#292a2f")
            };

            // The thumbnail sits 10 units right of the parent's X and is centred vertically: in an
            // 80-high row its top is (80 - 60) / 2 = 10.
            cellLayout.Children.Add(
                previewView,
                Constraint.RelativeToParent((parent) => {
                    return parent.X + 10;
                }), Constraint.RelativeToParent((parent) => {
                    return ( parent.Height - previewView.HeightRequest ) / 2;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return previewView.WidthRequest;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return previewView.HeightRequest;
                }));

            // Must run after the thumbnail is added, because AddSubLayout constrains the text
            // block against previewView.
            CreateNormalLayout();

            View = cellLayout;

            AddMenu();
        }

        /// <summary>
        /// Taps are ignored when the context is not a VideoItem; otherwise a row that is not
        /// playing calls Play and a playing row calls Pause. This method does not change the
        /// visuals itself.
        /// </summary>
        private void HandleTapped()
        {
            VideoItem item = this.BindingContext as VideoItem;

            if (item != null)
            {
                if (!this.IsPlay)
                    PlayerMonitor.Play(item);
                else
                    PlayerMonitor.Pause(item);
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            try
            {
                base.OnPropertyChanged(propertyName);

                // Only IsPlay changes are handled: a playing row gets a lighter grey background, a
                // white title and the Pause image, while an idle row gets back the dark
                // background, green title and Play image set at construction.
                if (propertyName == IsPlayProperty.PropertyName)
                {
                    if (this.IsPlay)
                    {
                        View.BackgroundColor = Color.FromHex("#4c4c4c");

                        // Title may still be null if a property change arrives before
                        // CreateNormalLayout has run.
                        if (title != null)
                            title.TextColor = Color.White;

                        play.Source = "Pause";
                    }
                    else
                    {
                        View.BackgroundColor = Color.FromHex("#292a2f");

                        if (title != null)
                            title.TextColor = Color.FromHex("#1db848");

                        play.Source = "Play";
                    }
                }
            }
            catch (Exception error)
            {
                // Failures are logged and swallowed, so a property change never throws out of the
                // cell.
                TraceHelper.TraceError("Handle isplay property changed", error);
            }
        }

        private void CreateNormalLayout()
        {
            normalLayout = new RelativeLayout();

            // The title keeps to one line and the description to two, both truncated at the tail,
            // so long text cannot make the row taller.
            title = new MyLabel
            {
                TextColor = Color.FromHex("#1db848"),
                FontSize = 18,
                Lines = 1,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            title.SetBinding(Label.TextProperty, "Title");

            description = new MyLabel
            {
                TextColor = Color.FromHex("#a0a0a0"),
                FontSize = 12,
                Lines = 2,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            description.SetBinding(Label.TextProperty, "Description");

            play = new Image
            {
                Source = "Play",
                WidthRequest = 30,
                HeightRequest = 30,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Aspect = Aspect.AspectFit
            };
            
            var VideoItemLayout = new StackLayout
            {
                Children =
                {
                    title,
                    description
                }
            };

            // The 70x70 container is the tap target, larger than the 30x30 icon it centres.
            var playLayout = new StackLayout
            {
                WidthRequest = 70,
                HeightRequest = 70,
                Children =
                {
                    play
                }
            };

            var tapGestureRecognizer = new TapGestureRecognizer();

            tapGestureRecognizer.Tapped += (sender, e) =>
            {
                HandleTapped();
            };

            tapGestureRecognizer.NumberOfTapsRequired = 1;

            playLayout.GestureRecognizers.Add(tapGestureRecognizer);

            normalLayout.Children.Add(
                VideoItemLayout,
                Constraint.RelativeToParent((parent) => {
                    return 0;
                }), Constraint.RelativeToParent((parent) => {
                    return 0;
                }), Constraint.RelativeToParent((parent) =>
                {
                    // The text column fills the sublayout except for the 70 units kept for the
                    // play area; a 240-wide sublayout leaves 170 for text.
                    return parent.Width - playLayout.WidthRequest;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return parent.Height;
                }));
            
            normalLayout.Children.Add(
                playLayout,
                Constraint.RelativeToParent((parent) => {
                    // The play area is pinned to the right edge and centred vertically; in a
                    // 70-high sublayout its top is (70 - 70) / 2 = 0.
                    return parent.Width - playLayout.WidthRequest;
                }), Constraint.RelativeToParent((parent) => {
                    return ( parent.Height - playLayout.HeightRequest ) / 2;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return playLayout.WidthRequest;
                }), Constraint.RelativeToParent((parent) =>
                {
                    return playLayout.HeightRequest;
                }));
            
            AddSubLayout(normalLayout);
        }

        void AddSubLayout(Layout sublayout)
        {
            cellLayout.Children.Add(
                    sublayout,
                    Constraint.RelativeToView(previewView, (parent, sibling) =>
                    {
                        // The sublayout starts 10 right of the thumbnail, 5 from the top and 10
                        // shorter than the row. With parent X 0 and width 320, the thumbnail ends
                        // at 70, so X is 80 and width is 320 - 10 - 60 - 10 = 240.
                        return (sibling.X + sibling.Width + 10);
                    }), Constraint.RelativeToParent((parent) => {
                        return 5;
                    }), Constraint.RelativeToView(previewView, (parent, sibling) =>
                    {
                        return parent.Width - sibling.X - sibling.Width - 10;
                    }), Constraint.RelativeToParent((parent) =>
                    {
                        return parent.Height - 10;
                    }));
            
        }

        void AddMenu()
        {
            // Each action's parameter is bound to the whole context, but the handlers read
            // BindingContext directly.
            var orderMenuItem = new MenuItem { Text = "排序" };
            orderMenuItem.SetBinding(MenuItem.CommandParameterProperty, new Binding("."));
            orderMenuItem.Clicked += OnOrder;
            
            var editMenuItem = new MenuItem { Text = "编辑" };
            editMenuItem.SetBinding(MenuItem.CommandParameterProperty, new Binding("."));
            editMenuItem.Clicked += OnEdit;

            // IsDestructive marks the delete action for the platform's destructive style.
            var deleteMenuItem = new MenuItem { Text = "删除", IsDestructive = true, }; // red background
            deleteMenuItem.SetBinding(MenuItem.CommandParameterProperty, new Binding("."));
            deleteMenuItem.Clicked += OnDelete;
            
            // The actions are added in the order edit, order, delete, which is the order the list
            // shows them, not the order they were created.
            this.ContextActions.Add(editMenuItem);
            this.ContextActions.Add(orderMenuItem);
            this.ContextActions.Add(deleteMenuItem);
        }

        void OnOrder(object sender, EventArgs e)
        {
            // Each handler acts only when the cell's direct Parent is a VideoListView, and it
            // passes null if the context is not a VideoItem.
            if (this.Parent is VideoListView)
            {
                ((VideoListView)this.Parent).Order(this.BindingContext as VideoItem);
            }
        }

        void OnEdit(object sender, EventArgs e)
        {
            if (this.Parent is VideoListView)
            {
                ((VideoListView)this.Parent).Edit(this.BindingContext as VideoItem);
            }
        }

        void OnDelete(object sender, EventArgs e)
        {
            if (this.Parent is VideoListView)
            {
                ((VideoListView)this.Parent).Delete(this.BindingContext as VideoItem);
            }
        }
    }
}
