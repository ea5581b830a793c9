/*
 * Opens the system chooser for picking a video and passes the result back through the OnSelected
 * event. SelectVideo stores this instance in MainActivity.VideoSelector before starting the
 * activity, so the result can reach HandleSelected on the same instance whose OnSelected handlers
 * are attached.
 */
using System;
using System.IO;
using Android.Content;
using Xamarin.Forms;
using DaltaRo.Droid;
using DaltaRo;

[assembly: Dependency(typeof(VideoSelectorDroid))]
namespace DaltaRo.Droid
{
    /// <summary>
    /// Registered through DependencyService as IVideoSelector; the gallery's answer arrives in
    /// MainActivity.OnActivityResult, which hands the video back through HandleSelected.
    /// </summary>
    public class VideoSelectorDroid : IVideoSelector
    {
        /// <summary>
        /// Request code passed to StartActivityForResult; the result carries it back to
        /// MainActivity.
        /// </summary>
        public const int PickImageId = 1000;

        public event EventHandler<VideoItem> OnSelected;

        public VideoSelectorDroid()
        {
        }

        public void SelectVideo()
        {
            MainActivity.VideoSelector = this;
            Intent intent = new Intent();
            intent.SetType("video/*");
            intent.SetAction(Intent.ActionGetContent);
            MainActivity.CurrentContext.StartActivityForResult(Intent.CreateChooser(intent, "选择视频"), PickImageId);
        }

        public void HandleSelected(VideoItem item)
        {
            // With no handler attached the picked video is dropped.
            if (OnSelected != null)
                OnSelected(this, item);
        }

        public bool FileExisting(string filename)
        {
            return !string.IsNullOrEmpty(filename) && File.Exists(filename);
        }

        public string GetVideoPath()
        {
            return Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDcim).AbsolutePath;
        }
    }
}
