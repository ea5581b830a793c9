using System;
using System.Diagnostics;
using System.Collections.Generic;

namespace DaltaRo
{
	/// <summary>
	/// Watch helper.
	/// </summary>
	public class StopwatchHelper : IDisposable
	{
		/// <summary>
		/// All watches live in this one static table, keyed by id, and every read or write of it
		/// happens under this lock.
		/// </summary>
		static readonly object	locker = new object ();
		static readonly Dictionary<int, Stopwatch> dict = new Dictionary<int, Stopwatch> ();
		static int lastId = 0;
		public class StopWatchEventArgs : EventArgs
		{
			public StopWatchEventArgs (int id, string name, Dictionary<string, string> more) {
				this.WatchId = id;
				this.WatchName = name;
				this.MoreInfo = more;
			}

			public int WatchId { get; set; }
			public string WatchName { get; set; }
			public Dictionary<string, string> MoreInfo { get; set; }
		}

		public static event EventHandler<StopWatchEventArgs> OnStart;
		public static event EventHandler<StopWatchEventArgs> OnStop;

		int _id = 0;
		/// <summary>
		/// Initializes a new instance of the <see cref="StopwatchHelper"/> class.
		/// </summary>
		/// <param name="name">Name.</param>
		/// <param name="more">More.</param>
		/// <param name="trace">If set to <c>true</c> trace.</param>
		public StopwatchHelper (string name, Dictionary<string, string> more, bool trace) {
			// The watch starts here and stops in Dispose, so a using block times its own body.
			_id = StartNew (name, more, trace);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StopwatchHelper"/> class.
		/// </summary>
		public StopwatchHelper () {
			_id = StartNew ();
		}

		public void Dispose () {
			// Passes trace as true so OnStop fires for every disposed helper, even if OnStart was
			// not raised at creation.
			Stop (_id, true);
		}


		/// <summary>
		/// Start the specified index.
		/// </summary>
		/// <param name="index">Index.</param>
		public static void Start (int index = 0) {
			try {
				lock (locker) {
					// Starting an id that is already running replaces its watch, and the time
					// counted so far is lost.
					if (dict.ContainsKey(index)) {
						dict.Remove (index);
					}
					dict.Add (index, new Stopwatch ());
					dict [index].Start ();
				}
			} catch (Exception ex) {
				TraceHelper.TraceError ("start watch error: ", ex);
			}
		}

		/// <summary>
		/// Starts the new.
		/// </summary>
		/// <returns>The new.</returns>
		/// <param name="name">Name.</param>
		/// <param name="more">More.</param>
		/// <param name="trace">If set to <c>true</c> trace.</param>
		public static int StartNew (string name = null, Dictionary<string, string> more = null, bool trace = false) {
			int index = 0;
			try {
				// Each id is one more than the last, so two watches started at once never share one.
				index = System.Threading.Interlocked.Increment (ref lastId);
				Start (index);
				if (trace && OnStart != null) {
					OnStart (null, new StopWatchEventArgs (index, name, more));
				}
			} catch (Exception ex) {
				TraceHelper.TraceError ("start new watch error: ", ex);
			}
			return index;
		}

		/// <summary>
		/// Stop the specified name without performance check.
		/// </summary>
		/// <param name="name">Name.</param>
		public static double Stop (string name, int index = 0) {
			try {
				if (!string.IsNullOrEmpty (name)) {
					Stop (index);
				}
			} catch (Exception ex) {
				TraceHelper.TraceError ("stop watch error: ", ex);
			}
			return 0.0;
		}

		/// <summary>
		/// Stop the specified watchId with out performance check.
		/// </summary>
		/// <param name="watchId">Watch identifier.</param>
		public static Stopwatch Stop (int watchId, bool trace = false) {
			// Returns the stopped watch so the caller can read Elapsed. Returns null for an
			// unknown id or after an error.
			try {
				lock (locker) {
					if (dict.ContainsKey(watchId)) {
						dict[watchId].Stop ();
						var watch = dict [watchId];
						dict [watchId] = null;
						dict.Remove (watchId);

						// Handlers run while the lock is held, so other threads' Start and Stop
						// calls wait until the handlers return.
						if (trace && OnStop != null) {
							OnStop (null, new StopWatchEventArgs (watchId, null, null));
						}
						return watch;
					}
				}
			} catch (Exception ex) {
				TraceHelper.TraceError ("stop watch error: ", ex);
			}
			return null;
		}
	}
}
