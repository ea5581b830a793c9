/*
 * Deletes a file by name and key for a Profile and ServiceType, with a callback URL.
 */
using Velnelor.Cloud;

namespace DaltaRo
{
	public interface IVelnelorDelete
	{
		void DeleteFile(Profile profile, ServiceType serviceType, string fileName, string fileKey, string callbackUrl);
	}
}
