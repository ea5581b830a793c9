/*
 * Android entry activity that starts the Xamarin.Forms app, sets up the analytics and sharing
 * SDKs, and processes the result of a video pick. When the pick returns, the content URI is
 * resolved to a file path. A frame near the start is grabbed, rotated upright, scaled and saved as
 * a JPEG. The result is then handed as a VideoItem to the static VideoSelector. Other activity
 * results are forwarded to UMShareAPI. CurrentContext and CurrentApp are static and set in
 * OnCreate, so other code can reach the running activity.
 */
using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Util;
using CN.Sharesdk.Framework;
using Flurry.Analytics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DaltaRo.Droid
{
    [Activity(Label = "DaltaRo", Icon = "@drawable/tab_bar_icon", ScreenOrientation=ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class MainActivity : FormsApplicationActivity
    {
        /// <summary>
        /// Longest allowed thumbnail side in pixels, used by ScaleImage; a 1920x1080 frame becomes
        /// 500x281.
        /// </summary>
        private const float ImageMaxSize = 500;

        public MainActivity()
        {
        }

        /// <summary>
        /// Null until the first OnCreate runs, and overwritten by each new instance of this
        /// activity.
        /// </summary>
        public static Activity CurrentContext { get; private set; }

        public static Android.App.Application CurrentApp { get; private set; }

        /// <summary>
        /// Assigned from outside this class; when it is null, a completed pick is silently ignored.
        /// </summary>
        public static VideoSelectorDroid VideoSelector { get; set; }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Forms must be initialized before LoadApplication at the end of OnCreate.
            Xamarin.Forms.Forms.Init(this, bundle);

            //Track versions
            string version = VersionHelper.GetVersionNumber();
            // The version name is only set when the helper returns a non-empty string.
            if (!string.IsNullOrEmpty(version))
            {
                FlurryAgent.SetVersionName(version);
            }
            FlurryAgent.SetLogLevel(LogPriority.Verbose);

            FlurryAgent.Init(this, "YOUR_FLURRY_API_KEY");

            // Assigned before LoadApplication, so code that runs while App is constructed can
            // already read them.
            CurrentContext = this;
            CurrentApp = this.Application;

            // A failure here is only written to the debug log and does not stop startup.
            try
            {
                ShareSDK.InitSDK(this);
            }
            catch (Exception ex)
            {
                Log.Debug("main", ex.Message);
            }

            Com.Umeng.Socialize.PlatformConfig.SetWeixin("YOUR_WEIXIN_APP_ID", "YOUR_WEIXIN_APP_SECRET");

            LoadApplication(new App());
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            try
            {
                // Only PickImageId is handled as a video pick; every other request code goes to
                // the share SDK below.
                if (requestCode == VideoSelectorDroid.PickImageId)
                {
                    if ((data != null) && (data.Data != null))
                    {
                        if (VideoSelector != null)
                        {
                            // Null when the URI cannot be resolved to a file, in which case
                            // HandleSelected is not called.
                            string path = GetVideoPath(data.Data);
                            if (!string.IsNullOrEmpty(path))
                            {
                                double duration = 0;
                                // Duration comes back in seconds and stays 0 when unknown; the
                                // bitmap may be null if no frame could be read.
                                Bitmap bitmap = GetScreenShot(path, out duration);
                                // ScaleImage passes a null bitmap through unchanged.
                                bitmap = ScaleImage(bitmap, ImageMaxSize);
                                FileInfo fi = new FileInfo(path);
                                if ((fi != null) && (fi.Exists))
                                {
                                    string screenshot = null;
                                    //Save screenshot
                                    if (bitmap != null)
                                    {
                                        // A GUID name gives each thumbnail its own file; only this
                                        // name is stored, because SaveBitmap places it in the
                                        // converter's image directory.
                                        screenshot = Guid.NewGuid() + ".jpg";
                                        SaveBitmap(bitmap, screenshot);
                                        // The pixels are freed once written, because the bitmap is
                                        // not used after saving.
                                        bitmap.Recycle();
                                    }

                                    // Prefixing the current ticks makes the name differ each time
                                    // the same file is picked; ThumbnailFile stays null when no
                                    // frame was saved.
                                    VideoItem video = new VideoItem() { LocalFile = path, FileName = DateTime.Now.Ticks + "_" + fi.Name, ThumbnailFile = screenshot, Duration = duration };
                                    VideoSelector.HandleSelected(video);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Lets the share SDK complete its callbacks for requests it started.
                    Com.Umeng.Socialize.UMShareAPI.Get(this).OnActivityResult(requestCode, (int)resultCode, data);
                    Console.WriteLine("UMeng onActivityResult");
                }
            }
            catch (Exception ex)
            {
                // Any failure during processing ends here, and the selector is not notified.
                TraceHelper.TraceError("On activity result", ex);
            }
        }

        /// <summary>
        /// GetFrameAtTime takes microseconds, so 1000 asks for 1 ms in; ClosestSync returns the
        /// nearest sync frame. If an exception occurs before the duration is parsed, duration stays
        /// 0 and null is returned.
        /// </summary>
        private Bitmap GetScreenShot(string path, out double duration)
        {
            duration = 0;
            try
            {
                MediaMetadataRetriever mmr = new MediaMetadataRetriever();
                mmr.SetDataSource(path);
                Bitmap bitmap = mmr.GetFrameAtTime(1000, Option.ClosestSync);
                string duration_string = mmr.ExtractMetadata(MetadataKey.Duration);
                string degree_string = mmr.ExtractMetadata(MetadataKey.VideoRotation);
                // Both metadata strings are read before release, because the retriever is not
                // needed for rotation.
                mmr.Release();

                if (!string.IsNullOrEmpty(degree_string))
                {
                    int degree = 0;
                    int.TryParse(degree_string, out degree);
                    // An unparsable or zero rotation leaves the frame as captured.
                    if (degree > 0)
                    {
                        bitmap = RotateBitmap(degree, bitmap);
                    }
                }
                if (!string.IsNullOrEmpty(duration_string))
                {
                    double.TryParse(duration_string, out duration);
                    if (duration > 0)
                    {
                        // The metadata duration is in milliseconds, so "12500" becomes 12.5
                        // seconds.
                        duration = duration / 1000;
                    }
                }

                return bitmap;
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("Get screen shot", ex);
            }
            return null;
        }

        /// <summary>
        /// Returns without writing when no IImageConverter is registered. Only file-not-found and
        /// IO exceptions are caught here; any other exception reaches the caller, whose outer catch
        /// in OnActivityResult traces it.
        /// </summary>
        public void SaveBitmap(Bitmap bm, string filename)
        {
            try
            {
                IImageConverter converter = DependencyService.Get<IImageConverter>();
                if (converter == null)
                    return;

                var documentsPath = converter.GetImagePath();

                DirectoryInfo di = new DirectoryInfo(documentsPath);
                if (!di.Exists)
                {
                    di.Create();
                }

                var filePath = System.IO.Path.Combine(documentsPath, filename);

                FileInfo file_info = new FileInfo(filePath);
                // An existing file with the same name is removed first, so the JPEG replaces it.
                if (file_info.Exists)
                {
                    file_info.Delete();
                }
                FileStream fs = new FileStream(filePath, FileMode.Create);

                // JPEG at quality 80 is written straight into the stream.
                bm.Compress(Bitmap.CompressFormat.Jpeg, 80, fs);

                fs.Flush();
                fs.Close();
            }
            catch (FileNotFoundException fnfex)
            {
                TraceHelper.TraceError("Screen shop not found", fnfex);
            }
            catch (IOException ioex)
            {
                TraceHelper.TraceError("Save screenshot", ioex);
            }
        }

        /// <summary>
        /// A URI whose path already names an existing file is returned directly. Otherwise the last
        /// path segment is treated as a MediaStore video id and its Data column is looked up in
        /// external storage. The method returns null on a failed lookup or an exception.
        /// </summary>
        private string GetVideoPath(Android.Net.Uri uri)
        {
            try
            {
                if (uri != null)
                {
                    if (!string.IsNullOrEmpty(uri.Path) && System.IO.File.Exists(uri.Path))
                        return uri.Path;

                    ContentResolver cr = ContentResolver;
                    string[] selectionArgs = new string[] { MediaStore.Video.Media.InterfaceConsts.Data, MediaStore.Video.Media.InterfaceConsts.Id };
                    string selection = MediaStore.Video.Media.InterfaceConsts.Id + " = ?";
                    string[] selectionValues = new string[] { uri.LastPathSegment };

                    ICursor cursor = cr.Query(MediaStore.Video.Media.ExternalContentUri,
                        selectionArgs,
                        selection,
                        selectionValues,
                        null);

                    // If no row matches, any cursor that was returned is closed before returning
                    // null.
                    if ((cursor == null) || (cursor.Count == 0))
                    {
                        cursor?.Close();
                        return null;
                    }

                    int _id = 0;
                    string imgSource = null;
                    if (cursor.MoveToFirst())
                    {
                        int _idColumn = cursor.GetColumnIndex(MediaStore.Video.Media.InterfaceConsts.Id);
                        int _imgSourceColumn = cursor.GetColumnIndex(MediaStore.Video.Media.InterfaceConsts.Data);
                        // Every row is visited, so when several rows match, the path kept is the
                        // one from the last row.
                        do
                        {
                            _id = cursor.GetInt(_idColumn);
                            imgSource = cursor.GetString(_imgSourceColumn);
                        }
                        while (cursor.MoveToNext());
                    }
                    cursor.Close();

                    return imgSource;
                }
            }
            catch(Exception ex)
            {
                TraceHelper.TraceError("Get video path", ex);
            }
            return null;
        }

        /// <summary>
        /// On success the input bitmap is recycled and a new one is returned, so callers must use
        /// only the returned reference.
        /// </summary>
        public static Bitmap RotateBitmap(int degree, Bitmap bitmap)
        {
            try
            {
                Matrix matrix = new Matrix();
                // The rotation metadata is the clockwise turn that shows the frame upright, so a
                // value of 90 becomes a 90-degree clockwise turn.
                matrix.PostRotate(degree);
                // Passing true filters the pixels while the matrix is applied.
                Bitmap tempBitmap = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, true);
                bitmap.Recycle();
                bitmap = null;
                return tempBitmap;
            }
            catch (Exception ex)
            {
                TraceHelper.TraceError("Rotate bitmap", ex);
            }
            return bitmap;
        }

        /// <summary>
        /// Scales so the longer side equals maxSize, keeping the aspect ratio. Bitmaps already
        /// within the limit are returned unchanged. When a scaled copy is made, the input is
        /// recycled.
        /// </summary>
        public static Bitmap ScaleImage(Bitmap bitmap, float maxSize)
        {
            try
            {
                if (bitmap != null)
                {
                    if ((bitmap.Width > maxSize) || (bitmap.Height > maxSize))
                    {
                        // For a 1080x1920 portrait frame, height is the larger side, so ratio =
                        // 500/1920 and the result is 281x500 after int truncation.
                        float ratio = (bitmap.Width > bitmap.Height) ? (maxSize / (float)bitmap.Width) : (maxSize / (float)bitmap.Height);
                        float nWidth = ratio * bitmap.Width;
                        float nHeight = ratio * bitmap.Height;
                        Bitmap new_bitmap = Bitmap.CreateScaledBitmap(bitmap, (int)nWidth, (int)nHeight, true);
                        bitmap.Recycle();
                        bitmap = null;
                        return new_bitmap;
                    }
                }
            }
            catch(Exception ex)
            {
                TraceHelper.TraceError("Scale bitmap", ex);
            }
            return bitmap;
        }
    }
}
