/*
 * Builds a button-like stack layout that wraps one RoundView showing a Monitor's DeviceName in
 * bold white text and flips a selected state on each tap. The state lives in IsSelected, whose
 * setter recolors the round background through Reset: green when selected and dark grey otherwise.
 * On iOS the RoundView ignores input and a tap recognizer on the layout does the toggling. On
 * Android the RoundView's own OnClicked event toggles, and on Windows Phone no handler is
 * attached. Size reports the width and height the button wants, measured from the label's text.
 */
using Xamarin.Forms;

namespace DaltaRo
{
    public class MonitorButton : StackLayout
    {
        /// <summary>
        /// Device.OnPlatform takes iOS, Android and Windows Phone values in that order, so this is
        /// 10 on iOS and 7 elsewhere; Size adds it on both sides of the width.
        /// </summary>
        private double padding = Device.OnPlatform<int>(10, 7, 7);
        private double max_height = Device.OnPlatform<int>(35, 35, 35);

        private double min_width = 35;

        private Label titleLabel;

        private readonly RoundView roundView;

        public MonitorButton(Monitor item, bool selected)
        {
            this.Monitor = item;
            this.HeightRequest = max_height;
            titleLabel = new Label(){ 
                Text = item.DeviceName, 
                TextColor = Color.White,
                FontAttributes = FontAttributes.Bold, 
                HorizontalTextAlignment = TextAlignment.Center, 
                FontSize = 14,
            };

            // The corner radius uses integer arithmetic: 35 / 7 * 3 gives 5 * 3 = 15.
            roundView = new RoundView(titleLabel, (int)max_height / 7 * 3, Color.FromHex("#1db848"), new Thickness(padding))
            {
                HeightRequest = max_height,
            };

            titleLabel.IsEnabled = false;

            Device.OnPlatform(
                iOS: () =>
                {
                    roundView.UserInteractionEnabled = false;
                    var tap = new TapGestureRecognizer();
                    tap.Tapped += (sender, e) =>
                    {
                        this.IsSelected = !this.IsSelected; 
                    };
                    this.GestureRecognizers.Add(tap);
                },
                Android: () =>
                {
                    roundView.UserInteractionEnabled = true;
                    roundView.OnClicked += (sender, e) =>
                    {
                        this.IsSelected = !this.IsSelected; 
                    };
                },
                WinPhone: () =>
                {
                },
                Default: null);

            this.Children.Add(roundView);

            // This is set last because the setter calls Reset, which writes to roundView, so
            // roundView must already exist.
            this.IsSelected = selected;
        }

        private bool _isSelected;
        public bool IsSelected
        {
            get
            { 
                return _isSelected;
            }
            set
            {
                _isSelected = value;
                // Every assignment recolors the view, even when the value has not changed.
                this.Reset();
            }
        }

        public Monitor Monitor { set; get; }

        void Reset()
        {
            if (this.IsSelected)
            {
                roundView.RoundBackgroundColor = Color.FromHex("#1db848");
            }
            else
            {
                roundView.RoundBackgroundColor = Color.FromHex("#4c4c4c");
            }
        }

        public Size Size
        {
            get
            {
                // The label is measured with a 200-unit width limit and unbounded height.
                var s = titleLabel.GetSizeRequest(200, double.PositiveInfinity);
                // The width is the label's requested width, but never less than 35; e.g. a 20-wide
                // label on iOS gives 35 + 2 * 10 = 55.
                var w = s.Request.Width > min_width ? s.Request.Width : min_width;
                return new Size(w + this.padding * 2, max_height);
            }
        }
    }
}
