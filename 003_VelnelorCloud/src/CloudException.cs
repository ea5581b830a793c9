using System;

namespace Velnelor.Cloud
{
    /// <summary>
    /// Error answered by the video cloud; the status is the cloud's own code for the failure.
    /// </summary>
    public class CloudException : Exception
    {
        private int status;

        public CloudException(int status, string message) : base(message)
        {
            this.status = status;
        }

        public int getStatus()
        {
            return status;
        }
    }
}
