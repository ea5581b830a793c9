// Stand-in for the Android host (Mono.Android): the Android.* classes the bindings name or derive from, as plain wrappers of handles; no Java VM, no device.
using System;
using Android.Runtime;

namespace Android.App {

	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class UsesLibraryAttribute : Attribute {
		public UsesLibraryAttribute (string name, bool required)
		{
			Name = name;
			Required = required;
		}

		public string Name { get; }
		public bool Required { get; }
	}

	[Register ("android/app/Activity", DoNotGenerateAcw=true)]
	public class Activity : Android.Content.Context {
		public Activity () {}
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Application Application {
			// Every activity here returns the one shared Application.Context, unlike Android,
			// where an activity returns the application object it belongs to.
			get { return (Application) Application.Context; }
		}

		/// <summary>
		/// These lifecycle methods are empty, so an override that skips the base call goes
		/// unnoticed, unlike Android, which throws SuperNotCalledException when onCreate, onStart,
		/// onResume, onPause, onStop or onRestart is overridden without calling the base method.
		/// </summary>
		protected internal virtual void OnCreate (Android.OS.Bundle savedInstanceState) {}
		protected internal virtual void OnStart () {}
		protected internal virtual void OnResume () {}
		protected internal virtual void OnPause () {}
		protected internal virtual void OnStop () {}
		protected internal virtual void OnRestart () {}
		protected internal virtual void OnActivityResult (int requestCode, Result resultCode, Android.Content.Intent data) {}

		/// <summary>
		/// The started activity is the device's: it answers on the console, and its answer comes
		/// back through OnActivityResult before this returns.
		/// </summary>
		public virtual void StartActivityForResult (Android.Content.Intent intent, int requestCode)
		{
			Android.Content.Intent answer = Android.Content.Intent.Answer (intent);
			OnActivityResult (requestCode, answer == null ? Result.Canceled : Result.Ok, answer);
		}
	}
}

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public abstract class Context : Java.Lang.Object {
		protected Context () {}
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public ContentResolver ContentResolver {
			// A new resolver is made on every read, unlike Android, where a context keeps its own
			// resolver.
			get { return new ContentResolver (); }
		}

		public Android.Content.PM.PackageManager PackageManager {
			get { return new Android.Content.PM.PackageManager (); }
		}

		public string PackageName {
			get { return PackageManager.Manifest.Attribute ("package").Value; }
		}

		public virtual void StartActivity (Intent intent)
		{
			// Only prints the intent's action and data, and no activity is started, unlike
			// Android.
			Console.WriteLine ("[android] start activity " + intent.Action + " " + intent.Data);
		}
	}
}

namespace Android.OS {

	[Register ("android/os/Bundle", DoNotGenerateAcw=true)]
	public sealed class Bundle : Java.Lang.Object {
		public Bundle () {}
		Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("android/os/Message", DoNotGenerateAcw=true)]
	public sealed class Message : Java.Lang.Object {
		Message (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("android/os/Looper", DoNotGenerateAcw=true)]
	public sealed class Looper : Java.Lang.Object {
		Looper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("android/os/Handler", DoNotGenerateAcw=true)]
	public class Handler : Java.Lang.Object {
		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public interface ICallback : IJavaObject {
			bool HandleMessage (Message msg);
		}
	}

	[Register ("android/os/HandlerThread", DoNotGenerateAcw=true)]
	public class HandlerThread : Java.Lang.Object {
		protected HandlerThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.Views {

	[Register ("android/view/View", DoNotGenerateAcw=true)]
	public class View : Java.Lang.Object {
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public View (Android.Content.Context context)
		{
			Context = context;
		}

		public Android.Content.Context Context { get; private set; }
		public int Id { get; set; }
		public ViewStates Visibility { get; set; }

		public T FindViewById<T> (int id) where T : View
		{
			return (T) Find (id);
		}

		internal virtual View Find (int id)
		{
			return Id == id ? this : null;
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw=true)]
	public abstract class ViewGroup : View {
		readonly System.Collections.Generic.List<View> children = new System.Collections.Generic.List<View> ();

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		protected ViewGroup (Android.Content.Context context) : base (context) {}

		public virtual void AddView (View child)
		{
			children.Add (child);
		}

		internal override View Find (int id)
		{
			View found = base.Find (id);
			for (int i = 0; found == null && i < children.Count; i++)
				found = children [i].Find (id);
			return found;
		}
	}

	[Register ("android/view/Surface", DoNotGenerateAcw=true)]
	public class Surface : Java.Lang.Object {
		protected Surface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.Widget {

	[Register ("android/widget/FrameLayout", DoNotGenerateAcw=true)]
	public class FrameLayout : Android.Views.ViewGroup {
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public FrameLayout (Android.Content.Context context) : base (context) {}
	}

	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw=true)]
	public class RelativeLayout : Android.Views.ViewGroup {
		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("android/widget/GridView", DoNotGenerateAcw=true)]
	public class GridView : Android.Views.ViewGroup {
		protected GridView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("android/widget/ListView", DoNotGenerateAcw=true)]
	public class ListView : Android.Views.ViewGroup {
		protected ListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.Graphics {

	[Register ("android/graphics/SurfaceTexture", DoNotGenerateAcw=true)]
	public class SurfaceTexture : Java.Lang.Object {
		protected SurfaceTexture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.Locations {

	public enum Availability {
		OutOfService = 0,
		TemporarilyUnavailable = 1,
		Available = 2,
	}

	[Register ("android/location/Location", DoNotGenerateAcw=true)]
	public class Location : Java.Lang.Object {
		protected Location (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	public interface ILocationListener : IJavaObject {
		void OnLocationChanged (Location location);
		void OnProviderDisabled (string provider);
		void OnProviderEnabled (string provider);
		void OnStatusChanged (string provider, Availability status, Android.OS.Bundle extras);
	}
}

namespace Android.Media {

	[Register ("android/media/MediaCodec", DoNotGenerateAcw=true)]
	public sealed class MediaCodec : Java.Lang.Object {
		MediaCodec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("android/media/MediaCodec$CryptoException", DoNotGenerateAcw=true)]
		public sealed class CryptoException : Java.Lang.Exception {
			CryptoException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
