/*
 * Uploads a local file to the video cloud in parallel blocks on pool threads, so UploadFileAsync
 * returns as soon as the work is queued. The workers share one block counter and one byte counter;
 * each claims the next block index, reads that slice from disk and POSTs it with its offset. The
 * token source kept per name in uploads lets Cancel stop the posts, and Dispose drops that entry;
 * neither happens by itself when an upload ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Velnelor.Cloud;
using Xamarin.Forms;
using DaltaRo.Droid;
using DaltaRo;

[assembly: Dependency(typeof(VelnelorUploadDroid))]
namespace DaltaRo.Droid
{
    /// <summary>
    /// Registered through DependencyService as IVelnelorUpload. The file is sent in blocks of
    /// Const.UploadBlockSize over at most Const.UploadConnectionNum connections, each block at its
    /// offset; the completion callback is called exactly once.
    /// </summary>
    public class VelnelorUploadDroid : IVelnelorUpload
    {
        /// <summary>
        /// Keyed by file name, so a later upload of the same name replaces the earlier entry.
        /// </summary>
        private readonly Dictionary<string, CancellationTokenSource> uploads = new Dictionary<string, CancellationTokenSource>();

        public VelnelorUploadDroid()
        {
        }

        /// <summary>
        /// A missing local file throws FileNotFoundException here, before anything is sent.
        /// </summary>
        public void UploadFileAsync(Profile profile, ServiceType serviceType, FileType fileType, string localFilePath, string fileName, string fileKey, string callbackUrl,
            Action<UploadProgressChangedEventArgs> progressCallback, Action<UploadCompletedEventArgs> completeCallback)
        {
            long total = new System.IO.FileInfo(localFilePath).Length;
            var cancel = new CancellationTokenSource();
            lock (uploads)
            {
                uploads[fileName] = cancel;
            }
            string url = VelnelorRequest.Url(Const.UploadRequestUrl, profile, fileName, fileKey)
                + string.Format("&total={0}&serviceType={1}&fileType={2}", total, (int)serviceType, (int)fileType);
            // Ceiling division with at least one block: a block size of 4 and a total of 10 give 3
            // blocks at offsets 0, 4 and 8, the last 2 bytes long; an empty file still sends one
            // empty block.
            int blocks = Math.Max(1, (int)((total + Const.UploadBlockSize - 1) / Const.UploadBlockSize));
            // Starts at -1 because Interlocked.Increment returns the index it claims, so the first
            // claim is block 0 and no block is sent twice.
            int next = -1;
            long sent = 0;

            Func<Task> sendBlocks = async () =>
            {
                int block;
                while ((block = Interlocked.Increment(ref next)) < blocks)
                {
                    long offset = (long)block * Const.UploadBlockSize;
                    byte[] data = new byte[Math.Min(Const.UploadBlockSize, total - offset)];
                    // Each block opens its own stream, so workers never share a file position.
                    using (var stream = File.OpenRead(localFilePath))
                    {
                        stream.Seek(offset, SeekOrigin.Begin);
                        int read = 0;
                        // Read may return fewer bytes than asked, so it loops until the block is
                        // full.
                        while (read < data.Length)
                            read += stream.Read(data, read, data.Length - read);
                    }
                    var response = await VelnelorRequest.Client.PostAsync(url + "&offset=" + offset, new ByteArrayContent(data), cancel.Token);
                    // A non-2xx answer throws CloudException here, ending this worker before its
                    // progress is reported.
                    await VelnelorRequest.ReadAsync(response);
                    // BytesSent is the running total over all workers; this callback runs on pool
                    // threads, possibly several at once.
                    progressCallback(new UploadProgressChangedEventArgs() { BytesSent = Interlocked.Add(ref sent, data.Length), TotalBytesToSend = total });
                }
            };

            Task.Run(async () =>
            {
                var completed = new UploadCompletedEventArgs();
                try
                {
                    // Never more workers than blocks; WhenAll waits for every worker, and awaiting
                    // it rethrows the first failure.
                    await Task.WhenAll(Enumerable.Range(0, Math.Min(Const.UploadConnectionNum, blocks)).Select(i => sendBlocks()));
                }
                catch (Exception ex)
                {
                    completed.Error = ex;
                }
                // A cancel wins over the error it caused.
                if (cancel.IsCancellationRequested)
                {
                    completed.Cancelled = true;
                    completed.Error = null;
                }
                completeCallback(completed);
            });
        }

        public void Cancel(string filename)
        {
            lock (uploads)
            {
                if (uploads.ContainsKey(filename))
                    uploads[filename].Cancel();
            }
        }

        public void Dispose(string filename)
        {
            lock (uploads)
            {
                if (uploads.ContainsKey(filename))
                {
                    uploads[filename].Dispose();
                    uploads.Remove(filename);
                }
            }
        }
    }
}
