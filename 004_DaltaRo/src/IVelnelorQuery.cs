/*
 * Looks up a file's FileInfo by name and key, and builds a SWF playback URL carrying a timeout in
 * seconds.
 */
using Velnelor.Cloud;

namespace DaltaRo
{
	public interface IVelnelorQuery
	{
		FileInfo QueryFile(Profile profile, ServiceType serviceType, string fileName, string fileKey);
		string GetSwfPlayUrl(Profile profile, string fileName, string fileKey, long timeoutSec, string swfUrl);
	}
}
