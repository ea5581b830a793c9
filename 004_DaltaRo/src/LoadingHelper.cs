/*
 * Shows or hides the platform ILoading indicator. When none is registered nothing happens, and any
 * exception is traced rather than thrown.
 */
using System;
using Xamarin.Forms;

namespace DaltaRo
{
	public static class LoadingHelper
	{
		public static void Show()
		{
			try
			{
				// Resolved on every call rather than cached.
				var loading = DependencyService.Get<ILoading>();
				if (loading != null)
					loading.Show();
			}
			catch (Exception ex)
			{
				TraceHelper.TraceError("Show loading", ex);
			}
		}

		public static void Hide()
		{
			try
			{
				var loading = DependencyService.Get<ILoading>();
				if (loading != null)
					loading.Hide();
			}
			catch (Exception ex)
			{
				TraceHelper.TraceError("Hide loading", ex);
			}
		}
	}
}
