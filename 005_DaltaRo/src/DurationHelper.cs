/*
 * Turns a count of seconds into a clock string. Hours appear only when nonzero, minutes and
 * seconds always take two digits, and any fraction of a second is dropped.
 */
using System;

namespace DaltaRo
{
	/// <summary>
	/// Duration helper.
	/// </summary>
	public static class DurationHelper
	{
		/// <summary>
		/// Formats the duration.
		/// </summary>
		/// <returns>The duration.</returns>
		/// <param name="duration">Duration.</param>
		public static string FormatDuration (double duration) {
			if (duration > 0) {
				var timespan = TimeSpan.FromSeconds (duration);
				var durationStr = string.Empty;
				if (timespan.Hours > 0) {
					durationStr += timespan.Hours + ":";
				}
				if (timespan.Minutes > 0) {
					if (timespan.Minutes >= 10) {
						durationStr += timespan.Minutes + ":";
					} else {
						durationStr += "0" + timespan.Minutes + ":";
					}
				} else {
					durationStr += "00:";
				}
				if (timespan.Seconds >= 10) {
					durationStr += timespan.Seconds;
				} else {
					durationStr += "0" + timespan.Seconds;
				}

				// For example, 3725 splits into 1 hour, 2 minutes and 5 seconds, giving "1:02:05",
				// while 65 gives "01:05".
				return durationStr;
			}
			// Zero or negative input skips the formatting and returns "00:00".
			return "00:00";
		}
	}
}
