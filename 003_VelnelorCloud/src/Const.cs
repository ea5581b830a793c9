/*
 * Shared settings for the cloud client: a timeout in seconds, upload block size and connection
 * count, endpoint URLs and a player URL, all reassignable static fields.
 */
namespace Velnelor.Cloud
{
    public class Const
    {
        public static int TokenTimeoutSec = 3600;
        /// <summary>
        /// Works out to 153,600 bytes per block.
        /// </summary>
        public static int UploadBlockSize = 1024 * 150;
        public static int UploadConnectionNum = 3;

        public static string UploadRequestUrl = "http://access.mediahost.example/upload";
        public static string DeleteRequestUrl = "http://access.mediahost.example/delete";
        public static string QueryRequestUrl = "http://access.mediahost.example/query";
        public static string UpdateRequestUrl = "http://access.mediahost.example/change";

        public static string SwfUrl = "http://www.mediahost.example/html/swf/player/cloud.swf";

    }
}
