// The Android host's part and no more: creates MainActivity as Android would, calls OnCreate and the lifecycle, then runs the console screen.
using Android.App;
using DaltaRo.Droid;
using Xamarin.Forms.Platform.Android;

var activity = new MainActivity ();
var android = new Instrumentation ();
android.CallActivityOnCreate (activity, null);
android.CallActivityOnStart (activity);
android.CallActivityOnResume (activity);
ConsoleScreen.Run ();
android.CallActivityOnPause (activity);
android.CallActivityOnStop (activity);
