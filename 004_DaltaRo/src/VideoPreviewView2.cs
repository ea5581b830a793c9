/*
 * Builds a thumbnail for a VideoItem with an absolute layout: a rounded, non-interactive image
 * covers the whole area. A VideoDurationView strip 20 units tall spans the full width near the
 * bottom. SetImage picks the source from the binding context whenever ImageFilename changes or is
 * set. It prefers App.ServerUrl plus ScreenShotURL or ThumbnailUrl, depending on ShowLargeImage,
 * then a local ThumbnailFile under a folder from IImageConverter, and clears the image when
 * neither exists. The folder path is static, shared by all instances, and requested again until
 * the service returns one.
 */
using System;
using System.Linq;
using Xamarin.Forms;

namespace DaltaRo
{
    public class VideoPreviewView2 : AbsoluteLayout
    {
        private Image image;
        private RoundView cornerImage;
        private VideoDurationView durationView;
        static string _imagePath = null;

        const double min_duration_height = 20;
        const double max_duration_height = 25;
        const int radius = 5;

        public static readonly BindableProperty ImageFilenameProperty =
BindableProperty.Create("ImageFilename", typeof(string), typeof(VideoItemCell), String.Empty);

        public VideoPreviewView2()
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

            // With every flag proportional, (0, 0, 1, 1) makes the image fill the layout at any
            // size.
            AbsoluteLayout.SetLayoutBounds(cornerImage, new Rectangle(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags(cornerImage, AbsoluteLayoutFlags.All);

            durationView = new VideoDurationView();

            // The proportional Y places the strip's top at (layout height - 20) * 0.9; e.g. a
            // 100-tall layout puts it at 72, so it covers 72 to 92.
            AbsoluteLayout.SetLayoutBounds(durationView, new Rectangle(0, 0.9, 1, min_duration_height));
            AbsoluteLayout.SetLayoutFlags(durationView, AbsoluteLayoutFlags.PositionProportional | AbsoluteLayoutFlags.WidthProportional);

            this.Children.Add(cornerImage);
            this.Children.Add(durationView);
        }

        public bool ShowLargeImage { set; get; }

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
                    var video = BindingContext as VideoItem;
                    if (video != null)
                    {
                        // The URL that is checked is the one that is used: ScreenShotURL for the
                        // large image, ThumbnailUrl otherwise.
                        if (!string.IsNullOrEmpty(ShowLargeImage ? video.ScreenShotURL : video.ThumbnailUrl))
                        {
                            string uri = null;
                            if (ShowLargeImage)
                            {
                                // The path is appended to App.ServerUrl with no separator added. A
                                // result that is not an absolute URI makes new Uri throw, and the
                                // catch traces it.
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
                            // The combined path converts implicitly to an image source; it is null
                            // when no folder could be obtained.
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
                    // On any failure the error is traced, and the image keeps its previous source.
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
                // An empty or null cached folder triggers a new lookup, so a missing service is
                // retried on later calls.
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
                    return System.IO.Path.Combine(_imagePath, item.ThumbnailFile);
                }
            }
            return null;
        }
    }
}
