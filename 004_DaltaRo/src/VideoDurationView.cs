/*
 * Centred white label that shows a video length formatted by DurationHelper.FormatDuration. The
 * text is set when the binding context becomes a VideoItem, or directly through SetDuration. It
 * does not follow later changes to the item's Duration.
 */
using Xamarin.Forms;

namespace DaltaRo
{
    public class VideoDurationView : ContentView
    {
        Label timeLabel;

        public VideoDurationView()
        {
            timeLabel = new Label()
            {
                TextColor = Color.White,
                FontSize = 12,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center
            };

            Content = timeLabel;
        }

        public double FontSize
        {
            set { timeLabel.FontSize = value; }
            get { return timeLabel.FontSize; }
        }

        /// <summary>
        /// SetDuration can be called without any binding context, for example on a view that is
        /// used on its own.
        /// </summary>
        public void SetDuration(double duration)
        {
            timeLabel.Text = DurationHelper.FormatDuration(duration);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Any other context, including null, leaves the previous text in place.
            if (BindingContext != null && BindingContext is VideoItem)
            {
                SetDuration((BindingContext as VideoItem).Duration);
            }
        }
    }
}
