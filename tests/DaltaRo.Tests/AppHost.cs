using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Android.App;
using DaltaRo.Droid;
using Xamarin.Forms.Platform.Android;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DaltaRo.Tests
{
	/// <summary>
	/// The program as example/App starts it: MainActivity on the Android host stand-in, driven
	/// through the console screen, its data in a folder of its own, its back end the test server.
	/// </summary>
	public static class AppHost
	{
		static readonly string data = Directory.CreateTempSubdirectory("daltaro-").FullName;
		static int users;

		static AppHost()
		{
			Environment.SetEnvironmentVariable("HOME", data);
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(data, "share"));
			Environment.SetEnvironmentVariable("DALTARO_SETTINGS", Path.Combine(data, "settings.json"));
		}

		public static MainActivity Activity { get; private set; }

		/// <summary>
		/// Starts the app as Android does (OnCreate, OnStart, OnResume); fresh forgets the phone's
		/// settings and database first.
		/// </summary>
		public static string Start(bool fresh = true)
		{
			if (fresh)
			{
				ConsolePlatform.Init();
				File.Delete(Environment.GetEnvironmentVariable("DALTARO_SETTINGS"));
				Database.ClearTable<VideoItem>();
				Database.ClearTable<Monitor>();
				Database.ClearTable<PlayList>();
			}
			Activity = new MainActivity();
			var android = new Instrumentation();
			android.CallActivityOnCreate(Activity, null);
			android.CallActivityOnStart(Activity);
			android.CallActivityOnResume(Activity);
			ConsoleScreen.RunPending(ConsoleScreen.Idle);
			return ConsoleScreen.Render();
		}

		/// <summary>
		/// The app goes to the background and comes back (the screen's home command).
		/// </summary>
		public static string Resume() => Do("home");

		/// <summary>
		/// Runs one console command; answers are what the devices read (a picked file, a scanned
		/// code, the WeChat account). Returns the screen after it.
		/// </summary>
		public static string Do(string command, params string[] answers)
		{
			ConsoleScreen.Input = new StringReader(string.Join("\n", answers));
			ConsoleScreen.Execute(command);
			ConsoleScreen.RunPending(ConsoleScreen.Idle);
			return ConsoleScreen.Render();
		}

		/// <summary>
		/// The number of the first line on the screen that holds text.
		/// </summary>
		public static int Number(string text)
		{
			return NumberOf(ConsoleScreen.Render().Split('\n').First(l => l.Contains(text) && Regex.IsMatch(l, @"^\s*\[\d+\]")));
		}

		static int NumberOf(string line) => int.Parse(Regex.Match(line, @"\[(\d+)\]").Groups[1].Value);

		public static string Screen() => ConsoleScreen.Render();

		public static string Tap(string text, params string[] answers) => Do("tap " + Number(text), answers);

		/// <summary>
		/// Taps the list row that shows text.
		/// </summary>
		public static string TapRow(string text, params string[] answers)
		{
			var lines = ConsoleScreen.Render().Split('\n').ToList();
			var row = lines.Take(lines.FindIndex(l => l.Contains(text))).Last(l => l.Contains("] row "));
			return Do("tap " + NumberOf(row), answers);
		}

		/// <summary>
		/// Taps the first line showing text after the line that shows row (a cell's button or
		/// context action).
		/// </summary>
		public static string TapIn(string row, string text, params string[] answers)
		{
			var lines = ConsoleScreen.Render().Split('\n').ToList();
			var line = lines.Skip(lines.FindIndex(l => l.Contains(row))).First(l => l.Contains(text));
			return Do("tap " + NumberOf(line), answers);
		}

		public static string Type(string field, string text) => Do("type " + Number(field) + " " + text);

		/// <summary>
		/// What the app prints on the console while the action runs (analytics, shares, the host's
		/// devices).
		/// </summary>
		public static string Printed(Action action)
		{
			var output = new StringWriter();
			var console = Console.Out;
			Console.SetOut(output);
			try
			{
				action();
			}
			finally
			{
				Console.SetOut(console);
			}
			return output.ToString();
		}

		/// <summary>
		/// The Java members that the action's calls reach, one "class.name signature" a line, as the
		/// Android host stand-in traces them.
		/// </summary>
		public static string Reached(Action action)
		{
			var trace = new StringWriter();
			Android.Runtime.JNIEnv.Trace = trace;
			try
			{
				action();
			}
			finally
			{
				Android.Runtime.JNIEnv.Trace = null;
			}
			return trace.ToString();
		}

		/// <summary>
		/// Waits for work that runs off the main thread (an upload) to show on the screen.
		/// </summary>
		public static string WaitFor(Func<bool> done)
		{
			for (var deadline = DateTime.UtcNow.AddSeconds(20); !done() && DateTime.UtcNow < deadline; Thread.Sleep(100))
				ConsoleScreen.RunPending(TimeSpan.FromMilliseconds(50));
			return ConsoleScreen.Render();
		}

		/// <summary>
		/// Reloads the gym's latest videos (pull-to-refresh, or a resume while the list is empty)
		/// until title shows.
		/// </summary>
		public static string Refreshed(string title)
		{
			if (Screen().Contains("] list"))
				Do("refresh " + Number("] list"));
			else
				Resume();
			return WaitFor(() => Screen().Contains("label: " + title));
		}

		/// <summary>
		/// A new user signs in with WeChat and joins the seeded gym.
		/// </summary>
		public static string Member(string name = "Member")
		{
			Start();
			Tap("使用微信登录", name, "wx-" + name + "-" + Interlocked.Increment(ref users), "http://img/" + name + ".png");
			Type("输入邀请码", "GYM2024");
			return Do("complete " + Number("输入邀请码"));
		}

		/// <summary>
		/// A new member becomes the gym's admin with the seeded admin token.
		/// </summary>
		public static string Admin(string name = "Admin")
		{
			Member(name);
			Tap("toolbar: Profile");
			Tap("成为管理员");
			Do("tap 1", "ADMIN-TOKEN-1");
			Do("tap 1");
			return Do("back");
		}

		/// <summary>
		/// Picks a video file of the given size from the gallery, titles it and publishes it; the
		/// screen is the upload queue after.
		/// </summary>
		public static string Publish(string title, int size = 200000, params string[] tvs)
		{
			string file = Path.Combine(data, title.Replace(' ', '_') + ".mp4");
			File.WriteAllBytes(file, new byte[size]);
			Tap("image: Add", file);
			Type("输入名称", title);
			foreach (string tv in tvs)
				Do("tap " + (Number(tv) - 1));
			return Tap("toolbar: 保存");
		}
	}
}
