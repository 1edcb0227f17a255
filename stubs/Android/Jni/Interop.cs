// Stand-in of Mono.Android's Java.Interop.TypeManager and EventHelper.
using System;

namespace Java.Interop
{
    public static class TypeManager
    {
        // The stand-in VM maps Java names to managed types through their [Register] attributes, so the package tables are not kept.
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
        }

        /// <summary>The managed name mapped to javaType in "java/Name:Managed.Name" entries; nested types written with '/' come back with '+'.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            foreach (var m in mappings)
                if (m.StartsWith(javaType + ":", StringComparison.Ordinal))
                    return m.Substring(javaType.Length + 1).Replace('/', '+');
            return null;
        }
    }

    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator,
            Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (implementor?.Target is not TImplementor impl)
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty,
            Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (implementor?.Target is not TImplementor impl)
                return;
            remove(impl);
            if (!empty(impl))
                return;
            unsetListener(impl);
            implementor = null;
            impl.Dispose();
        }
    }
}
