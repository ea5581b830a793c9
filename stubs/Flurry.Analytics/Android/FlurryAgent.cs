// Stand-in for the Flurry analytics SDK's Android agent: each call is printed as one line; nothing is sent.
using System;
using Android.Content;
using Android.Util;

namespace Flurry.Analytics
{
	/// <summary>
	/// Prints each agent call on its own line instead of sending it.
	/// </summary>
	public static class FlurryAgent
	{
		public static void SetVersionName(string versionName)
		{
			Console.WriteLine("[analytics] SetVersionName " + versionName);
		}

		public static void SetLogLevel(LogPriority logLevel)
		{
			Console.WriteLine("[analytics] SetLogLevel " + logLevel);
		}

		public static void Init(Context context, string apiKey)
		{
			Console.WriteLine("[analytics] Init");
		}
	}
}
