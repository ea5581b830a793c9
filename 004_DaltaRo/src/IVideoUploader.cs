/*
 * Creates a video item under a named service, asynchronously returning a string result.
 */
using System.Threading.Tasks;

namespace DaltaRo
{
	public interface IVideoUploader
	{
		Task<string> CreateVideoItem(string serviceName, VideoItem item);
	}
}
