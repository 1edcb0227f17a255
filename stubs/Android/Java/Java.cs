// Stand-in of the java.* classes the app and the binding name: files, I/O errors, the secure random, a map and a reader type.
using System;

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path) { Path = path; }
        public File(File dir, string name) : this(System.IO.Path.Combine(dir.Path, name)) { }
        public string Path { get; }
        public string AbsolutePath => System.IO.Path.GetFullPath(Path);
        public bool Exists() => System.IO.File.Exists(Path) || System.IO.Directory.Exists(Path);
        public bool Mkdirs() => !Exists() && System.IO.Directory.CreateDirectory(Path).Exists;

        public bool Delete()
        {
            if (!System.IO.File.Exists(Path)) return false;
            System.IO.File.Delete(Path);
            return true;
        }
    }

    public class IOException : Exception
    {
        public IOException(string message) : base(message) { }
    }

    public class FileNotFoundException : IOException
    {
        public FileNotFoundException(string message) : base(message) { }
    }

    public class Reader : Java.Lang.Object
    {
        public Reader(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Lang
{
    public class IllegalStateException : System.Exception
    {
        public IllegalStateException(string message) : base(message) { }
    }
}

namespace Java.Util
{
    // java.util is imported by the code, which names no class of it.
    static class JavaUtilNamespace { }
}

namespace Java.Util.Concurrent
{
    public class ConcurrentHashMap : Java.Lang.Object
    {
        public ConcurrentHashMap(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Net
{
    // java.net is imported by the binding, which names no class of it.
    static class JavaNetNamespace { }
}

namespace Java.Security
{
    public class SecureRandom : Java.Lang.Object
    {
        readonly System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create();

        public long NextLong()
        {
            var b = new byte[8];
            rng.GetBytes(b);
            return BitConverter.ToInt64(b, 0);
        }
    }
}

namespace Org.Json
{
    // org.json is imported by the binding, which names no class of it.
    static class OrgJsonNamespace { }
}

namespace Org.Apache.Http.Client
{
    static class OrgApacheHttpClientNamespace { }
}

namespace Org.Apache.Http.Client.Entity
{
    static class OrgApacheHttpClientEntityNamespace { }
}

namespace Org.Apache.Http.Client.Methods
{
    static class OrgApacheHttpClientMethodsNamespace { }
}

namespace Org.Apache.Http.Impl.Client
{
    static class OrgApacheHttpImplClientNamespace { }
}
