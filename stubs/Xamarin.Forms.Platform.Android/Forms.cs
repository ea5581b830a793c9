// Stand-in for Xamarin.Forms' Android renderer: Forms.Init and the headless platform services (main-thread loop, timers, sizes, assemblies).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
	public static class Forms
	{
		public static bool IsInitialized { get; private set; }

		[Obsolete("Context is obsolete as of version 2.5. Please use a local context instead.")]
		public static Context Context { get; private set; }

		public static void Init(Context activity, Bundle bundle)
		{
			Context = activity;
			ConsolePlatform.Init();
			IsInitialized = true;
		}
	}
}

namespace Xamarin.Forms.Platform.Android
{
	/// <summary>
	/// The Android-free part of Forms.Init and the screen's loop: a queue of actions run by whichever
	/// thread drains it (the "main thread"), with a SynchronizationContext that posts to that queue.
	/// </summary>
	public static class ConsolePlatform
	{
		static readonly object gate = new object();
		static readonly Queue<Action> queue = new Queue<Action>();
		static readonly AutoResetEvent posted = new AutoResetEvent(false);
		static readonly HashSet<Timer> timers = new HashSet<Timer>();
		static readonly LoopContext context = new LoopContext();
		static int loopThread = -1;
		static int operations;
		static long lastActivity = DateTime.UtcNow.Ticks;
		static bool initialized;

		/// <summary>The application handed to LoadApplication.</summary>
		public static Application Application { get; private set; }

		/// <summary>Async void methods started on the loop and not finished yet.</summary>
		public static int PendingOperations => Volatile.Read(ref operations);

		/// <summary>When the last BeginInvokeOnMainThread or await continuation was posted or run.</summary>
		public static DateTime LastActivity => new DateTime(Interlocked.Read(ref lastActivity), DateTimeKind.Utc);

