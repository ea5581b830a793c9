using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;
using DaltaRo.Droid;
using DaltaRo;

[assembly: Dependency(typeof(VideoUploaderDroid))]
namespace DaltaRo.Droid
{
    /// <summary>
    /// Registered through DependencyService as IVideoUploader; creates the video record of the
    /// signed-in user's gym on the back end and answers its PlayID as text.
    /// </summary>
    public class VideoUploaderDroid : IVideoUploader
    {
        public VideoUploaderDroid()
        {
        }

        public async Task<string> CreateVideoItem(string serviceName, VideoItem item)
        {
            AddVideoRequest request = new AddVideoRequest();
            request.title = item.Title;
            request.description = item.Description;
            request.filename = item.FileName;
            request.author = Settings.UserName;
            request.ControllerID = Settings.ControllerID.ToString();
            // The thumbnail is optional; a video picked without a frame is created without one.
            IImageConverter converter = DependencyService.Get<IImageConverter>();
            if (converter != null && !string.IsNullOrEmpty(item.ThumbnailFile))
            {
                request.thumbnail = converter.GetImageByte(Path.Combine(converter.GetImagePath(), item.ThumbnailFile));
            }
            string url = string.Format("{0}/Video/Add?eid={1}&gid={2}", serviceName, Settings.UserID, Settings.GymID);
            return await JsonHelper3.PostAsync<AddVideoRequest, string>(url, request);
        }
    }
}
