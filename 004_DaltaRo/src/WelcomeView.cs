/*
 * Placeholder view that shows an image above a short grey caption on a dark background. An outer
 * vertical StackLayout with padding 10 holds an inner stack that expands to take the spare height
 * and centres itself in it. The inner stack's bottom padding of 40 lifts the pair above the true
 * centre.
 */
using Xamarin.Forms;

namespace DaltaRo
{
    public class WelcomeView : ContentView
    {
        private Label emptyLabel;
        private Image movieImage;

        public WelcomeView()
        {
            BackgroundColor = Color.FromHex("#292a2f");

            emptyLabel = new Label()
            {
                Text = "暂无视频",
                FontSize = 12,
                TextColor = Color.FromHex("#a0a0a0"),
                HorizontalOptions = LayoutOptions.Center
            };

            // AspectFit keeps the whole EmptyMovie image visible inside the 60×60 box.
            movieImage = new Image
            {
                Source = "EmptyMovie",
                HorizontalOptions = LayoutOptions.Center,
                WidthRequest = 60,
                HeightRequest = 60,
                Aspect = Aspect.AspectFit,
            };

            Content = new StackLayout
            {
                Padding = new Thickness(10),
                Orientation = StackOrientation.Vertical,
                Children = {
                    new StackLayout(){
                        // The image comes first, so it sits above the caption, and both are
                        // centred horizontally.
                        Children =
                        {
                            movieImage,
                            emptyLabel,
                        },
                        Padding = new Thickness(0,0,0,40),
                        HorizontalOptions = LayoutOptions.Center,
                        VerticalOptions = LayoutOptions.CenterAndExpand
                    }
                }
            };
        }
    }
}