		public static void Init()
		{
			EnterLoop();
			if (initialized)
				return;
			initialized = true;
			Device.PlatformServices = new Services();
			Device.Info = new Info();
			Device.SetIdiom(TargetIdiom.Phone);
			DependencyService.Register<ISystemResourcesProvider, ResourcesProvider>();
			Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute), typeof(ExportCellAttribute), typeof(ExportImageSourceHandlerAttribute) });
			ConsoleScreen.Subscribe();
			// The Android host's devices ask on this screen's input.
			global::Android.Runtime.StandInDevice.Ask = ConsoleScreen.Ask;
		}

		/// <summary>Sets Application.Current and keeps it, as FormsApplicationActivity.LoadApplication does.</summary>
		public static void LoadApplication(Application application)
		{
			if (application == null)
				throw new ArgumentNullException(nameof(application));
			Init();
			// The handlers the last application left waiting (on its dialogs) are not waited for.
			Interlocked.Exchange(ref operations, 0);
			Application.SetCurrentApplication(application);
			Application = application;
			application.DescendantAdded += ConsoleScreen.OnDescendantAdded;
			ConsoleScreen.Reset();
		}

		/// <summary>Makes the calling thread the loop thread and installs the loop's SynchronizationContext on it.</summary>
		public static void EnterLoop()
		{
			loopThread = Thread.CurrentThread.ManagedThreadId;
			SynchronizationContext.SetSynchronizationContext(context);
		}

		internal static bool IsLoopThread => Thread.CurrentThread.ManagedThreadId == loopThread;

		internal static void Touch() => Interlocked.Exchange(ref lastActivity, DateTime.UtcNow.Ticks);

		/// <summary>Queues an action for the loop; activity marks it as UI work the screen waits for (timers and the ticker don't).</summary>
		internal static void Post(Action action, bool activity)
		{
			lock (gate)
				queue.Enqueue(action);
			if (activity)
				Touch();
			posted.Set();
		}

		internal static bool HasQueued
		{
			get { lock (gate) return queue.Count > 0; }
		}

		internal static bool WaitForPost(TimeSpan timeout) => posted.WaitOne(timeout);

		/// <summary>Runs what is queued, and what that queues, until the queue is empty; returns how many ran.</summary>
		public static int Drain()
		{
			EnterLoop();
			int count = 0;
			while (true)
			{
				Action action;
				lock (gate)
				{
					if (queue.Count == 0)
						return count;
					action = queue.Dequeue();
				}
				count++;
				try
				{
					action();
				}
				catch (Exception ex)
				{
					Console.WriteLine("! " + ex.GetType().Name + ": " + ex.Message);
				}
			}
		}

		sealed class LoopContext : SynchronizationContext
		{
			public override void Post(SendOrPostCallback d, object state) => ConsolePlatform.Post(() => d(state), true);

			public override void Send(SendOrPostCallback d, object state)
			{
				if (IsLoopThread)
				{
					d(state);
					return;
				}
				using (var done = new ManualResetEventSlim())
				{
					ConsolePlatform.Post(() => { try { d(state); } finally { done.Set(); } }, true);
					done.Wait();
				}
			}

			public override void OperationStarted() => Interlocked.Increment(ref operations);

			public override void OperationCompleted()
			{
				if (Interlocked.Decrement(ref operations) < 0)
					Interlocked.Exchange(ref operations, 0);
			}

			public override SynchronizationContext CreateCopy() => this;
		}

		sealed class Services : IPlatformServices
		{
			static readonly HttpClient http = new HttpClient();

			public bool IsInvokeRequired => !IsLoopThread;

			public OSAppTheme RequestedTheme => OSAppTheme.Light;

			public string RuntimePlatform => Device.Android;

			public void BeginInvokeOnMainThread(Action action) => Post(action, true);

			public Ticker CreateTicker() => new LoopTicker();

			public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

			public string GetHash(string input) => GetMD5Hash(input);

			public string GetMD5Hash(string input)
			{
				using (var md5 = MD5.Create())
				{
					var sb = new StringBuilder();
					foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(input ?? "")))
						sb.Append(b.ToString("x2"));
					return sb.ToString();
				}
			}

			public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
			{
				switch (size)
				{
					case NamedSize.Micro: return 10;
					case NamedSize.Small: return 14;
					case NamedSize.Medium: return 17;
					case NamedSize.Large: return 22;
					case NamedSize.Caption: return 12;
					case NamedSize.Title: return 24;
					case NamedSize.Subtitle: return 16;
					case NamedSize.Body: return 16;
					default: return 14;
				}
			}

			public Color GetNamedColor(string name) => Color.Default;

			public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => http.GetStreamAsync(uri);

			public IIsolatedStorageFile GetUserStoreForApplication() => new Store();

			public void OpenUriAction(Uri uri) => Console.WriteLine("(open " + uri + ")");

			/// <summary>The app's isolated storage (the image cache): a folder in the user's data folder.</summary>
			class Store : IIsolatedStorageFile
			{
				static readonly string root = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData, System.Environment.SpecialFolderOption.DoNotVerify), "DaltaRo", "isolated");

				static string Full(string path) => Path.Combine(root, path);

				public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));
				public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));
				public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));
				public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));
				public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => Task.FromResult<Stream>(File.Open(Full(path), mode, access));
				public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream>(File.Open(Full(path), mode, access, share));
			}

			public void StartTimer(TimeSpan interval, Func<bool> callback)
			{
				Timer timer = null;
				timer = new Timer(_ => Post(() =>
				{
					bool again = false;
					try { again = callback(); }
					finally
					{
						if (again)
							timer.Change(interval, Timeout.InfiniteTimeSpan);
						else
							lock (timers) { timers.Remove(timer); timer.Dispose(); }
					}
				}, false));
				lock (timers)
					timers.Add(timer);
				timer.Change(interval, Timeout.InfiniteTimeSpan);
			}

			public void QuitApplication() => ConsoleScreen.Quit();

			public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
				=> new SizeRequest(new Size(Math.Min(widthConstraint, 100), Math.Min(heightConstraint, 40)));
		}

		/// <summary>Animations finish at once: each tick on the loop moves them a second on.</summary>
		sealed class LoopTicker : Ticker
		{
			bool enabled;

			protected override void EnableTimer()
			{
				enabled = true;
				Post(Tick, false);
			}

			protected override void DisableTimer() => enabled = false;

			void Tick()
			{
				if (!enabled)
					return;
				SendSignals(1000);
				if (enabled)
					Task.Delay(16).ContinueWith(_ => Post(Tick, false));
			}
		}

		sealed class Info : DeviceInfo
		{
			public override Size PixelScreenSize => new Size(1080, 1920);
			public override Size ScaledScreenSize => new Size(360, 640);
			public override double ScalingFactor => 3;
		}

		sealed class ResourcesProvider : ISystemResourcesProvider
		{
			public IResourceDictionary GetSystemResources() => new ResourceDictionary();
		}
	}
}
