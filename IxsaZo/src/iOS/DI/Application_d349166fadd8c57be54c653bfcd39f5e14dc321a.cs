/*
 * A [Preserve]-marked static class references Akavache's SQLite blob cache type, and its static
 * constructor only throws.
 */
using System;

namespace IxsaZo.iOS.DI
{
	[Preserve]
	public static class LinkerPreserve
	{
		static LinkerPreserve ()
		{
			throw new Exception(typeof (Akavache.Sqlite3.SQLitePersistentBlobCache).FullName);
		}
	}
}

namespace IxsaZo.iOS.DI
{
	public class PreserveAttribute : Attribute
	{
		public PreserveAttribute ()
		{
		}
	}
}
