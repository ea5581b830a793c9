/*
 * Checks the local database and the cloud upload through the platform's own services after a fresh
 * Start, which clears the tables. Uploads go to the test server, and their results come back
 * through the progress and completion callbacks.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using DaltaRo.Droid;
using Velnelor.Cloud;
using Xunit;
using Xamarin.Forms;
using static DaltaRo.Tests.AppHost;

namespace DaltaRo.Tests
{
	/// <summary>
	/// The rules under the jobs: the database on the platform's SQLite, and the video cloud's
	/// upload in blocks.
	/// </summary>
	[Collection(ServerCollection.Name)]
	public class PlatformTests
	{
		[Fact]
		public void DatabaseSaveInsertsNewItemsAndUpdatesStoredOnes()
		{
			Start();
			var item = new VideoItem { PlayID = 41, UserID = 9, Status = 102, Title = "a" };
			Database.SaveItem(item);
			// Saving a new item assigns its ID.
			Assert.True(item.ID > 0);

			item.Title = "b";
			// Saving an item that already has an ID returns that ID, so the call updates the
			// stored row rather than adding a second one.
			Assert.Equal(item.ID, Database.SaveItem(item));
			Database.SaveItem(new VideoItem { PlayID = 42, UserID = 9, Status = 0 });
			Database.SaveItem(new VideoItem { PlayID = 43, UserID = 8, Status = 220 });

			Assert.Equal("b", Database.GetVideoItemByPlayId(41).Title);
			// PlayID 99 is not stored and is left out; the order is not asserted, so the IDs are
			// sorted first.
			Assert.Equal(new[] { 41, 42 }, Database.GetVideoItems(new[] { 41, 42, 99 }).Select(v => v.PlayID).OrderBy(i => i));
			// Only 41 qualifies: 42 has the same user but status 0, and 43 belongs to user 8.
			Assert.Equal(new[] { 41 }, Database.GetUploadingVideo(9).Select(v => v.PlayID));
		}

		static string LocalFile(int size)
		{
			string file = Path.Combine(Path.GetTempPath(), "upload-" + Guid.NewGuid() + ".mp4");
			// Bytes follow i*7 cut to a byte, so the blocks differ and one sent out of place would
			// fail the final comparison.
			File.WriteAllBytes(file, Enumerable.Range(0, size).Select(i => (byte)(i * 7)).ToArray());
			return file;
		}

		[Fact]
		public void UploadSendsEveryBlockAndTheFileArrivesWhole()
		{
			Start();
			// Four full blocks plus 1000 bytes make five blocks, hence five progress reports.
			string file = LocalFile(Const.UploadBlockSize * 4 + 1000);
			string name = Path.GetFileName(file);
			var progress = new System.Collections.Concurrent.ConcurrentBag<long>();
			int completions = 0;
			UploadCompletedEventArgs completed = null;
			var done = new ManualResetEventSlim();

			DependencyService.Get<IVelnelorUpload>().UploadFileAsync(new Profile(), ServiceType.Vod, FileType.Video, file, name, "", "",
				e => progress.Add(e.BytesSent), e => { completed = e; Interlocked.Increment(ref completions); done.Set(); });
			Assert.True(done.Wait(TimeSpan.FromSeconds(20)));
			// The pause leaves time for a second completion call to arrive before the count is
			// checked.
			Thread.Sleep(200);

			Assert.Equal(1, completions);
			Assert.False(completed.Cancelled);
			Assert.Null(completed.Error);
			Assert.Equal(5, progress.Count);
			// The largest BytesSent equals the file length, so the last block reports the full
			// total.
			Assert.Equal(new System.IO.FileInfo(file).Length, progress.Max());
			byte[] arrived = System.Threading.Tasks.Task.Run(() => VelnelorRequest.Client.GetByteArrayAsync("http://www.videoservice.example:8088/media/" + name)).Result;
			Assert.Equal(File.ReadAllBytes(file), arrived);
		}

		[Fact]
		public void CancelledUploadCompletesOnceAsCancelled()
		{
			Start();
			string file = LocalFile(Const.UploadBlockSize * 40);
			string name = Path.GetFileName(file);
			var upload = DependencyService.Get<IVelnelorUpload>();
			int completions = 0;
			UploadCompletedEventArgs completed = null;
			var done = new ManualResetEventSlim();

			upload.UploadFileAsync(new Profile(), ServiceType.Vod, FileType.Video, file, name, "", "",
				e => upload.Cancel(name), e => { completed = e; Interlocked.Increment(ref completions); done.Set(); });
			Assert.True(done.Wait(TimeSpan.FromSeconds(20)));
			Thread.Sleep(200);

			Assert.Equal(1, completions);
			Assert.True(completed.Cancelled);
			Assert.Null(completed.Error);
			// A missing source file throws at the call itself, not through the completion
			// callback.
			Assert.Throws<FileNotFoundException>(() => upload.UploadFileAsync(new Profile(), ServiceType.Vod, FileType.Video, file + ".gone", name, "", "", e => { }, e => { }));
		}
	}
}
