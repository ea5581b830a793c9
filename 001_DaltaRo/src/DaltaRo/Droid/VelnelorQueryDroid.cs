using System;
using Newtonsoft.Json;
using Velnelor.Cloud;
using Xamarin.Forms;
using DaltaRo.Droid;
using DaltaRo;

[assembly: Dependency(typeof(VelnelorQueryDroid))]
namespace DaltaRo.Droid
{
    /// <summary>
    /// Registered through DependencyService as IVelnelorQuery.
    /// </summary>
    public class VelnelorQueryDroid : IVelnelorQuery
    {
        public VelnelorQueryDroid()
        {
        }

        public FileInfo QueryFile(Profile profile, ServiceType serviceType, string fileName, string fileKey)
        {
            string json = VelnelorRequest.Get(VelnelorRequest.Url(Const.QueryRequestUrl, profile, fileName, fileKey));
            return JsonConvert.DeserializeObject<FileInfo>(json);
        }

        /// <summary>
        /// The link names the file and the time it expires, timeoutSec seconds from now; an empty
        /// swfUrl takes the cloud's player.
        /// </summary>
        public string GetSwfPlayUrl(Profile profile, string fileName, string fileKey, long timeoutSec, string swfUrl)
        {
            long expires = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + timeoutSec;
            return string.Format("{0}?accessKey={1}&fileName={2}&expires={3}", string.IsNullOrEmpty(swfUrl) ? Const.SwfUrl : swfUrl,
                Uri.EscapeDataString(profile.accessKey ?? string.Empty), Uri.EscapeDataString(fileName), expires);
        }
    }
}
