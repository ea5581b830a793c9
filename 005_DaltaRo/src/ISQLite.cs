/*
 * Contract whose single member hands callers a SQLiteConnection.
 */
using SQLite;

namespace DaltaRo
{
	public interface ISQLite
	{
		SQLiteConnection GetConnection();
	}
}
