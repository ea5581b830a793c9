/*
 * Platform scanner that takes a text argument and asynchronously returns the scanned result.
 */
using System.Threading.Tasks;

namespace DaltaRo
{
	public interface IScanner
	{
		Task<string> Scan(string text);
	}
}
