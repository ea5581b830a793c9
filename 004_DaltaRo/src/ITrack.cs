/*
 * Platform event tracker that records a single key-value pair per call.
 */
namespace DaltaRo
{
	public interface ITrack
	{
		void Event(string key, string value);
	}
}
