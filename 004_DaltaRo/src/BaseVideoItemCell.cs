/*
 * Declares the bindable values a video list cell exposes: status, duration, title, play URL, play
 * ID, description, image file name, progress and a play flag. Each is registered with two-way
 * binding mode, so a value set on the cell can flow back to a bound source. Each CLR property only
 * reads or writes its BindableProperty through GetValue and SetValue, and holds no value of its
 * own.
 */
using System;
using Xamarin.Forms;

namespace DaltaRo
{
    /// <summary>
    /// Builds no layout itself; subclasses set View and use these properties as they need.
    /// </summary>
    public class BaseVideoItemCell : ViewCell
    {
        /// <summary>
        /// Status starts at -1 instead of 0 until a value is set or bound.
        /// </summary>
        public static readonly BindableProperty StatusProperty = BindableProperty.Create("Status", typeof(int), typeof(BaseVideoItemCell), -1, BindingMode.TwoWay);
        public int Status
        {
            get { return (int)GetValue(StatusProperty); }
            set { SetValue(StatusProperty, value); }
        }

        public static readonly BindableProperty DurationProperty = BindableProperty.Create("Duration", typeof(double), typeof(BaseVideoItemCell), 0.0, BindingMode.TwoWay);
        public double Duration
        {
            get { return (double)GetValue(DurationProperty); }
            set { SetValue(DurationProperty, value); }
        }

        public static readonly BindableProperty TitleProperty = BindableProperty.Create("Title", typeof(string), typeof(BaseVideoItemCell), string.Empty, BindingMode.TwoWay);
        /// <summary>
        /// Name is backed by the property registered as "Title", so code uses Name while bindings
        /// to the BindableProperty go through TitleProperty.
        /// </summary>
        public string Name
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public static readonly BindableProperty PlayUrlProperty = BindableProperty.Create("PlayUrl", typeof(string), typeof(BaseVideoItemCell), string.Empty, BindingMode.TwoWay);
        public string PlayUrl
        {
            get { return (string)GetValue(PlayUrlProperty); }
            set { SetValue(PlayUrlProperty, value); }
        }

        /// <summary>
        /// Registered under the name "PlayID", which matches the CLR property and not the field
        /// name.
        /// </summary>
        public static readonly BindableProperty PlayIdProperty = BindableProperty.Create("PlayID", typeof(int), typeof(BaseVideoItemCell), 0, BindingMode.TwoWay);
        public int PlayID
        {
            get { return (int)GetValue(PlayIdProperty); }
            set { SetValue(PlayIdProperty, value); }
        }

        public static readonly BindableProperty DescriptionProperty = BindableProperty.Create("Description", typeof(string), typeof(BaseVideoItemCell), string.Empty, BindingMode.TwoWay);
        public string Description
        {
            get { return (string)GetValue(DescriptionProperty); }
            set { SetValue(DescriptionProperty, value); }
        }

        public static readonly BindableProperty ImageFilenameProperty = BindableProperty.Create("ImageFilename", typeof(string), typeof(BaseVideoItemCell), string.Empty, BindingMode.TwoWay);
        public string ImageFilename
        {
            get { return (string)GetValue(ImageFilenameProperty); }
            set { SetValue(ImageFilenameProperty, value); }
        }

        /// <summary>
        /// Progress is an int that starts at 0, while Duration is a double that starts at 0.0.
        /// </summary>
        public static readonly BindableProperty ProgressProperty = BindableProperty.Create("Progress", typeof(int), typeof(BaseVideoItemCell), 0, BindingMode.TwoWay);
        public int Progress
        {
            get { return (int)GetValue(ProgressProperty); }
            set { SetValue(ProgressProperty, value); }
        }

        public static readonly BindableProperty IsPlayProperty = BindableProperty.Create("IsPlay", typeof(bool), typeof(BaseVideoItemCell), false, BindingMode.TwoWay);
        public bool IsPlay
        {
            get { return (bool)GetValue(IsPlayProperty); }
            set { SetValue(IsPlayProperty, value); }
        }
    }
}
