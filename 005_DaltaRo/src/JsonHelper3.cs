/*
 * Sends GET and JSON POST requests through one shared HttpClient and deserializes successful
 * response bodies into the caller's type with Json.NET. A non-success status throws an Exception
 * carrying the reason phrase, and malformed JSON throws from Json.NET, so callers must catch both.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
namespace DaltaRo
{
    public static class JsonHelper3
    {
        static HttpClient client = new HttpClient();

        static JsonHelper3()
        {
            // This is set in the static constructor because HttpClient rejects property changes
            // after its first request. Response bodies over 256000 bytes fail.
            client.MaxResponseContentBufferSize = 256000;
        }

        public static async Task<T> GetAsync<T>(string url)
        {
            var uri = new Uri(url);
            var response = await client.GetAsync(uri);
            
            if (response.IsSuccessStatusCode)
            {
                var json = await response.Content.ReadAsStringAsync();
                var item = JsonConvert.DeserializeObject<T>(json);
                return item;
            }
            else
            {
                throw new Exception(response.ReasonPhrase);
            }
        }

        public static async Task<Result> PostAsync<T, Result>(string url, T item)
        {
            var uri = new Uri(url);

            var json = JsonConvert.SerializeObject(item);
            // The body is the item's JSON, encoded as UTF-8 and sent with content type
            // application/json.
            var content = new StringContent(json, Encoding.UTF8, "application/json");

            HttpResponseMessage response = null;
            response = await client.PostAsync(uri, content);
            
            if (response.IsSuccessStatusCode)
            {
                var resJson = await response.Content.ReadAsStringAsync();
                var r = JsonConvert.DeserializeObject<Result>(resJson);
                return r;
            }
            else
            {
                throw new Exception(response.ReasonPhrase);
            }
        }
    }
}
