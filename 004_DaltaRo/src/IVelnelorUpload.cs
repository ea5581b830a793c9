/*
 * Starts an asynchronous upload that reports through progress and completion callbacks.
 */
using System;
using Velnelor.Cloud;

namespace DaltaRo
{
	public interface IVelnelorUpload
	{
		void UploadFileAsync(Profile profile, ServiceType serviceType, FileType fileType, string localFilePath, string fileName, string fileKey, string callbackUrl,
			Action<UploadProgressChangedEventArgs> progressCallback, Action<UploadCompletedEventArgs> completeCallback);

		/// <summary>
		/// Dispose and Cancel identify an upload by its file name, matching fileName passed to
		/// UploadFileAsync.
		/// </summary>
		void Dispose(string filename);
		void Cancel(string filename);
	}
}
