using System.IO;
using SQLite;
using Xamarin.Forms;
using DaltaRo.Droid;
using DaltaRo;

[assembly: Dependency(typeof(SQLiteDroid))]
namespace DaltaRo.Droid
{
    /// <summary>
    /// Registered through DependencyService as ISQLite; the database file lives in the app's
    /// personal data folder.
    /// </summary>
    public class SQLiteDroid : ISQLite
    {
        public SQLiteDroid()
        {
        }

        public SQLiteConnection GetConnection()
        {
            var documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData, System.Environment.SpecialFolderOption.Create);
            var path = Path.Combine(documentsPath, "DaltaRo.db3");
            return new SQLiteConnection(path);
        }
    }
}
