/*
 * Static helpers for tracing. Exceptions get extra context written into their Data and are
 * reported through the Flurry AnalyticsApi. A whole exception chain can be flattened into one
 * readable message. Timings run either as a returned StopwatchHelper object or as an integer id
 * from StartTraceTime that is later passed to StopTraceTime. In that id scheme, 0 means nothing
 * was started.
 */
using Flurry.Analytics.Portable;
using System;
using System.Collections.Generic;

namespace DaltaRo
{
	public static class TraceHelper
	{
		/// <summary>
		/// Does nothing unless both name and ex are given. It writes name under the "action" key,
		/// copies the inner exception's Data entries over any same-named keys, then logs. Any
		/// exception thrown along the way is swallowed.
		/// </summary>
		public static void TraceError(string name, Exception ex)
		{
			if (!string.IsNullOrEmpty(name) && ex != null)
			{
				try
				{
					if (!string.IsNullOrEmpty(name))
					{
						ex.Data["action"] = name;
					}

					if (ex.InnerException != null && ex.InnerException.Data != null)
					{
						foreach (string key in ex.InnerException.Data.Keys)
						{
							ex.Data[key] = ex.InnerException.Data[key];
						}
					}
					PrintError(ex);
					AnalyticsApi.LogError(name, ex);
				}
				catch (Exception) { }
			}
		}

		private static void PrintError(Exception ex)
		{
		}

		/// <summary>
		/// Builds the message recursively down the inner-exception chain. For example, "Boom" with
		/// Data {action: Save} and an inner "IO" gives "Boom, [action]:Save *** IO". It returns
		/// null for a null exception or on failure.
		/// </summary>
		public static string GetErrorMessage(Exception ex)
		{
			try
			{
				if (ex != null)
				{
					string message = ex.Message;
					if (ex.Data != null && ex.Data.Count > 0)
					{
						List<string> list = new List<string>();
						foreach (object key in ex.Data.Keys)
						{
							list.Add("[" + key + "]:" + ex.Data[key]);
						}

						message = message + ", " + string.Join(" ", list);
					}

					if (ex.InnerException != null)
					{
						message = message + " *** " + GetErrorMessage(ex.InnerException);
					}
					return message;
				}
			}
			catch (Exception)
			{
			}
			return null;
		}

		public static StopwatchHelper TraceTime(string name)
		{
			if (!string.IsNullOrEmpty(name))
			{
				return new StopwatchHelper(name, null, true);
			}

			return null;
		}

		public static StopwatchHelper TraceTime(string name, Dictionary<string, string> more)
		{
			if (!string.IsNullOrEmpty(name))
			{
				return new StopwatchHelper(name, more, true);
			}

			return null;
		}

		public static StopwatchHelper TraceTime(string name, string key, string value)
		{
			if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(value))
			{
				return new StopwatchHelper(name, new Dictionary<string, string>() { { key, value } }, true);
			}

			return null;
		}

		/// <summary>
		/// Returns 0 for an empty name, which StopTraceTime treats as a no-op.
		/// </summary>
		public static int StartTraceTime(string name, Dictionary<string, string> more = null)
		{
			if (!string.IsNullOrEmpty(name))
			{
				int watchid = StopwatchHelper.StartNew(name, more, true);
				return watchid;
			}

			return 0;
		}

		public static int StartTraceTime(string name, string key, string value)
		{
			if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(value))
			{
				int watchid = StopwatchHelper.StartNew(name, new Dictionary<string, string>() { { key, value } }, true);
				return watchid;
			}

			return 0;
		}

		/// <summary>
		/// Ids of 0 or below are ignored, so a failed start can be stopped safely.
		/// </summary>
		public static void StopTraceTime(int watchid)
		{
			if (watchid > 0)
			{
				StopwatchHelper.Stop(watchid, true);
			}
		}

		/// <summary>
		/// Keys already in old win. Merging {a:2, b:3} into {a:1} gives {a:1, b:3}. A null on
		/// either side does nothing.
		/// </summary>
		public static void Merge(this Dictionary<string, string> old, Dictionary<string, string> dic)
		{
			try
			{
				if (old != null && dic != null)
				{
					foreach (KeyValuePair<string, string> kv in dic)
					{
						if (!old.ContainsKey(kv.Key))
						{
							old.Add(kv.Key, kv.Value);
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
