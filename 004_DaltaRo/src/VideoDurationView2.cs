/*
 * Duration label like VideoDurationView, but its text is bound to the item's DurationFormat, so it
 * follows the binding and is not formatted here. The text is white at 80% opacity.
 */
using Xamarin.Forms;

namespace DaltaRo
{
    public class VideoDurationView2 : ContentView
    {
        private readonly Label timeLabel;

        public VideoDurationView2()
        {
            timeLabel = new Label()
            {
                TextColor = Color.White.MultiplyAlpha(0.8f),
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
            };

            timeLabel.SetBinding(Label.TextProperty, "DurationFormat");

            Content = timeLabel;
        }

        /// <summary>
        /// FontSize passes straight through to the inner label, so the default of 12 can be
        /// overridden after construction.
        /// </summary>
        public double FontSize
        {
            set { timeLabel.FontSize = value; }
            get { return timeLabel.FontSize; }
        }
    }

}
