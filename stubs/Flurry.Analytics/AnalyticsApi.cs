// Stand-in for the Flurry analytics SDK's portable API: each call is printed as one line; nothing is sent.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Flurry.Analytics.Portable
{
	/// <summary>
	/// Prints each analytics call on its own line instead of sending it.
	/// </summary>
	public static class AnalyticsApi
	{
		public static string ApiKey { get; set; }

		public static void SetUserId(string userId)
		{
			Print("SetUserId " + userId);
		}

		public static void LogEvent(string eventName)
		{
			Print("LogEvent " + eventName);
		}

		public static void LogEvent(string eventName, IDictionary<string, string> parameters)
		{
			Print("LogEvent " + eventName + " " + string.Join(" ", parameters.Select(p => p.Key + "=" + p.Value)));
		}

		public static void LogError(string errorId, Exception exception)
		{
			Print("LogError " + errorId + " " + exception.GetType().Name + ": " + exception.Message);
		}

		static void Print(string line)
		{
			Console.WriteLine("[analytics] " + line);
		}
	}
}
