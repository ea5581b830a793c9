using System;
using System.Net.Http;
using System.Threading.Tasks;
using Velnelor.Cloud;

namespace DaltaRo.Droid
{
    /// <summary>
    /// Requests to the video cloud: every call names the file and carries the profile's keys as
    /// they are; an answer other than 2xx is a CloudException with the HTTP status.
    /// </summary>
    public static class VelnelorRequest
    {
        public static readonly HttpClient Client = new HttpClient();

        public static string Url(string requestUrl, Profile profile, string fileName, string fileKey)
        {
            return string.Format("{0}?accessKey={1}&secretKey={2}&fileName={3}&fileKey={4}", requestUrl,
                Uri.EscapeDataString(profile.accessKey ?? string.Empty), Uri.EscapeDataString(profile.secretKey ?? string.Empty),
                Uri.EscapeDataString(fileName ?? string.Empty), Uri.EscapeDataString(fileKey ?? string.Empty));
        }

        public static async Task<string> ReadAsync(HttpResponseMessage response)
        {
            if (!response.IsSuccessStatusCode)
            {
                throw new CloudException((int)response.StatusCode, response.ReasonPhrase);
            }
            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// Runs off the calling thread, so a caller on the main thread does not wait on itself.
        /// </summary>
        public static string Get(string url)
        {
            return Task.Run(async () => await ReadAsync(await Client.GetAsync(url))).GetAwaiter().GetResult();
        }
    }
}
