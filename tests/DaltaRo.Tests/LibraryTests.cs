/*
 * Checks the app's pure helpers (response parsing, duration text and error messages) directly,
 * with no app start or back end.
 */
using System;
using DaltaRo;
using Xunit;

namespace DaltaRo.Tests
{
	public class LibraryTests
	{
		[Fact]
		public void ParseVideoItemMapsFieldsAndTurnsMillisecondsIntoSeconds()
		{
			var when = new DateTime(2026, 12, 1, 10, 0, 0);
			var item = VideoManager.ParseVideoItem(new GetVideoResponse {
				id = 7, title = "Squat", description = "Form check", url = "http://v/7.mp4",
				Thumbnail_URL = "/t/7.jpg", ScreenShot_URL = "/s/7.jpg", duration = 65500, lastupdate = when });

			Assert.Equal(7, item.PlayID);
			Assert.Equal("Squat", item.Title);
			Assert.Equal("Form check", item.Description);
			Assert.Equal("http://v/7.mp4", item.PlayUrl);
			Assert.Equal("/t/7.jpg", item.ThumbnailUrl);
			Assert.Equal("/s/7.jpg", item.ScreenShotURL);
			// 65500 milliseconds becomes 65.5 seconds.
			Assert.Equal(65.5, item.Duration);
			Assert.Equal(when, item.LastUpdate);
			// A negative duration is clamped to 0, and a null response gives a null item.
			Assert.Equal(0, VideoManager.ParseVideoItem(new GetVideoResponse { duration = -5 }).Duration);
			Assert.Null(VideoManager.ParseVideoItem(null));
		}

		[Theory]
		[InlineData(0, "00:00")]
		[InlineData(59.9, "00:59")]
		[InlineData(65, "01:05")]
		[InlineData(600, "10:00")]
		[InlineData(3725, "1:02:05")]
		public void FormatDurationPadsMinutesAndSeconds(double seconds, string expected)
		{
			// 59.9 gives 00:59, so fractions are cut off rather than rounded; 3725 seconds is 1 h
			// 2 min 5 s, and the hour is not padded.
			Assert.Equal(expected, DurationHelper.FormatDuration(seconds));
		}

		[Fact]
		public void GetErrorMessageJoinsDataAndInnerExceptions()
		{
			var ex = new Exception("Boom", new InvalidOperationException("Inner"));
			ex.Data["action"] = "Save";

			// The message is followed by each Data entry as ", [key]:value", then " *** " and the
			// inner exception's message.
			Assert.Equal("Boom, [action]:Save *** Inner", TraceHelper.GetErrorMessage(ex));
			Assert.Null(TraceHelper.GetErrorMessage(null));
		}
	}
}
