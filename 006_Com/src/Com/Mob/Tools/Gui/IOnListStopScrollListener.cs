/*
 * Declares a one-method Java listener that is called when a list stops scrolling and is passed two
 * int values.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Java.Interop;

namespace Com.Mob.Tools.Gui {
	[global::Android.Runtime.RegisterAttribute ("com/mob/tools/gui/OnListStopScrollListener", "", "Com.Mob.Tools.Gui.IOnListStopScrollListenerInvoker")]
	public interface IOnListStopScrollListener : global::Android.Runtime.IJavaObject {
		
		/// <summary>
		/// JNI signature (II)V: two Java ints in, no return value; their meaning is set by the Java
		/// caller.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onListStopScrolling", "(II)V", "GetOnListStopScrolling_IIHandler:Com.Mob.Tools.Gui.IOnListStopScrollListenerInvoker, ShareSDKBinding")]
		void OnListStopScrolling (int p0, int p1);
	}
}
