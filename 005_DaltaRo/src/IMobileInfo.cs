/*
 * Declares three parameterless members that each return a string.
 */
using Xamarin.Forms;

namespace DaltaRo
{
	public interface IMobileInfo
	{
		string GetMobileID();

		string GetMobileName();

		string GetDescription();
	}
}
