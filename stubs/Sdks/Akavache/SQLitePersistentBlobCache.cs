// Stand-in of Akavache's SQLite blob cache: the app only names the type (iOS/DI LinkerPreserve), so it holds nothing.
namespace Akavache
{
    public interface IBlobCache
    {
    }
}

namespace Akavache.Sqlite3
{
    public class SQLitePersistentBlobCache : IBlobCache
    {
    }
}
