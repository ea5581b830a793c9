// Stand-in for the Android host (Mono.Android): the Android.* members the app project (001) calls; device parts are plain (a blank bitmap, no media metadata) and what a device would supply is asked on the console.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Runtime {

	/// <summary>
	/// What a device would supply (a picked file, a scanned code, an account typed on another app's
	/// screen): one line asked on the console. A screen that reads the same input sets Ask.
	/// </summary>
	public static class StandInDevice {
		public static Func<string, string> Ask = prompt => {
			Console.WriteLine (prompt);
			return Console.ReadLine ();
		};
	}
}

namespace Android.App {

	public enum Result {
		Canceled = 0,
		Ok = -1,
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute {
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public string Name { get; set; }
		public bool Exported { get; set; }
		public bool MainLauncher { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
	}

	public class Application : Context {
		static readonly Application current = new Application ();

		public static Context Context {
			get { return current; }
		}
	}

	/// <summary>
	/// Drives an activity's lifecycle, as Android does.
	/// </summary>
	public class Instrumentation {
		public void CallActivityOnCreate (Activity activity, Android.OS.Bundle icicle) => activity.OnCreate (icicle);
		public void CallActivityOnStart (Activity activity) => activity.OnStart ();
		public void CallActivityOnResume (Activity activity) => activity.OnResume ();
		public void CallActivityOnPause (Activity activity) => activity.OnPause ();
		public void CallActivityOnStop (Activity activity) => activity.OnStop ();
		public void CallActivityOnRestart (Activity activity) => activity.OnRestart ();
	}

	public class ProgressDialog {
		public static ProgressDialog Show (Context context, string title, string message)
		{
			// The title is ignored and nothing is shown but this console line, unlike Android,
			// which displays a dialog with both.
			Console.WriteLine ("[android] progress: " + message);
			return new ProgressDialog ();
		}

		public void Dismiss ()
		{
			Console.WriteLine ("[android] progress done");
		}
	}
}

namespace Android.Content {

	public class Intent {
		public const string ActionGetContent = "android.intent.action.GET_CONTENT";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionChooser = "android.intent.action.CHOOSER";

		public Intent () {}

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		public string Action { get; private set; }
		public string Type { get; private set; }
		public Android.Net.Uri Data { get; set; }
		Intent target;

		public Intent SetAction (string action)
		{
			Action = action;
			return this;
		}

		public Intent SetType (string type)
		{
			Type = type;
			return this;
		}

		public static Intent CreateChooser (Intent target, string title)
		{
			return new Intent { Action = ActionChooser, target = target };
		}

		/// <summary>
		/// The device's answer to a started activity: a content pick returns the file named on the
		/// console; an empty line, or any other activity, returns nothing (canceled).
		/// </summary>
		internal static Intent Answer (Intent intent)
		{
			Intent asked = intent.target ?? intent;
			if (asked.Action != ActionGetContent)
				return null;
			string path = StandInDevice.Ask ("[android] pick " + asked.Type + ": path of the file (empty to cancel)");
			return string.IsNullOrEmpty (path) ? null : new Intent { Data = Android.Net.Uri.FromFile (new Java.IO.File (path)) };
		}
	}

	/// <summary>
	/// No content provider holds media here, so every query finds nothing.
	/// </summary>
	public class ContentResolver {
		public Android.Database.ICursor Query (Android.Net.Uri uri, string [] projection, string selection, string [] selectionArgs, string sortOrder)
		{
			return null;
		}
	}
}

namespace Android.Content.PM {

	public enum ScreenOrientation {
		Unspecified = -1,
		Portrait = 1,
	}

	[Flags]
	public enum ConfigChanges {
		KeyboardHidden = 32,
		Orientation = 128,
		ScreenSize = 1024,
	}

	public enum PackageInfoFlags {
	}

	public class PackageInfo {
		public string VersionName { get; set; }
		public int VersionCode { get; set; }
	}

	/// <summary>
	/// Reads the package's AndroidManifest.xml, which the app's assembly carries.
	/// </summary>
	public class PackageManager {
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

		internal XElement Manifest {
			get {
				Assembly app = AppDomain.CurrentDomain.GetAssemblies ().First (a => !a.IsDynamic && a.GetManifestResourceNames ().Contains ("AndroidManifest.xml"));
				using (var stream = app.GetManifestResourceStream ("AndroidManifest.xml"))
					return XDocument.Load (stream).Root;
			}
		}

		/// <summary>
		/// The package name and flags are ignored, so the app's own manifest is read whatever
		/// package is named, unlike Android, which throws NameNotFoundException for a package that
		/// is not installed.
		/// </summary>
		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			var manifest = Manifest;
			return new PackageInfo {
				VersionName = (string) manifest.Attribute (android + "versionName"),
				VersionCode = (int) manifest.Attribute (android + "versionCode"),
			};
		}
	}
}

namespace Android.Database {

