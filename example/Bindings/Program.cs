// Example of the two binding libraries on the Android host stand-in: a few public calls, each printing the Java member it reaches.
using System;
using Com.Mob.Tools;
using Com.Mob.Tools.Log;
using EVVONEX.Cloud.Android.Playutils;
using EVVONEX.Cloud.Android.Utils;

Environment.SetEnvironmentVariable ("ANDROID_STANDIN_TRACE", "1");

// The video cloud's player, as the app's player view drives it.
var context = new Android.App.Activity ();
var player = new VodPlayer (context);
player.SetDataSource ("http://example.org/videos/1.mp4", null);
player.SetForceStartFlag (true);
player.Start ();
player.Pause ();
player.Stop ();
player.Dispose ();
MatrixUtil.M4LookAt (new float [16], new float [] { 0, 0, 1 }, new float [3], new float [] { 0, 1, 0 });

// The social SDK's log tools.
NLog.SetContext (context);
Console.WriteLine ("MobLog.Instance: " + (MobLog.Instance?.ToString () ?? "null (no Java VM)"));
