using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Graphics;
using MonoTouch.Dialog.Utilities;
using Xamarin.Forms;

namespace DaltaRo.Droid
{
    /// <summary>
    /// Loads pictures from the network, each address once: RequestImage answers the picture when it
    /// is here, else null, and calls the callback's UpdatedImage on the main thread once it arrives.
    /// A picture that can't be had stays null, without an error.
    /// </summary>
    public static class ImageLoader
    {
        private static readonly HttpClient client = new HttpClient();
        private static readonly Dictionary<Uri, Task<Bitmap>> loads = new Dictionary<Uri, Task<Bitmap>>();

        public static Bitmap RequestImage(Uri uri, IImageUpdated notify)
        {
            Task<Bitmap> load;
            lock (loads)
            {
                if (!loads.TryGetValue(uri, out load))
                {
                    load = Task.Run(() => Load(uri));
                    loads.Add(uri, load);
                }
            }
            if (load.IsCompleted)
            {
                return load.Result;
            }
            load.ContinueWith(t =>
            {
                if (t.Result != null)
                {
                    Device.BeginInvokeOnMainThread(() => notify.UpdatedImage(uri));
                }
            });
            return null;
        }

        private static async Task<Bitmap> Load(Uri uri)
        {
            try
            {
                byte[] data = await client.GetByteArrayAsync(uri);
                return BitmapFactory.DecodeByteArray(data, 0, data.Length);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
