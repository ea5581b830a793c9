/*
 * Draws a horizontal progress bar 13 units tall. A dark rounded button spans the full width as the
 * track, and a padded stack holding a green rounded button is the fill, whose proportional width
 * is progress / 100. The fill is updated from the Progress setter with that value. When the
 * bindable property changes instead, the value is read from a VideoItem binding context and not
 * from the property. SetProgress serializes layout updates with a lock and discards any exception
 * they throw.
 */
using System;
using Xamarin.Forms;

namespace DaltaRo
{
    public class MyProgressView2 : AbsoluteLayout
    {
        public static readonly BindableProperty ProgressProperty =
BindableProperty.Create("Progress", typeof(int), typeof(VideoItemCell), 0);

        const double height = 13;

        StackLayout progressLayout;

        float BorderSize = 3f;

        object locker = new object();

        public MyProgressView2()
        {
            this.HeightRequest = height;

            var backLayout = new Button()
            {
                BackgroundColor = Color.FromHex("#1b1c1e"),
                BorderRadius = 6
            };

            // Because only the width is proportional, 1 means the full layout width, while x, y
            // and the 13-unit height are absolute.
            AbsoluteLayout.SetLayoutBounds(backLayout, new Rectangle(0, 0, 1, height));
            AbsoluteLayout.SetLayoutFlags(backLayout, AbsoluteLayoutFlags.WidthProportional);

            // This relies on HeightRequest having been set to 13 above: (int)(13 - 6) / 2 is 7 / 2
            // = 3, about half the fill's inner height.
            int pr = (int)(base.HeightRequest - BorderSize * 2) / 2;

            this.progressLayout = new StackLayout()
            {
                Padding = new Thickness(BorderSize),
                Children = {
                    new Button(){ 
                        BackgroundColor = Color.FromHex("#1db848"),
                        VerticalOptions= LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        HeightRequest = height - BorderSize * 2,
                        BorderRadius = pr
                    }
                },
            };

            // The fill starts at 1% of the layout width, so a bar with no progress yet still shows
            // a sliver.
            AbsoluteLayout.SetLayoutBounds(progressLayout, new Rectangle(0, 0, 0.01, height));
            AbsoluteLayout.SetLayoutFlags(progressLayout, AbsoluteLayoutFlags.WidthProportional);

            this.Children.Add(backLayout);
            this.Children.Add(progressLayout);
        }

        public int Progress
        {
            get
            {
                return (int)GetValue(ProgressProperty);
            }
            set
            {
                SetValue(ProgressProperty, value);
                SetProgress(value);
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // If the binding context is not a VideoItem, a property change leaves the fill as it
            // is.
            if (propertyName == ProgressProperty.PropertyName)
            {
                var video = BindingContext as VideoItem;
                if (video != null)
                {
                    SetProgress(video.Progress);
                }
            }
        }

        void SetProgress(double progress)
        {
            lock (locker)
            {
                try
                {

                    // For example, a progress of 45 gives a width of 0.45 of the layout, and the
                    // height stays at an absolute 13.
                    AbsoluteLayout.SetLayoutBounds(progressLayout, new Rectangle(0, 0, progress / 100, height));
                    AbsoluteLayout.SetLayoutFlags(progressLayout, AbsoluteLayoutFlags.WidthProportional);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
