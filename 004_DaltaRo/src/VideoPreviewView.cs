/*
 * Builds a thumbnail for a VideoItem: a rounded, non-interactive image fills the whole relative
 * layout, and a VideoDurationView strip is laid over its bottom. SetImage picks the picture from
 * the binding context whenever ImageFilename changes or is set; it does not use the property's
 * value. A server URL comes first: App.ServerUrl plus ScreenShotURL when ShowLargeImage is true,
 * or ThumbnailUrl otherwise, loaded with caching on. If there is no server URL, a local
 * ThumbnailFile under a folder supplied by IImageConverter is used; otherwise the image is
 * cleared.
 */
using System;
using Xamarin.Forms;

namespace DaltaRo
{
    public class VideoPreviewView : RelativeLayout
    {
        private Image image;
        private RoundView cornerImage;
        private VideoDurationView durationView;
        /// <summary>
        /// The folder is shared by every instance and fetched on first need. While the service is
        /// missing or returns nothing it stays null or empty, and it is asked for again on the next
        /// call.
        /// </summary>
        static string _imagePath = null;

        const double min_duration_height = 20;
        const double max_duration_height = 25;
        const int radius = 5;

        public static readonly BindableProperty ImageFilenameProperty =
BindableProperty.Create("ImageFilename", typeof(string), typeof(VideoItemCell), String.Empty);

        public VideoPreviewView()
        {
            image = new Image()
            {
                Aspect = Aspect.AspectFit
            };

            cornerImage = new RoundView(image, radius, Color.FromHex("#1b1c1e"), new Thickness(0))
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            cornerImage.UserInteractionEnabled = false;

            this.Children.Add(cornerImage,
                              Constraint.Constant(0),
                              Constraint.Constant(0),
                              Constraint.RelativeToParent((parent) =>
                {
                    return parent.Width;
                }),
                              Constraint.RelativeToParent((parent) =>
                {
                    return parent.Height;
                })
            );

            durationView = new VideoDurationView();
            // The strip spans the full width. Its top is parent height - strip height - radius, so
            // it ends 5 units above the bottom; e.g. a 90-tall parent gives a 25 strip at y = 90 -
            // 25 - 5 = 60.
            this.Children.Add(durationView,
              Constraint.Constant(0),
              Constraint.RelativeToParent((parent) =>
                {
                    var s = GetHeight(parent.Height);
                    return parent.Height - s - radius;
                }),
              Constraint.RelativeToParent((parent) =>
                {
                    return parent.Width;
                }),
              Constraint.RelativeToParent((parent) =>
                {
                    return GetHeight(parent.Height);
                })
            );
        }

        /// <summary>
        /// This is read only inside SetImage, so changing it takes effect on the next image refresh
        /// and does not reload the image itself.
        /// </summary>
        public bool ShowLargeImage { set; get; }

        /// <summary>
        /// This clamps a third of the height to the range 20 to 25: 45 gives 15, raised to 20; 66
        /// gives 22; 120 gives 40, capped at 25.
        /// </summary>
        double GetHeight(double totalHeight)
        {
            var h = totalHeight / 3 > min_duration_height ? totalHeight / 3 : min_duration_height;
            if (h > max_duration_height)
            {
                h = max_duration_height;
            }
            return h;
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == ImageFilenameProperty.PropertyName)
            {
                SetImage();
            }
        }

        private void SetImage()
        {
            if (image != null)
            {
                try
                {
                    // When the binding context is not a VideoItem, the image keeps whatever source
                    // it had.
                    var video = BindingContext as VideoItem;
                    if (video != null)
                    {
                        // The URL that is checked is the one that is shown: ScreenShotURL for the
                        // large image, ThumbnailUrl otherwise.
                        if (!string.IsNullOrEmpty(ShowLargeImage ? video.ScreenShotURL : video.ThumbnailUrl))
                        {
                            // The stored path is appended to App.ServerUrl with no separator
                            // added. new Uri throws if the result is not an absolute URI, and that
                            // exception lands in the catch below.
                            string uri = null;
                            if (ShowLargeImage)
                            {
                                uri = App.ServerUrl + video.ScreenShotURL;
                            }
                            else
                            {
                                uri = App.ServerUrl + video.ThumbnailUrl;
                            }
                            image.Source = new UriImageSource()
                            {
                                Uri = new Uri(uri),
                                CachingEnabled = true
                            };
                        }
                        else if (!string.IsNullOrEmpty(video.ThumbnailFile))
                        {
                            // The path string converts implicitly to an image source; GetImagePath
                            // gives null when no folder is known.
                            image.Source = GetImagePath(video);
                        }
                        else
                        {
                            image.Source = null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // On failure the error is traced and the previous image source stays.
                    TraceHelper.TraceError("Set image", ex);
                }
            }
        }

        public string ImageFilename
        {
            get
            {
                return (string)GetValue(ImageFilenameProperty);
            }
            set
            {
                SetValue(ImageFilenameProperty, value);
                SetImage();
            }
        }

        private string GetImagePath(VideoItem item)
        {
            if (item != null && !string.IsNullOrEmpty(item.ThumbnailFile))
            {
                if (string.IsNullOrEmpty(_imagePath))
                {
                    var converter = DependencyService.Get<IImageConverter>();
                    if (converter != null)
                    {
                        _imagePath = converter.GetImagePath();
                    }
                }
                if (!string.IsNullOrEmpty(_imagePath))
                {
                    // For example, a folder "/data/img" and a file "a.jpg" combine to
                    // "/data/img/a.jpg".
                    return System.IO.Path.Combine(_imagePath, item.ThumbnailFile);
                }
            }
            return null;
        }
    }
}
