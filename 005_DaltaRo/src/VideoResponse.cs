/*
 * Holds video metadata in shapes Json.NET can bind. GetVideoResponse adds server fields such as
 * id, url and lastupdate to VideoResponse's title, filename and description.
 */
using System;

namespace DaltaRo
{
    public class GetVideoResponse : VideoResponse
    {
        public GetVideoResponse()
        {
        }
        public bool deleted;
        public int id;
        public double duration;
        public DateTime lastupdate;
        public bool ready;
        public string url;
        public string Thumbnail_URL { get; set; }
        public string ScreenShot_URL { get; set; }
    }

    public class VideoResponse
    {
        public VideoResponse()
        {
        }
        public string title { get; set; }
        public string filename { get; set; }
        public string author { get; set; }
        public string description { get; set; }
        /// <summary>
        /// Json.NET writes and reads byte arrays as base64 strings.
        /// </summary>
        public byte[] thumbnail { get; set; }
    }
}
