/*
 * Uploads videos to the Velnelor cloud service, and queries, deletes and links the files stored
 * there. StartUpload first checks that the local file can be found. UploadFileAsync then registers
 * a new upload object in the shared UploadQuene, marks the video Uploading and runs the transfer
 * on a worker task that blocks until the completion callback fires. Progress and success are
 * reported through the two static events, and status changes go through VideoManager. Other
 * methods cancel queued uploads, restart them after deleting the remote copy, and bring local
 * status in line with what the service reports.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.IO;
using Xamarin.Forms;
using Velnelor.Cloud;
using FileInfo = Velnelor.Cloud.FileInfo;

namespace DaltaRo
{
    public class VelnelorManager
    {
        /// <summary>
        /// These keys are copied into a new Profile on every cloud call; no Profile is kept between
        /// calls.
        /// </summary>
        const string AccessKey = "YOUR_ACCESS_KEY";
        const string SecretKey = "YOUR_SECRET_KEY";

        /// <summary>
        /// Carries a video ID and its upload progress as a whole percentage, computed in the
        /// progress callback.
        /// </summary>
        public class UploadProcessEventArgs : EventArgs
        {
            public UploadProcessEventArgs(int id, long process)
            {
                Id = id;
                Process = process;
            }

            public int Id { get; set; }

            public long Process { get; set; }
        }

        /// <summary>
        /// Raised from inside the upload's progress callback with a null sender, so handlers run on
        /// whatever thread that callback uses.
        /// </summary>
        public static event EventHandler<UploadProcessEventArgs> OnUploadProcessChanged;

        /// <summary>
        /// Raised with the video ID only after an upload that was neither cancelled nor failed,
        /// once the status is already Uploaded.
        /// </summary>
        public static event EventHandler<int> OnUploadProcessCompleted;

        /// <summary>
        /// Holds at most one upload per video ID; entries are added before the worker starts and
        /// removed when it completes or fails. Every read or change of it is made under its lock,
        /// since upload callbacks and workers change it off the main thread.
        /// </summary>
        private static Dictionary<int, IVelnelorUpload> UploadQuene = new Dictionary<int, IVelnelorUpload>();

        /// <summary>
        /// True means the upload was queued and its worker started, not that the transfer finished.
        /// False means the file can't be found or no upload could be created.
        /// </summary>
        public static bool StartUpload(VideoItem item)
        {
            if (CanUpload(item))
                return UploadFileAsync(item);
            else
                return false;
        }

        /// <summary>
        /// Looks first at item.LocalFile, then at FileName inside the selector's video folder.
        /// Returns false for a null item, an empty FileName, a missing selector, no file found, or
        /// any exception.
        /// </summary>
        public static bool CanUpload(VideoItem item)
        {
            try {
                IVideoSelector selector = DependencyService.Get<IVideoSelector>();
                if (selector == null)
                    return false;
                if (item != null && !string.IsNullOrEmpty(item.FileName)) {
                    if (selector.FileExisting(item.LocalFile))
                        return true;
                    if (!string.IsNullOrEmpty(item.FileName)) {
                        string path = Path.Combine(selector.GetVideoPath(), item.FileName);
                        if (selector.FileExisting(path)) {
                            // The found path is stored back and saved, because UploadFileAsync
                            // reads its path from item.LocalFile.
                            item.LocalFile = path;
                            VideoManager.SaveVideoItem(item);
                            return true;
                        }
                    }
                }
            } catch (Exception ex) {
                TraceHelper.TraceError("Check can upload file", ex);
            }
            return false;
        }

        /// <summary>
        /// Restarts every queued upload. Each old upload is cancelled, its remote file is deleted,
        /// and a new upload starts for the video as read fresh from the database. Entries whose
        /// video is not found in the database are left in the queue untouched.
        /// </summary>
        public static void ResumeUploadFiles()
        {
            try {
                if (UploadQuene != null && UploadQuene.Count > 0) {
                    KeyValuePair<int, IVelnelorUpload>[] items;
                    // A snapshot is taken under the lock so the loop can remove and add entries
                    // while it iterates.
                    lock (UploadQuene)
                        items = UploadQuene.ToArray();
                    foreach (var res in items) {
                        VideoItem video = Database.GetItem<VideoItem>(res.Key);
                        if (video != null) {
                            try {
                                // Removing the entry first stops UploadFileAsync from finding the
                                // ID still queued and calling Cancel on the old upload a second
                                // time.
                                lock (UploadQuene)
                                    UploadQuene.Remove(res.Key);
                                res.Value.Cancel(video.FileName);
                                DeleteFile(video);
                            } catch (Exception ex) {
                                TraceHelper.TraceError("Remove pending upload task.", ex);
                            }
                            // Runs even when cancel or delete threw, so each resumed video still
                            // gets a new upload.
                            UploadFileAsync(video);
                        }
                    }
                }
            } catch (Exception ex) {
                TraceHelper.TraceError("Resume upload video", ex);
            }
        }

        /// <summary>
        /// Starts one upload and returns at once, while the transfer runs on a thread-pool task.
        /// Returns false only for a non-positive ID or when no upload implementation is registered;
        /// in those cases the queue and status are left untouched.
        /// </summary>
        static bool UploadFileAsync(VideoItem item)
        {
            if (item.ID <= 0)
                return false;
            Profile profile = new Profile();
            profile.accessKey = AccessKey;
            profile.secretKey = SecretKey;
            string localFilePath = item.LocalFile;
            string fileName = item.FileName;
            // An existing FileKey is kept, so repeated uploads of the same item reuse it.
            if (string.IsNullOrEmpty(item.FileKey))
                item.FileKey = Guid.NewGuid().ToString();
            ServiceType servieType = ServiceType.Vod;
            FileType fileType = FileType.Video;

            // Each upload has an instance of its own, so its entry in the queue is told apart from
            // a later upload of the same video.
            IVelnelorUpload upload = DependencyService.Get<IVelnelorUpload>(DependencyFetchTarget.NewInstance);
            if (upload == null)
                return false;
            // An earlier upload of the same video is cancelled and replaced, so each ID has at
            // most one entry. The replaced upload's own cleanup later skips removal, because the
            // entry no longer matches it.
            lock (UploadQuene) {
                if (UploadQuene.ContainsKey(item.ID)) {
                    UploadQuene[item.ID].Cancel(item.FileName);
                    UploadQuene.Remove(item.ID);
                }
                UploadQuene.Add(item.ID, upload);
            }

            VideoManager.UpdateStatus(item, (int)VideoStatus.Uploading);

            Task.Run(() =>
                       {
                           try {
                               // The worker blocks on this event until the completion callback
                               // sets it, so the upload object is not disposed while the transfer
                               // is still running.
                               ManualResetEvent waitObj = new ManualResetEvent(false);
                               upload.UploadFileAsync(profile, servieType, fileType, localFilePath, fileName, string.Empty, string.Empty,
                                                      (e) =>
                                                        {
                                                            try {
                                                                // Done in long so the multiplication can't overflow.
                                                                // For example, 5,000,000 of 20,000,000 bytes gives
                                                                // 500,000,000 / 20,000,000 = 25.
                                                                long progress = e.BytesSent * 100 / e.TotalBytesToSend;
                                                                // Written to the shared item object that the
                                                                // callbacks and the caller all hold.
                                                                item.Progress = (int)progress;
                                                                if (OnUploadProcessChanged != null) {
                                                                    OnUploadProcessChanged(null, new UploadProcessEventArgs(item.ID, progress));
                                                                }
                                                            } catch (Exception ex) {
                                                                TraceHelper.TraceError("Upload progress changed", ex);
                                                            }
                                                        },
                                                      (e) =>
                                                           {
                                                               try {
                                                                   // A cancelled upload changes no status and raises no
                                                                   // event; it only leaves the queue. A failed one is
                                                                   // marked failed, so it can be sent again.
                                                                   if (e.Cancelled) {
                                                                   } else if (e.Error != null) {
                                                                       TraceHelper.TraceError("Upload error", new Exception(e.Error.ToString()));
                                                                       VideoManager.UpdateStatus(item, (int)VideoStatus.UploadFail);
                                                                   } else {
                                                                       VideoManager.UpdateStatus(item, (int)VideoStatus.Uploaded);
                                                                       if (OnUploadProcessCompleted != null) {
                                                                           OnUploadProcessCompleted(null, item.ID);
                                                                       }
                                                                       // Analytics properties for the finished upload; cid
                                                                       // is added only when ControllerID is above zero.
                                                                       Dictionary<string, string> properties = new Dictionary<string, string>();
                                                                       properties.Add("userid", Settings.UserID.ToString());
                                                                       properties.Add("playid", item.PlayID.ToString());
                                                                       properties.Add("gid", Settings.GymID.ToString());
                                                                       properties.Add("duration", item.Duration.ToString());
                                                                       if (Settings.ControllerID > 0)
                                                                           properties.Add("cid", Settings.ControllerID.ToString());
                                                                       EventHelper.Log("video_uploaded", properties);
                                                                   }
                                                               } catch (Exception ex) {
                                                                   TraceHelper.TraceError("Upload completed", ex);
                                                               } finally {
                                                                   // Runs even when a line above throws. The entry leaves
                                                                   // the queue only while it is still this upload's, not
                                                                   // a newer upload's of the same video; it is set after
                                                                   // that, so the worker resumes once cleanup is done.
                                                                   RemoveFromQueue(item, upload);
                                                                   waitObj.Set();
                                                               }
                                                           });
                               // Waiting on a one-element array is the same as waiting on the
                               // single event.
                               WaitHandle.WaitAny(new WaitHandle[] { waitObj });
                               waitObj.Dispose();
                               upload.Dispose(item.FileName);
                               // Clearing the local after Dispose stops the finally block below
                               // from disposing the upload a second time.
                               upload = null;
                           } catch (CloudException ex) {
                               TraceHelper.TraceError("Upload file cloud error", ex);
                               VideoManager.UpdateStatus(item, ex.getStatus());
                           } catch (IOException ex) {
                               TraceHelper.TraceError("Upload file IO error", ex);
                               // An IO error is recorded as the local file no longer existing.
                               VideoManager.UpdateStatus(item, (int)VideoStatus.FileNoExists);
                           } catch (Exception ex) {
                               TraceHelper.TraceError("Upload file error", ex);
                               VideoManager.UpdateStatus(item, (int)VideoStatus.UploadFail);
                           } finally {
                               // Removes the entry and releases the upload on the exception paths
                               // that skip the callback; on success the callback has removed the
                               // entry and upload is already released and null.
                               RemoveFromQueue(item, upload);
                               upload?.Dispose(item.FileName);
                           }
                       });

            return true;
        }

        /// <summary>
        /// Deletes the remote copy by file name, with an empty directory and file ID. A
        /// CloudException is swallowed without logging, and other errors are logged. Nothing is
        /// returned, so callers can't tell whether the delete worked.
        /// </summary>
        public static void DeleteFile(VideoItem item)
        {
            Profile profile = new Profile();
            profile.accessKey = AccessKey;
            profile.secretKey = SecretKey;
            string fileName = item.FileName;
            string fileDir = string.Empty;
            string fileId = string.Empty;
            ServiceType servieType = ServiceType.Vod;

            try {
                IVelnelorDelete delete = DependencyService.Get<IVelnelorDelete>();
                delete.DeleteFile(profile, servieType, fileName, fileDir, fileId);
            } catch (CloudException) {
            } catch (Exception ex) {
                TraceHelper.TraceError("Delete file", ex);
            }
        }

        /// <summary>
        /// Asks the service for the stored file's info by name. Returns null on any error, which
        /// UpdateStatus treats as having no answer.
        /// </summary>
        public static FileInfo QueryStatus(VideoItem item)
        {
            Profile profile = new Profile();
            profile.accessKey = AccessKey;
            profile.secretKey = SecretKey;
            string fileName = item.FileName;
            string fileDir = string.Empty;
            ServiceType servieType = ServiceType.Vod;

            try {
                IVelnelorQuery query = DependencyService.Get<IVelnelorQuery>();
                FileInfo fileInfo = query.QueryFile(profile, servieType, fileName, fileDir);

                return fileInfo;
            } catch (Exception ex) {
                TraceHelper.TraceError("Query status", ex);
            }
            return null;
        }

        /// <summary>
        /// Only CloudException is caught here, so any other exception reaches the caller.
        /// </summary>
        public static string QueryUrl(VideoItem item)
        {
            Profile profile = new Profile();
            profile.accessKey = AccessKey;
            profile.secretKey = SecretKey;
            string fileName = item.FileName;
            string fileDir = string.Empty;
            ServiceType servieType = ServiceType.Vod;

            try {
                IVelnelorQuery query = DependencyService.Get<IVelnelorQuery>();
                FileInfo fileInfo = query.QueryFile(profile, servieType, fileName, fileDir);
                // A link is produced only once the file has reached the Success status on the
                // video-on-demand service; otherwise null is returned.
                if (fileInfo.status == (int)VideoStatus.Success && fileInfo.serviceType == ServiceType.Vod) {
                    // A duration of 3600 and an empty watermark are passed to GetSwfPlayUrl as
                    // they are.
                    long duration = 3600;
                    string watermark = string.Empty;
                    string url = query.GetSwfPlayUrl(profile, fileName, fileDir, duration, watermark);
                    return url;
                }
            } catch (CloudException) {
            }
            return null;
        }

        /// <summary>
        /// Only asks the upload to cancel. The entry stays in the queue until that upload's
        /// callback or worker removes it, so HasUploadTasks can still return true right after this
        /// call.
        /// </summary>
        public static void CancelUpload(VideoItem item)
        {
            try {
                lock (UploadQuene) {
                    if (UploadQuene.ContainsKey(item.ID)) {
                        UploadQuene[item.ID].Cancel(item.FileName);
                    }
                }
            } catch (Exception ex) {
                TraceHelper.TraceError("Cancel upload", ex);
            }
        }

        /// <summary>
        /// Runs only for a signed-in user (UserID above zero). Queries the service for each video
        /// that VideoManager lists as uploading and stores any status that differs.
        /// </summary>
        public static void RefreshUploadingStatus()
        {
            try {
                if (Settings.UserID > 0) {
                    List<VideoItem> items = VideoManager.GetUploadingVideo(Settings.UserID);
                    if (items != null && items.Count > 0) {
                        foreach (VideoItem item in items) {
                            UpdateStatus(item);
                        }
                    }
                }
            } catch (Exception ex) {
                TraceHelper.TraceError("Checking uploading items", ex);
            }
        }

        /// <summary>
        /// Returns the service's status, or null when the item is null or already FilePulish, or
        /// when the query failed or threw. The local status is written only when it differs from
        /// the service's.
        /// </summary>
        public static VideoStatus? UpdateStatus(VideoItem item)
        {
            try {
                if (item != null && item.Status != (int)VideoStatus.FilePulish) {
                    FileInfo fileInfo = QueryStatus(item);
                    if (fileInfo != null) {
                        if (fileInfo.status != item.Status) {
                            VideoManager.UpdateStatus(item, fileInfo.status);
                        }
                        return (VideoStatus)fileInfo.status;
                    }
                }
            } catch (Exception ex) {
                TraceHelper.TraceError("Update video status", ex);
            }
            return null;
        }

        /// <summary>
        /// True while an entry for this ID is queued, including an upload that was cancelled but
        /// has not yet completed.
        /// </summary>
        public static bool HasUploadTasks(VideoItem item)
        {
            if (item != null) {
                lock (UploadQuene)
                    return UploadQuene.ContainsKey(item.ID);
            }
            return false;
        }

        /// <summary>
        /// Removes the video's entry while it is still the given upload's.
        /// </summary>
        static void RemoveFromQueue(VideoItem item, IVelnelorUpload upload)
        {
            lock (UploadQuene) {
                IVelnelorUpload queued;
                // The reference check keeps a finishing old upload from removing the entry of a
                // newer upload that replaced it for the same video.
                if (UploadQuene.TryGetValue(item.ID, out queued) && queued == upload)
                    UploadQuene.Remove(item.ID);
            }
        }

        /// <summary>
        /// Deletes the remote copy, waits two seconds, then starts a new upload, marking the video
        /// UploadFail if it can't start. A null or FilePulish item returns false and nothing is
        /// changed.
        /// </summary>
        public static async Task<bool> RetryUploadFile(VideoItem item)
        {
            try {
                bool ret = false;
                if (item != null && item.Status != (int)VideoStatus.FilePulish) {
                    DeleteFile(item);

                    await Task.Delay(TimeSpan.FromSeconds(2));

                    ret = StartUpload(item);
                    if (!ret) {
                        VideoManager.UpdateStatus(item, (int)VideoStatus.UploadFail);
                    }
                    return ret;
                }
            } catch (Exception ex) {
                TraceHelper.TraceError("Retry upload video file", ex);
            }
            return false;
        }
    }
}
