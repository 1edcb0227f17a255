// Stand-in of Mono.Android's Android.Runtime.JNIEnv: a small in-process VM with tables of classes, members, references and peers.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Android.Runtime
{
    /// <summary>
    /// The VM's Java objects are C# objects: a string is a java/lang/String, an object[] a Java array, an object of a type given to
    /// RegisterJavaClasses an object of that Java class, an Instance the Java side of a peer made in C#. A handle is an entry in the
    /// reference table; a method or field ID names a member. A call runs the first implementation found from the class upwards: a
    /// Java-side method, or for a class made from a managed type, the n_* method behind the [Register] connector.
    /// </summary>
    public static class JNIEnv
    {
        const BindingFlags Declared = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
        static readonly ConcurrentDictionary<IntPtr, object> refs = new();
        static readonly ConcurrentDictionary<string, JClass> classes = new();
        static readonly ConcurrentDictionary<Type, JClass> managedClasses = new();
        static readonly ConcurrentDictionary<Type, JClass> javaClasses = new();
        static readonly ConcurrentDictionary<string, IntPtr> members = new();
        static readonly ConditionalWeakTable<object, IJavaObject> peers = new();
        static long lastRef;

        sealed class Instance
        {
            public JClass Class;
        }

        sealed record Member(string Name, string Signature);

        delegate JValue Method(object self, JValue[] args);

        sealed class JClass
        {
            public readonly string Name;
            public Type Type, Impl; // the managed type it was made from; the Java-side implementation
            public bool Acw; // managed code implements its methods, reached through [Register] connectors
            public JClass Super;
            public JClass[] Interfaces = Array.Empty<JClass>();
            public readonly ConcurrentDictionary<string, Method> Methods = new();

            public JClass(string name)
            {
                Name = name;
            }

            public bool Is(JClass c) => c == this || c.Name == "java/lang/Object" || Super != null && Super.Is(c) || Interfaces.Any(i => i.Is(c));
        }

        /// <summary>
        /// Stand-in only: makes each type the Java side of the class named by its [Register]. Its members marked
        /// [Register(name, signature, "")] are the Java methods ("&lt;init&gt;" for constructors); its fields are the Java fields.
        /// Arguments arrive as VM objects (string, Java-side objects, opaque objects) and primitives.
        /// </summary>
        public static void RegisterJavaClasses(params Type[] types)
        {
            foreach (var t in types)
            {
                var c = Class(t.GetCustomAttribute<RegisterAttribute>().Name);
                c.Impl = t;
                c.Methods.Clear();
                javaClasses[t] = c;
            }
        }

        /// <summary>Stand-in only: a call from Java-side code to a method of any VM object, e.g. a listener made in C#.</summary>
        public static object CallMethod(object target, string name, string signature, params object[] args)
        {
            var types = Parameters(signature, out var ret);
            var a = args.Select((v, i) => Encode(v, types[i])).ToArray();
            try
            {
                var r = Invoke(target, ClassOf(target), name, signature, a);
                if (!IsRef(ret))
                    return ret == "V" ? null : Raw(r, ret);
                var o = Get(r.l);
                DeleteLocalRef(r.l);
                return o;
            }
            finally
            {
                for (int i = 0; i < a.Length; i++)
                    if (IsRef(types[i]))
                        DeleteLocalRef(a[i].l);
            }
        }

        /// <summary>
        /// A name never seen before gives a new, empty class here, where Mono.Android's FindClass
        /// throws because the class cannot be found; later calls on such a class fail only when a
        /// method or field is reached.
        /// </summary>
        public static IntPtr FindClass(string classname) => NewRef(Class(classname));

        public static IntPtr FindClass(Type type) => NewRef(ClassFor(type));

        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
            {
                var h = FindClass(classname);
                if (Interlocked.CompareExchange(ref cachedJniClassHandle, h, IntPtr.Zero) != IntPtr.Zero)
                    DeleteGlobalRef(h);
            }
            return cachedJniClassHandle;
        }

        /// <summary>
        /// The class handle is ignored and nothing is looked up, so an ID only pairs a name with a
        /// signature and is shared by every class with that member. A missing member shows only
        /// when it is called or its field is read or written, whereas real JNI fails at the lookup
        /// itself.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => MemberID(name, signature);
        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => MemberID(name, signature);
        public static IntPtr GetFieldID(IntPtr kls, string name, string signature) => MemberID(name, signature);
        public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) => MemberID(name, signature);

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call(jobject, IntPtr.Zero, jmethod, parms);
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call(jobject, IntPtr.Zero, jmethod, parms).l;
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call(jobject, IntPtr.Zero, jmethod, parms).z;
        public static char CallCharMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call(jobject, IntPtr.Zero, jmethod, parms).c;
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call(jobject, IntPtr.Zero, jmethod, parms).j;

        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call(jobject, jclass, jmethod, parms);
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call(jobject, jclass, jmethod, parms).l;
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call(jobject, jclass, jmethod, parms).z;
        public static char CallNonvirtualCharMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call(jobject, jclass, jmethod, parms).c;
        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call(jobject, jclass, jmethod, parms).j;

        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call(IntPtr.Zero, jclass, jmethod, parms).l;
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call(IntPtr.Zero, jclass, jmethod, parms).z;
        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call(IntPtr.Zero, jclass, jmethod, parms).i;

        /// <summary>The Java side of a managed peer: an object of the class made from its managed type.</summary>
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters) =>
            NewRef(new Instance { Class = ClassFor(type) });

        /// <summary>
        /// As in the Type overload, the signature and arguments are ignored and no Java constructor
        /// runs, so the new object records only its class and has no field values.
        /// </summary>
        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) =>
            NewRef(new Instance { Class = Class(jniClassName) });

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) =>
            Call(IntPtr.Zero, jclass, constructorId, constructorParameters).l;

        // StartCreateInstance has run the Java-side constructor; a managed peer's Java side has none.
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
        {
        }

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
        {
        }

        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => NewRef(Load(jobject, jfieldID, false));
        public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) => (bool)Load(jobject, jfieldID, false);
        public static int GetIntField(IntPtr jobject, IntPtr jfieldID) => (int)Load(jobject, jfieldID, false);
        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => NewRef(Load(jclass, jfieldID, true));
        public static bool GetStaticBooleanField(IntPtr jclass, IntPtr jfieldID) => (bool)Load(jclass, jfieldID, true);
        public static int GetStaticIntField(IntPtr jclass, IntPtr jfieldID) => (int)Load(jclass, jfieldID, true);

        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) => Store(jobject, jfieldID, Get(val), false);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) => Store(jobject, jfieldID, val, false);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) => Store(jobject, jfieldID, val, false);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, IntPtr val) => Store(jclass, jfieldID, Get(val), true);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, bool val) => Store(jclass, jfieldID, val, true);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, int val) => Store(jclass, jfieldID, val, true);

        public static IntPtr NewString(string text) => NewRef(text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var s = (string)Get(value);
            Release(value, transfer);
            return s;
        }

        public static IntPtr NewGlobalRef(IntPtr jobject) => NewRef(Get(jobject));
        public static void DeleteGlobalRef(IntPtr jobject) => refs.TryRemove(jobject, out _);
        /// <summary>
        /// Local and global references share one table here. A local reference therefore lives
        /// until it is deleted, not only until the native frame returns as it would in JNI.
        /// Deleting either kind removes the same entry.
        /// </summary>
        public static void DeleteLocalRef(IntPtr jobject) => refs.TryRemove(jobject, out _);

        public static IntPtr GetObjectClass(IntPtr jobject) => NewRef(ClassOf(Get(jobject)));
        public static bool IsInstanceOf(IntPtr jobject, IntPtr jclass) => jobject == IntPtr.Zero || ClassOf(Get(jobject)).Is((JClass)Get(jclass));
        public static string GetClassNameFromInstance(IntPtr jobject) => ClassOf(Get(jobject)).Name.Replace('/', '.');
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : NewGlobalRef(value.Handle);

        public static IntPtr NewArray(Java.Lang.Object[] array) => array == null ? IntPtr.Zero : NewRef(array.Select(e => e == null ? null : Get(e.Handle)).ToArray());

        public static void CopyArray(IntPtr src, Java.Lang.Object[] dest)
        {
            var a = (object[])Get(src);
            for (int i = 0; i < dest.Length; i++)
                dest[i] = (Java.Lang.Object)GetObject(NewRef(a[i]), JniHandleOwnership.TransferLocalRef, typeof(Java.Lang.Object));
        }

        public static void CopyArray(Java.Lang.Object[] src, IntPtr dest)
        {
            var a = (object[])Get(dest);
            for (int i = 0; i < src.Length; i++)
                a[i] = src[i] == null ? null : Get(src[i].Handle);
        }

        /// <summary>
        /// Only object arrays are read: the handle must hold an object[], or the cast fails.
        /// Mono.Android's GetArray also converts arrays of primitives. String elements are passed
        /// through unchanged, and every other element becomes a peer through GetObject.
        /// </summary>
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            if (array_ptr == IntPtr.Zero)
                return null;
            var a = (object[])Get(array_ptr);
            var r = Array.CreateInstance(element_type, a.Length);
            for (int i = 0; i < a.Length; i++)
                r.SetValue(element_type == typeof(string) ? a[i] : GetObject(NewRef(a[i]), JniHandleOwnership.TransferLocalRef, element_type), i);
            Release(array_ptr, transfer);
            return r;
        }

        internal static IntPtr NewRef(object o)
        {
            if (o == null)
                return IntPtr.Zero;
            var h = (IntPtr)Interlocked.Increment(ref lastRef);
            refs[h] = o;
            return h;
        }

        internal static object Get(IntPtr h) =>
            h == IntPtr.Zero ? null : refs.TryGetValue(h, out var o) ? o : throw new ArgumentException("JNI ERROR: invalid reference " + h);

        internal static void Release(IntPtr h, JniHandleOwnership transfer)
        {
            if (transfer != JniHandleOwnership.DoNotTransfer)
                refs.TryRemove(h, out _);
        }

        internal static string ClassName(IntPtr jclass) => ((JClass)Get(jclass)).Name.Replace('/', '.');

        /// <summary>The peer of the object behind handle: the existing one if it is a T, else a new wrapper (an interface's invoker, an abstract class's &lt;Name&gt;Invoker).</summary>
        internal static IJavaObject GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            if (peers.TryGetValue(Get(handle), out var peer) && type.IsInstanceOfType(peer))
            {
                Release(handle, transfer);
                return peer;
            }
            var t = type.IsInterface ? type.Assembly.GetType(type.GetCustomAttribute<RegisterAttribute>().Connector.Replace('/', '+'), true)
                : type.IsAbstract ? type.Assembly.GetType(type.FullName + "Invoker", true) : type;
            return (IJavaObject)Run(() => Activator.CreateInstance(t, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null));
        }

        /// <summary>Takes the reference for a peer (as a global reference) and records the peer of its object.</summary>
        internal static IntPtr Bind(IJavaObject peer, IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
                return IntPtr.Zero;
            var h = transfer == JniHandleOwnership.TransferGlobalRef ? value : NewGlobalRef(value);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef(value);
            var o = Get(h);
            if (!peers.TryGetValue(o, out var old) || old != peer && old.GetType().IsAssignableFrom(peer.GetType()))
                peers.AddOrUpdate(o, peer);
            // An implementor's Java object is made from its Java name alone: define that class from the managed type.
            if (o is Instance && peer.GetType().GetCustomAttribute<RegisterAttribute>(false) is not { DoNotGenerateAcw: true })
                ClassFor(peer.GetType());
            return h;
        }

        internal static IntPtr Unbind(IJavaObject peer, IntPtr handle)
        {
            if (handle != IntPtr.Zero && refs.TryRemove(handle, out var o) && peers.TryGetValue(o, out var p) && p == peer)
                peers.Remove(o);
            return IntPtr.Zero;
        }

        static JClass Class(string name) => classes.GetOrAdd(name, n => new JClass(n));

        static JClass ClassOf(object o) => o switch
        {
            Instance i => i.Class,
            JClass => Class("java/lang/Class"),
            string => Class("java/lang/String"),
            _ => javaClasses.TryGetValue(o.GetType(), out var c) ? c : Class("java/lang/Object"),
        };

        /// <summary>The class of a managed type: named by its [Register], else by its lower-cased namespace (Android.Content.Context is android/content/Context).</summary>
        static JClass ClassFor(Type type) => managedClasses.GetOrAdd(type, t =>
        {
            var r = t.GetCustomAttribute<RegisterAttribute>(false);
            var c = Class(r?.Name ?? (t.Namespace == null ? "" : t.Namespace.ToLowerInvariant().Replace('.', '/') + "/")
                + t.FullName.Substring(t.Namespace == null ? 0 : t.Namespace.Length + 1).Replace('+', '$'));
            lock (c)
                if (c.Type == null)
                {
                    c.Type = t;
                    c.Acw = r == null || !r.DoNotGenerateAcw;
                    if (t.BaseType != null && typeof(IJavaObject).IsAssignableFrom(t.BaseType) && ClassFor(t.BaseType) is var s && s != c)
                        c.Super = s;
                    c.Interfaces = t.GetInterfaces().Where(i => i != typeof(IJavaObject) && typeof(IJavaObject).IsAssignableFrom(i))
                        .Select(ClassFor).Where(i => i != c).ToArray();
                }
            return c;
        });

        static IntPtr MemberID(string name, string signature) => members.GetOrAdd(name + " " + signature, _ => NewRef(new Member(name, signature)));

        static JValue Call(IntPtr self, IntPtr jclass, IntPtr jmethod, JValue[] args)
        {
            var m = (Member)Get(jmethod);
            var o = Get(self);
            return Invoke(o, jclass == IntPtr.Zero ? ClassOf(o) : (JClass)Get(jclass), m.Name, m.Signature, args);
        }

        static JValue Invoke(object self, JClass start, string name, string signature, JValue[] args)
        {
            for (var c = start; c != null; c = c.Super)
                if (c.Methods.GetOrAdd(name + signature, _ => Find(c, name, signature)) is Method m)
                    return m(self, args);
            // A missing method raises a managed MissingMethodException whose message names
            // NoSuchMethodError, not the Java.Lang.NoSuchMethodError that Mono.Android raises.
            throw new MissingMethodException($"java.lang.NoSuchMethodError: {start.Name}.{name}{signature}");
        }

        static Method Find(JClass c, string name, string signature)
        {
            var types = Parameters(signature, out var ret);
            var m = c.Impl?.GetMembers(Declared).OfType<MethodBase>()
                .FirstOrDefault(x => x.GetCustomAttribute<RegisterAttribute>() is { } r && r.Name == name && r.Signature == signature);
            if (m != null)
                return (self, args) =>
                {
                    var a = args.Select((v, i) => IsRef(types[i]) ? Get(v.l) : Raw(v, types[i])).ToArray();
                    return m is ConstructorInfo ctor ? Encode(Run(() => ctor.Invoke(a)), "L") : Encode(Run(() => m.Invoke(self, a)), ret);
                };
            var handler = c.Acw && c.Type != null ? Connector(c.Type, name, signature) : null;
            if (handler != null)
                return (self, args) =>
                {
                    var h = NewRef(self);
                    try
                    {
                        var a = new object[] { IntPtr.Zero, h }.Concat(args.Select((v, i) => Raw(v, types[i]))).ToArray();
                        return FromRaw(Run(() => handler.DynamicInvoke(a)), ret);
                    }
                    finally
                    {
                        DeleteLocalRef(h);
                    }
                };
            return null;
        }

        /// <summary>The delegate from the Get...Handler named by the connector of the [Register] member that type declares, overrides or implements.</summary>
        static Delegate Connector(Type type, string name, string signature)
        {
            foreach (var m in type.GetMethods(Declared & ~BindingFlags.Static).Concat(type.GetInterfaces().SelectMany(i => i.GetMethods())))
            {
                var r = m.GetCustomAttribute<RegisterAttribute>(true);
                if (r == null || r.Name != name || r.Signature != signature || string.IsNullOrEmpty(r.Connector))
                    continue;
                var parts = r.Connector.Split(':', 2);
                var handlerType = parts.Length > 1 ? Type.GetType(parts[1].Replace('/', '+'), true) : m.GetBaseDefinition().DeclaringType;
                return (Delegate)handlerType.GetMethod(parts[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
            }
            return null;
        }

        static object Load(IntPtr target, IntPtr jfieldID, bool isStatic)
        {
            var o = isStatic ? null : Get(target);
            return Field(isStatic ? (JClass)Get(target) : ClassOf(o), jfieldID).GetValue(o);
        }

        static void Store(IntPtr target, IntPtr jfieldID, object value, bool isStatic)
        {
            var o = isStatic ? null : Get(target);
            Field(isStatic ? (JClass)Get(target) : ClassOf(o), jfieldID).SetValue(o, value);
        }

        static FieldInfo Field(JClass c, IntPtr jfieldID)
        {
            var name = ((Member)Get(jfieldID)).Name;
            for (; c != null; c = c.Super)
                if (c.Impl?.GetField(name, Declared) is FieldInfo f)
                    return f;
            // Likewise, a missing field raises a managed MissingFieldException carrying the Java
            // error's name in its message, not Java.Lang.NoSuchFieldError.
            throw new MissingFieldException("java.lang.NoSuchFieldError: " + name);
        }

        static string[] Parameters(string signature, out string ret)
        {
            var list = new List<string>();
            int i = 1;
            while (signature[i] != ')')
            {
                int start = i;
                while (signature[i] == '[')
                    i++;
                i = signature[i] == 'L' ? signature.IndexOf(';', i) + 1 : i + 1;
                list.Add(signature.Substring(start, i - start));
            }
            ret = signature.Substring(i + 1);
            return list.ToArray();
        }

        static bool IsRef(string type) => type[0] == 'L' || type[0] == '[';

        static object Raw(JValue v, string type) => type[0] switch
        {
            'Z' => v.z,
            'C' => v.c,
            'I' => v.i,
            'J' => v.j,
            _ => v.l,
        };

        static JValue FromRaw(object o, string type) => type[0] switch
        {
            'V' => default,
            'Z' => new JValue((bool)o),
            'C' => new JValue((char)o),
            'I' => new JValue((int)o),
            'J' => new JValue((long)o),
            _ => new JValue((IntPtr)o),
        };

        static JValue Encode(object o, string type) => IsRef(type) ? new JValue(NewRef(o)) : FromRaw(o, type);

        static object Run(Func<object> call)
        {
            try
            {
                return call();
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
