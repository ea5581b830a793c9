/*
 * Keeps at most one progress dialog open on MainActivity.CurrentContext, held in a field that Show
 * fills and Hide clears.
 */
using Android.App;
using Xamarin.Forms;
using DaltaRo.Droid;
using DaltaRo;

[assembly: Dependency(typeof(LoadingDroid))]
namespace DaltaRo.Droid
{
    /// <summary>
    /// Registered through DependencyService as ILoading; one progress dialog at a time.
    /// </summary>
    public class LoadingDroid : ILoading
    {
        private ProgressDialog dialog;

        public LoadingDroid()
        {
        }

        public void Show()
        {
            // A second Show while the dialog is open does nothing, so one Hide closes it.
            if (dialog == null)
            {
                dialog = ProgressDialog.Show(MainActivity.CurrentContext, null, "加载中...");
            }
        }

        public void Hide()
        {
            if (dialog != null)
            {
                dialog.Dismiss();
                dialog = null;
            }
        }
    }
}
