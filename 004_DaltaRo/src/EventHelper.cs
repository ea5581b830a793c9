/*
 * Sends analytics events to Flurry with no parameters, a single key-value pair or a whole
 * dictionary. Any exception from building or sending the event is caught and passed to TraceHelper
 * instead of reaching the caller.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DaltaRo
{
	public static class EventHelper
	{
		public static void Log(string name)
		{
			try
			{
				Flurry.Analytics.Portable.AnalyticsApi.LogEvent(name);
			}
			catch (Exception ex)
			{
				TraceHelper.TraceError("Track event", ex);
			}
		}

		public static void Log(string name, string key, string value)
		{
			try
			{
				var dict = new Dictionary<string, string>();
				// A null key makes Add throw; that is caught and traced the same way as a failed
				// send.
				dict.Add(key, value);
				Flurry.Analytics.Portable.AnalyticsApi.LogEvent(name, dict);
			}
			catch (Exception ex)
			{
				TraceHelper.TraceError("Track event", ex);
			}
		}

		public static void Log(string key, Dictionary<string, string> dict)
		{
			try
			{
				Flurry.Analytics.Portable.AnalyticsApi.LogEvent(key, dict);
			}
			catch (Exception ex)
			{
				TraceHelper.TraceError("Track event", ex);
			}
		}
	}
}