	public interface ICursor {
		int Count { get; }
		bool MoveToFirst ();
		bool MoveToNext ();
		int GetColumnIndex (string columnName);
		int GetInt (int columnIndex);
		string GetString (int columnIndex);
		void Close ();
	}
}

namespace Android.Graphics {

	/// <summary>
	/// A blank picture of its size.
	/// </summary>
	public class Bitmap {
		public enum CompressFormat {
			Jpeg,
			Png,
		}

		internal Bitmap (int width, int height)
		{
			Width = width;
			Height = height;
		}

		public int Width { get; private set; }
		public int Height { get; private set; }

		/// <summary>
		/// Does nothing, so a recycled bitmap can still be used, unlike Android, where drawing a
		/// recycled bitmap throws.
		/// </summary>
		public void Recycle () {}

		/// <summary>
		/// Writes the blank picture as a 24-bit bitmap file, whatever format is asked.
		/// </summary>
		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			// The quality argument is ignored as well.
			int row = (Width * 3 + 3) / 4 * 4, size = 54 + row * Height;
			var writer = new BinaryWriter (stream);
			writer.Write ((byte) 'B'); writer.Write ((byte) 'M'); writer.Write (size); writer.Write (0); writer.Write (54);
			writer.Write (40); writer.Write (Width); writer.Write (Height); writer.Write ((short) 1); writer.Write ((short) 24);
			writer.Write (0); writer.Write (row * Height); writer.Write (2835); writer.Write (2835); writer.Write (0); writer.Write (0);
			writer.Write (new byte [row * Height]);
			writer.Flush ();
			return true;
		}

		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
		{
			// Source pixels, the offsets, the filter flag and every part of the matrix but its
			// rotation are ignored. A rotation that is not a multiple of 180 just swaps width and
			// height, unlike Android, which maps the source region through the whole matrix.
			return m.Rotation % 180 == 0 ? new Bitmap (width, height) : new Bitmap (height, width);
		}

		public static Bitmap CreateScaledBitmap (Bitmap src, int dstWidth, int dstHeight, bool filter)
		{
			return new Bitmap (dstWidth, dstHeight);
		}
	}

	/// <summary>
	/// Decodes a picture's bytes (PNG, JPEG, BMP, GIF, ...) with StbImageSharp; the bitmap has the
	/// picture's size and stays blank.
	/// </summary>
	public static class BitmapFactory {
		public static Bitmap DecodeByteArray (byte [] data, int offset, int length)
		{
			try {
				var image = StbImageSharp.ImageResult.FromStream (new MemoryStream (data, offset, length));
				return new Bitmap (image.Width, image.Height);
			} catch (Exception) {
				return null;
			}
		}
	}

	public class Matrix {
		internal float Rotation { get; private set; }

		public bool PostRotate (float degrees)
		{
			Rotation += degrees;
			return true;
		}
	}
}

namespace Android.Graphics.Drawables {

	public abstract class Drawable {
	}

	public class BitmapDrawable : Drawable {
		internal BitmapDrawable (Bitmap bitmap)
		{
			Bitmap = bitmap;
		}

		public Bitmap Bitmap { get; private set; }
	}
}

namespace Android.Media {

	public enum Option {
		ClosestSync = 2,
	}

	public enum MetadataKey {
		Duration = 9,
		VideoRotation = 24,
	}

	/// <summary>
	/// The device's media reader: a frame is a blank 320x180 picture, and there is no metadata.
	/// </summary>
	public class MediaMetadataRetriever {
		public void SetDataSource (string path) {}

		public Android.Graphics.Bitmap GetFrameAtTime (long timeUs, Option option)
		{
			return Android.Graphics.Bitmap.CreateScaledBitmap (null, 320, 180, false);
		}

		public string ExtractMetadata (MetadataKey keyCode)
		{
			return null;
		}

		public void Release () {}
	}
}

namespace Android.Net {

	public class Uri {
		readonly string uri;

		Uri (string uri)
		{
			this.uri = uri;
		}

		public string Path {
			// The path is not percent-decoded, unlike Android's getPath.
			get { return uri.StartsWith ("file://") ? uri.Substring (7) : new System.Uri (uri).AbsolutePath; }
		}

		public string LastPathSegment {
			get { return System.IO.Path.GetFileName (Path); }
		}

		public static Uri Parse (string uriString)
		{
			return new Uri (uriString);
		}

		public static Uri FromFile (Java.IO.File file)
		{
			return new Uri ("file://" + file.AbsolutePath);
		}

