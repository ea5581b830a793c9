/*
 * Contract with three string queries and an Update action taking a key.
 */
namespace DaltaRo
{
	public interface IVersion
	{
		string GetVersionNumber();

		string GetBuildNumber();

		string CheckNewVersion();

		void Update(string appKey);
	}
}
