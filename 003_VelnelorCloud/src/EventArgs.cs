/*
 * Public-field types for upload progress counts and the completion outcome, where Error can hold a
 * failure.
 */
using System;

namespace Velnelor.Cloud
{
    public class UploadProgressChangedEventArgs
    {
        public long BytesSent;
        public long TotalBytesToSend;
    }

    public class UploadCompletedEventArgs
    {
        public bool Cancelled;
        public Exception Error;
    }
}
