/*
 * Platform loading indicator, resolved through DependencyService by LoadingHelper.
 */
namespace DaltaRo
{
	public interface ILoading
	{
		void Show();
		void Hide();
	}
}
