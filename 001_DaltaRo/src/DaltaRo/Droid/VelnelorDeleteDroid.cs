/*
 * Deletes a file from the video cloud with one blocking GET to Const.DeleteRequestUrl that names
 * the file and key with the profile's keys; the answer text is discarded, and a non-2xx answer
 * reaches the caller as a CloudException.
 */
using Velnelor.Cloud;
using Xamarin.Forms;
using DaltaRo.Droid;
using DaltaRo;

[assembly: Dependency(typeof(VelnelorDeleteDroid))]
namespace DaltaRo.Droid
{
    /// <summary>
    /// Registered through DependencyService as IVelnelorDelete.
    /// </summary>
    public class VelnelorDeleteDroid : IVelnelorDelete
    {
        public VelnelorDeleteDroid()
        {
        }

        public void DeleteFile(Profile profile, ServiceType serviceType, string fileName, string fileKey, string callbackUrl)
        {
            VelnelorRequest.Get(VelnelorRequest.Url(Const.DeleteRequestUrl, profile, fileName, fileKey));
        }
    }
}
