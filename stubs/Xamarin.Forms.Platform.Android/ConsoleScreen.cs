// Stand-in for Xamarin.Forms' Android renderer: the console screen, which prints the page on top as numbered lines and takes commands (tap, type, complete, refresh, menu, back, home, quit).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	/// <summary>
	/// The screen runs on the loop thread: whichever thread calls Run, Execute, RunPending or Render.
	/// Run() reads commands from Input until quit or end of input; tests call Render, Execute and
	/// RunPending directly. Numbers in commands refer to the last Render.
	/// </summary>
	public static class ConsoleScreen
	{
		const string Help = "commands: tap N | N | type N TEXT | complete N | refresh N | menu | back | home | quit";

		sealed class Item
		{
			public Action Tap, Complete, Refresh;
			public Action<string> Type;
		}

		sealed class Dialog
		{
			public string Text;
			public string[] Answers;
			public Action<int> Answer;
			public Action Cancel;
		}

		static readonly List<Dialog> dialogs = new List<Dialog>();
		static readonly Dictionary<VisualElement, IConsoleRenderer> renderers = new Dictionary<VisualElement, IConsoleRenderer>();
		static List<Page> shownPages = new List<Page>();
		static List<Item> items = new List<Item>();
		static BlockingCollection<string> lines;
		static SemaphoreSlim wanted;
		static bool asked;
		static int busy;
		static bool subscribed;

		/// <summary>Where commands and Ask answers are read from (default Console.In).</summary>
		public static System.IO.TextReader Input { get; set; } = Console.In;

		/// <summary>How long the queue must stay quiet before the screen counts as settled (default 300 ms).</summary>
		public static TimeSpan Idle { get; set; } = TimeSpan.FromMilliseconds(300);

		/// <summary>The longest RunPending waits for async handlers to finish (default 10 s).</summary>
		public static TimeSpan MaxWait { get; set; } = TimeSpan.FromSeconds(10);

		/// <summary>The activity that loaded the application; the home command leaves it and comes back.</summary>
		internal static global::Android.App.Activity Activity { get; set; }

		/// <summary>Set by the quit command (and Device.PlatformServices.QuitApplication).</summary>
		public static bool HasQuit { get; private set; }

		/// <summary>The alert or action sheet waiting for an answer, as printed, or null.</summary>
		public static string PendingAlert => dialogs.Count > 0 ? dialogs[0].Text : null;

		static bool Echo => Console.IsInputRedirected || Input != Console.In;

		internal static void Quit() => HasQuit = true;

		/// <summary>A new application: no pending dialogs, numbers or quit.</summary>
		internal static void Reset()
		{
			dialogs.Clear();
			items = new List<Item>();
			busy = 0;
			HasQuit = false;
		}

		// MessagingCenter keeps its subscribers weakly, so the owner lives as long as the screen.
		static readonly object owner = new object();

		internal static void Subscribe()
		{
			if (subscribed)
				return;
			subscribed = true;
			MessagingCenter.Subscribe<Page, AlertArguments>(owner, Page.AlertSignalName, (page, a) =>
			{
				var answers = a.Accept != null ? new[] { a.Accept, a.Cancel } : new[] { a.Cancel };
				dialogs.Add(new Dialog
				{
					Text = "=== alert: " + a.Title + " ===\n" + Flat(a.Message),
					Answers = answers,
					Answer = i => a.SetResult(a.Accept != null && i == 0),
					Cancel = () => a.SetResult(false),
				});
			});
			MessagingCenter.Subscribe<Page, ActionSheetArguments>(owner, Page.ActionSheetSignalName, (page, a) =>
			{
				var answers = new List<string>();
				if (a.Destruction != null)
					answers.Add(a.Destruction);
				answers.AddRange((a.Buttons ?? Enumerable.Empty<string>()).Where(b => b != null));
				if (a.Cancel != null)
					answers.Add(a.Cancel);
				dialogs.Add(new Dialog
				{
					Text = "=== sheet: " + a.Title + " ===",
					Answers = answers.ToArray(),
					Answer = i => a.SetResult(answers[i]),
					Cancel = () => a.SetResult(a.Cancel),
				});
			});
			MessagingCenter.Subscribe<Page, bool>(owner, Page.BusySetSignalName, (page, on) => busy = Math.Max(0, busy + (on ? 1 : -1)));
		}

		/// <summary>Runs the screen on the calling thread: prints, reads commands from Input until quit or end of input.</summary>
		public static void Run()
		{
			try { Console.OutputEncoding = Encoding.UTF8; } catch (Exception) { }
			ConsolePlatform.EnterLoop();
			// The reader reads one line only when asked, so a device's Ask while a command runs gets
			// the line meant for it.
			lines = new BlockingCollection<string>();
			wanted = new SemaphoreSlim(0);
			asked = false;
			var reader = new Thread(() =>
			{
				try
				{
					string l;
					while (wanted.Wait(Timeout.Infinite) && (l = Input.ReadLine()) != null)
						lines.Add(l);
				}
				finally { lines.CompleteAdding(); }
			}) { IsBackground = true };
			reader.Start();
			RunPending(Idle);
			string last = Show();
			while (!HasQuit)
			{
				if (TakeLine(50, out string line))
				{
					if (Echo)
						Console.WriteLine("> " + line);
					Execute(line);
					if (HasQuit)
						break;
					RunPending(Idle);
					last = Show();
				}
				else if (lines.IsCompleted)
				{
					Console.WriteLine("(end of input)");
					break;
				}
				else if (ConsolePlatform.HasQueued)
				{
					RunPending(Idle);
					if (Render() != last)
						last = Show();
				}
			}
			lines = null;
		}

		static bool TakeLine(int timeout, out string line)
		{
			if (!asked)
			{
				asked = true;
				wanted.Release();
			}
			bool got = lines.TryTake(out line, timeout);
			if (got)
				asked = false;
			return got;
		}

		static string Show()
		{
			string text = Render();
			Console.WriteLine(text);
			if (!Echo)
				Console.Write("> ");
			return text;
		}

		/// <summary>What a device would supply (a picked file, a scanned code): prints the prompt, reads one line (null at end of input).</summary>
		public static string Ask(string prompt)
		{
			Console.WriteLine("? " + prompt);
			string line;
			if (lines != null)
				line = TakeLine(Timeout.Infinite, out string l) ? l : null;
			else
				line = Input.ReadLine();
			if (Echo)
				Console.WriteLine("> " + (line ?? "(end of input)"));
			return line;
		}

		/// <summary>Drains the main-thread queue until it has been quiet for idle and no async handler is still running (at most MaxWait).</summary>
		public static void RunPending(TimeSpan idle)
		{
			ConsolePlatform.EnterLoop();
			DateTime start = DateTime.UtcNow;
			bool first = true;
			while (true)
			{
				if (ConsolePlatform.Drain() > 0 || first)
					Build(false);
				first = false;
				if (ConsolePlatform.HasQueued)
					continue;
				DateTime now = DateTime.UtcNow;
				bool quiet = now - ConsolePlatform.LastActivity >= idle;
				bool waiting = ConsolePlatform.PendingOperations > 0 && dialogs.Count == 0;
				if ((quiet && !waiting) || now - start >= MaxWait)
					return;
				ConsolePlatform.WaitForPost(TimeSpan.FromMilliseconds(20));
			}
		}

		/// <summary>The screen as printed: the page on top as numbered lines, then the pending alert.</summary>
		public static string Render() => Build(true);

		/// <summary>Runs one command (see Help); numbers refer to the last Render.</summary>
		public static void Execute(string command)
		{
			ConsolePlatform.EnterLoop();
			ConsolePlatform.Touch();
			var parts = (command ?? "").Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length == 0)
				return;
			string verb = parts[0].ToLowerInvariant();
			int n = 0;
			if (int.TryParse(verb, out n))
				verb = "tap";
			else if (parts.Length > 1)
				int.TryParse(parts[1], out n);
			if (verb == "quit")
			{
				HasQuit = true;
				return;
			}
			if (dialogs.Count > 0)
			{
				Dialog d = dialogs[0];
				if (verb == "back")
				{
					dialogs.RemoveAt(0);
					d.Cancel();
				}
				else if (verb == "tap" && n >= 1 && n <= d.Answers.Length)
				{
					dialogs.RemoveAt(0);
					d.Answer(n - 1);
				}
				else
					Console.WriteLine("answer first: tap 1.." + d.Answers.Length + " or back");
				return;
			}
			if (items.Count == 0)
				Render();
			Item item = n >= 1 && n <= items.Count ? items[n - 1] : null;
			try
			{
				switch (verb)
				{
					case "menu":
						if (!Menu(Top()))
							Console.WriteLine("no menu here");
						return;
					case "back":
						Back();
						return;
					case "home":
						Home();
						return;
					case "tap":
						Run(item?.Tap, "nothing to tap at " + n);
						return;
					case "type":
						if (item?.Type == null)
							Console.WriteLine("nothing to type into at " + n);
						else
							item.Type(parts.Length > 2 ? parts[2] : "");
						return;
					case "complete":
						Run(item?.Complete, "no entry at " + n);
						return;
					case "refresh":
						Run(item?.Refresh, "no list to refresh at " + n);
						return;
					default:
						Console.WriteLine(Help);
						return;
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("! " + ex.GetType().Name + ": " + ex.Message);
			}
		}

		static void Run(Action action, string otherwise)
		{
			if (action == null)
				Console.WriteLine(otherwise);
			else
				action();
		}

		static Application App => ConsolePlatform.Application ?? Application.Current;

		/// <summary>The modal page on top, else the main page.</summary>
		static Page Top()
		{
			Page main = App?.MainPage;
			var modals = main?.Navigation.ModalStack;
			return modals != null && modals.Count > 0 ? modals[modals.Count - 1] : main;
		}

		/// <summary>The flyout (master-detail) page shown, if any.</summary>
		static FlyoutPage Flyout(Page page)
		{
			switch (page)
			{
				case FlyoutPage fp: return fp;
				case NavigationPage np: return Flyout(np.CurrentPage);
				case TabbedPage tp: return Flyout(tp.CurrentPage);
			}
			return null;
		}

		static bool Menu(Page page)
		{
			FlyoutPage fp = Flyout(page);
			if (fp != null)
				fp.IsPresented = true;
			return fp != null;
		}

		/// <summary>As the Android back button: the top page handles it, else a modal page is popped.</summary>
		static void Back()
		{
			Page top = Top();
			FlyoutPage fp = Flyout(top);
			if (fp != null && fp.IsPresented)
			{
				fp.IsPresented = false;
				return;
			}
			if (top == null || top.SendBackButtonPressed())
				return;
			if (top != App.MainPage)
				top.Navigation.PopModalAsync();
			else
				Console.WriteLine("(back at the first page: the app would close)");
		}

		/// <summary>As the phone's home key, then the app chosen again: the activity is paused and stopped, then restarted, started and resumed.</summary>
		static void Home()
		{
			var android = new global::Android.App.Instrumentation();
			android.CallActivityOnPause(Activity);
			android.CallActivityOnStop(Activity);
			android.CallActivityOnRestart(Activity);
			android.CallActivityOnStart(Activity);
			android.CallActivityOnResume(Activity);
		}

		// ---- printing ----

		static StringBuilder text;
		static List<Item> building;
		static List<Page> pagesNow;
		static HashSet<VisualElement> rendered;
		static string indent = "";

		static string Build(bool keep)
		{
			text = new StringBuilder();
			building = new List<Item>();
			pagesNow = new List<Page>();
			rendered = new HashSet<VisualElement>();
			indent = "";
			try
			{
				Page top = Top();
				if (top == null)
					Line("(no page)");
				else
				{
					if (top.Bounds.Size != new Size(360, 640))
						Safe(() => top.Layout(new Rectangle(0, 0, 360, 640)));
					WalkPage(top, top != App.MainPage, true);
				}
			}
			catch (Exception ex)
			{
				Line("! render: " + ex.GetType().Name + ": " + ex.Message);
			}
			if (busy > 0)
				Line("(busy)");
			if (dialogs.Count > 0)
			{
				Line(dialogs[0].Text);
				for (int i = 0; i < dialogs[0].Answers.Length; i++)
					Line("[" + (i + 1) + "] " + dialogs[0].Answers[i]);
			}
			SyncPages();
			SyncRenderers();
			if (keep)
				items = building;
			return text.ToString().TrimEnd('\n');
		}

		static void Line(string s) => text.Append(indent).Append(s).Append('\n');

		static void Add(bool show, string s, Action tap = null, Action<string> type = null, Action complete = null, Action refresh = null)
		{
			if (!show)
				return;
			building.Add(new Item { Tap = tap, Type = type, Complete = complete, Refresh = refresh });
			Line("[" + building.Count + "] " + s);
		}

		static string Flat(string s) => (s ?? "").Replace("\r\n", " ").Replace('\n', ' ');

		static string ImageName(ImageSource source)
		{
			switch (source)
			{
				case FileImageSource f: return f.File;
				case UriImageSource u: return u.Uri?.ToString();
				case FontImageSource g: return g.Glyph;
				case null: return "";
				default: return "(" + source.GetType().Name + ")";
			}
		}

		static void WalkPage(Page page, bool modal, bool show)
		{
			if (page == null)
				return;
			pagesNow.Add(page);
			page.IsPlatformEnabled = true;
			foreach (ToolbarItem t in page.ToolbarItems)
				Add(show, "toolbar: " + (t.Text ?? ImageName(t.IconImageSource)), ((IMenuItemController)t).Activate);
			switch (page)
			{
				case NavigationPage np:
					WalkPage(np.CurrentPage, modal, show);
					return;
				case FlyoutPage fp:
					WalkPage(fp.Detail, modal, show);
					if (fp.IsPresented)
						Line("--- menu ---");
					WalkPage(fp.Flyout, modal, show && fp.IsPresented);
					return;
				case TabbedPage tp:
					foreach (Page child in tp.Children)
						Add(show, "tab: " + child.Title + (child == tp.CurrentPage ? " *" : ""), () => tp.CurrentPage = child);
					WalkPage(tp.CurrentPage, modal, show);
					return;
				case CarouselPage cp:
					WalkPage(cp.CurrentPage, modal, show);
					return;
			}
			if (show)
			{
				Line("--- " + page.GetType().Name + (string.IsNullOrEmpty(page.Title) ? "" : ": " + page.Title) + (modal ? " (modal)" : "") + " ---");
				if (page.IsBusy)
					Line("(busy)");
			}
			if (page is ContentPage content)
				WalkView(content.Content, show);
		}

		static Action TapOf(View view)
		{
			var taps = view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
			if (taps.Count == 0)
				return null;
			var single = taps.Where(t => t.NumberOfTapsRequired <= 1).ToList();
			return () => { foreach (var t in single.Count > 0 ? single : taps.Take(1)) t.SendTapped(view); };
		}

		static void WalkView(View view, bool show)
		{
			if (view == null)
				return;
			show = show && view.IsVisible;
			view.IsPlatformEnabled = true;
			bool hasRenderer = HasRenderer(view);
			if (hasRenderer)
				rendered.Add(view);
			Action tap = TapOf(view);
			string mark = tap != null ? " (tap)" : "";
			switch (view)
			{
				case Label l:
					Add(show, "label: " + Flat(l.FormattedText?.ToString() ?? l.Text) + mark, tap);
					return;
				case Button b:
					Add(show, "button: " + (string.IsNullOrEmpty(b.Text) ? ImageName(b.ImageSource) : b.Text), () => { if (b.IsEnabled) b.SendClicked(); });
					return;
				case Entry e:
					Add(show, "entry \"" + e.Placeholder + "\": " + e.Text, tap, s => e.Text = s, e.SendCompleted);
					return;
				case Editor ed:
					Add(show, "editor \"" + ed.Placeholder + "\": " + Flat(ed.Text), tap, s => ed.Text = s, ed.SendCompleted);
					return;
				case Image i:
					Add(show, "image: " + ImageName(i.Source) + mark, tap);
					return;
				case Switch sw:
					Add(show, "switch: " + (sw.IsToggled ? "on" : "off"), () => sw.IsToggled = !sw.IsToggled);
					return;
				case ActivityIndicator ai:
					if (ai.IsRunning)
						Add(show, "loading…");
					return;
				case ListView lv:
					WalkList(lv, show);
					return;
				case TableView tv:
					WalkTable(tv, show);
					return;
			}
			if (hasRenderer)
				Add(show, Native(view) + mark, tap);
			else if (tap != null)
				Add(show, "tap: " + view.GetType().Name, tap);
			switch (view)
			{
				case ScrollView sv:
					WalkView(sv.Content, show);
					break;
				case ContentView cv:
					WalkView(cv.Content, show);
					break;
				case ILayoutController layout:
					foreach (View child in layout.Children.OfType<View>().ToList())
						WalkView(child, show);
					break;
			}
		}

		/// <summary>A rendered image view as what it shows (image: 320x180, or image: none); any other by its element's type.</summary>
		static string Native(VisualElement element)
		{
			renderers.TryGetValue(element, out IConsoleRenderer renderer);
			if (renderer?.NativeView is global::Android.Widget.ImageView image)
				return "image: " + (image.Drawable is global::Android.Graphics.Drawables.BitmapDrawable d ? d.Bitmap.Width + "x" + d.Bitmap.Height : "none");
			return "view: " + element.GetType().Name;
		}

		static void WalkHeader(object header, bool show)
		{
			if (header is View v)
				WalkView(v, show);
			else if (header != null)
				Add(show, "label: " + Flat(header.ToString()));
		}

		static void WalkList(ListView lv, bool show)
		{
			Add(show, "list" + (lv.IsRefreshing ? " (refreshing)" : "") + (lv.IsPullToRefreshEnabled ? " (refresh)" : ""), null, null, null,
				() => { if (lv.IsPullToRefreshEnabled && lv.IsEnabled) lv.SendRefreshing(); else Console.WriteLine("pull-to-refresh is off"); });
			WalkHeader(lv.Header, show);
			var items = ((ITemplatedItemsView<Cell>)lv).TemplatedItems;
			string outer = indent;
			if (lv.IsGroupingEnabled)
			{
				for (int g = 0; g < items.Count; g++)
				{
					var group = items.GetGroup(g);
					int gi = g;
					if (show)
						Line("-- " + (items[g] is TextCell h ? h.Text : "group " + (g + 1)) + " --");
					for (int i = 0; i < group.Count; i++)
					{
						Cell cell = group[i];
						int ii = i;
						Row(cell, i, show, () => lv.NotifyRowTapped(gi, ii, cell));
					}
				}
			}
			else
			{
				for (int i = 0; i < items.Count; i++)
				{
					Cell cell = items[i];
					int ii = i;
					Row(cell, i, show, () => lv.NotifyRowTapped(ii, cell));
				}
			}
			indent = outer;
			WalkHeader(lv.Footer, show);
		}

		static void Row(Cell cell, int index, bool show, Action tap)
		{
			string outer = indent;
			Add(show, "row " + (index + 1), () => { if (cell.IsEnabled) tap(); });
			indent = outer + "  ";
			WalkCell(cell, show);
			foreach (MenuItem action in cell.ContextActions)
				Add(show, "action: " + action.Text, ((IMenuItemController)action).Activate);
			indent = outer;
		}

		static void WalkCell(Cell cell, bool show)
		{
			switch (cell)
			{
				case ViewCell vc:
					WalkView(vc.View, show);
					break;
				case ImageCell ic:
					Add(show, "text: " + ic.Text + (string.IsNullOrEmpty(ic.Detail) ? "" : " / " + ic.Detail) + " image: " + ImageName(ic.ImageSource));
					break;
				case TextCell tc:
					Add(show, "text: " + tc.Text + (string.IsNullOrEmpty(tc.Detail) ? "" : " / " + tc.Detail));
					break;
				case SwitchCell sc:
					Add(show, "switch " + sc.Text + ": " + (sc.On ? "on" : "off"), () => sc.On = !sc.On);
					break;
				case EntryCell ec:
					Add(show, "entry \"" + (ec.Label ?? ec.Placeholder) + "\": " + ec.Text, null, s => ec.Text = s, ec.SendCompleted);
					break;
			}
		}

		static void WalkTable(TableView tv, bool show)
		{
			var model = ((ITableViewController)tv).Model;
			string outer = indent;
			foreach (TableSection section in tv.Root)
			{
				if (show && !string.IsNullOrEmpty(section.Title))
					Line("-- " + section.Title + " --");
				int i = 0;
				foreach (Cell cell in section)
					Row(cell, i++, show, () => model.RowSelected(cell));
			}
			indent = outer;
		}

		// ---- what the platform does for shown pages and elements ----

		static void SyncPages()
		{
			var before = shownPages;
			shownPages = pagesNow;
			for (int i = before.Count - 1; i >= 0; i--)
				if (!shownPages.Contains(before[i]))
					Safe(before[i].SendDisappearing);
			foreach (Page p in shownPages.ToList())
				if (!before.Contains(p))
					Safe(p.SendAppearing);
		}

		static bool HasRenderer(VisualElement element)
		{
			Type handler = Registrar.Registered.GetHandlerType(element.GetType());
			return handler != null && typeof(IConsoleRenderer).IsAssignableFrom(handler);
		}

		/// <summary>Still in the app (a page below the top of a stack, a hidden master): its renderer stays.</summary>
		static bool Attached(Element element)
		{
			while (element != null && !(element is Application))
				element = element.Parent;
			return element != null && element == App;
		}

		static void SyncRenderers()
		{
			foreach (var gone in renderers.Keys.Where(e => !rendered.Contains(e) && !Attached(e)).ToList())
			{
				Safe(renderers[gone].Dispose);
				renderers.Remove(gone);
			}
			foreach (VisualElement element in rendered)
				CreateRenderer(element);
		}

		/// <summary>As on Android, an element's renderer is made as soon as the element joins the app.</summary>
		internal static void OnDescendantAdded(object sender, ElementEventArgs e)
		{
			if (e.Element is VisualElement element && HasRenderer(element))
				CreateRenderer(element);
		}

		static void CreateRenderer(VisualElement element)
		{
			if (renderers.ContainsKey(element))
				return;
			Safe(() =>
			{
				var renderer = (IConsoleRenderer)Activator.CreateInstance(Registrar.Registered.GetHandlerType(element.GetType()));
				renderers[element] = renderer;
#pragma warning disable CS0618
				renderer.SetContext(Forms.Context);
#pragma warning restore CS0618
				renderer.SetElement(element);
			});
		}

		static void Safe(Action action)
		{
			try { action(); }
			catch (Exception ex) { Console.WriteLine("! " + ex.GetType().Name + ": " + ex.Message); }
		}
	}
}
