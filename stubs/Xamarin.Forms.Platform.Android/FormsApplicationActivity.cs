// Stand-in for Xamarin.Forms' Android renderer: FormsApplicationActivity, which loads the Forms Application and drives its OnStart, OnSleep and OnResume.
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.Forms.Platform.Android
{
	/// <summary>
	/// After OnCreate (which calls LoadApplication) the host calls OnStart and OnResume, then
	/// ConsoleScreen.Run(), then OnPause and OnStop.
	/// </summary>
	public class FormsApplicationActivity : Activity
	{
		Application _application;
		bool _started;
		bool _sleeping;

		protected void LoadApplication(Application application)
		{
			ConsolePlatform.LoadApplication(application);
			ConsoleScreen.Activity = this;
			_application = application;
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		protected override void OnStart()
		{
			base.OnStart();
			if (_started || _application == null)
				return;
			_started = true;
			_application.SendStart();
		}

		protected override void OnResume()
		{
			base.OnResume();
			if (_sleeping)
				_application?.SendResume();
			_sleeping = false;
		}

		protected override void OnPause()
		{
			base.OnPause();
			_sleeping = true;
			_application?.SendSleep();
		}

		protected override void OnStop()
		{
			base.OnStop();
		}

		protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);
		}
	}
}