		public override string ToString ()
		{
			return uri;
		}
	}
}

namespace Android.OS {

	/// <summary>
	/// The stand-in device's values.
	/// </summary>
	public static class Build {
		public static readonly string Manufacturer = "Stand-in";
		public static readonly string Model = "Android host stand-in";

		public static class VERSION {
			public static readonly string Release = "4.4";
		}
	}

	public static class Environment {
		public const string DirectoryDcim = "DCIM";

		public static Java.IO.File GetExternalStoragePublicDirectory (string type)
		{
			// Points into the user's home folder on this machine, not into external storage.
			return new Java.IO.File (System.IO.Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.UserProfile), type));
		}
	}
}

namespace Android.Provider {

	public static class MediaStore {
		public static class Video {
			public static class Media {
				public static readonly Android.Net.Uri ExternalContentUri = Android.Net.Uri.Parse ("content://media/external/video/media");

				public static class InterfaceConsts {
					public const string Data = "_data";
					public const string Id = "_id";
				}
			}
		}
	}

	public static class Settings {
		public static class Secure {
			public const string AndroidId = "android_id";

			/// <summary>
			/// The device's id is made from the machine's name, so it stays the same across runs.
			/// </summary>
			public static string GetString (ContentResolver resolver, string name)
			{
				// The resolver and the setting name are ignored, so any name gives this id, unlike
				// Android, which looks up the named setting.
				using (var md5 = MD5.Create ())
					return string.Concat (md5.ComputeHash (Encoding.UTF8.GetBytes (System.Environment.MachineName)).Take (8).Select (b => b.ToString ("x2")));
			}
		}
	}
}

namespace Android.Util {

	public enum LogPriority {
		Verbose = 2,
		Debug = 3,
	}

	public static class Log {
		public static int Debug (string tag, string msg)
		{
			// Returns 0, unlike Android, which returns the number of bytes written.
			Console.WriteLine ("D/" + tag + ": " + msg);
			return 0;
		}
	}
}

namespace Android.Views {

	public enum ViewStates {
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	/// <summary>
	/// Builds a layout from its XML, which the app's assembly carries as "layout/NAME.axml"; views
	/// are found by their Android name or their registered Java name, ids in the app's
	/// Resource.Id.
	/// </summary>
	public class LayoutInflater {
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		readonly Context context;

		LayoutInflater (Context context)
		{
			this.context = context;
		}

		public static LayoutInflater FromContext (Context context)
		{
			return new LayoutInflater (context);
		}

		public View Inflate (int resource, ViewGroup root)
		{
			Assembly app = context.GetType ().Assembly;
			Type resources = app.GetTypes ().First (t => t.Name == "Resource" && t.GetNestedType ("Layout") != null);
			string name = resources.GetNestedType ("Layout").GetFields ().First (f => (int) f.GetValue (null) == resource).Name;
			using (var stream = app.GetManifestResourceStream ("layout/" + name + ".axml")) {
				View view = Create (XDocument.Load (stream).Root, resources.GetNestedType ("Id"));
				if (root == null)
					return view;
				root.AddView (view);
				return root;
			}
		}

		View Create (XElement element, Type ids)
		{
			string name = element.Name.LocalName;
			Type type = name.Contains (".") ? AppDomain.CurrentDomain.GetAssemblies ().SelectMany (a => a.GetTypes ())
					.First (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name == name.Replace ('.', '/'))
				: typeof (View).Assembly.GetType ("Android.Widget." + name) ?? typeof (View).Assembly.GetType ("Android.Views." + name);
			// The view gets only the context, and attributes other than android:id are not
			// applied, unlike Android, which passes them to the view's constructor.
			var view = (View) Activator.CreateInstance (type, context);
			string id = (string) element.Attribute (android + "id");
			if (id != null)
				view.Id = (int) ids.GetField (id.Substring (id.IndexOf ('/') + 1)).GetValue (null);
			foreach (XElement child in element.Elements ())
				((ViewGroup) view).AddView (Create (child, ids));
			return view;
		}
	}
}

namespace Android.Widget {

	public class ImageView : View {
		public ImageView (Context context) : base (context) {}

		public Android.Graphics.Drawables.Drawable Drawable { get; private set; }

		public void SetImageBitmap (Android.Graphics.Bitmap bm)
		{
			Drawable = bm == null ? null : new Android.Graphics.Drawables.BitmapDrawable (bm);
		}
	}

	public class TextView : View {
		public TextView (Context context) : base (context) {}

		public string Text { get; set; }
	}
}

namespace Java.IO {

	public class File {
		public File (string path)
		{
			AbsolutePath = System.IO.Path.GetFullPath (path);
		}

		public string AbsolutePath { get; private set; }
	}
}
