// Stand-in of Mono.Android's Java.Lang.Object, Throwable, Exception, Enum, Boolean and Class: managed peers of objects in the stand-in JNI runtime.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public partial class Object : IJavaObject, IDisposable
    {
        static IntPtr class_handle;
        IntPtr handle;
        readonly bool lazy;

        /// <summary>An object made in C#: its Java side is created when Handle is first read.</summary>
        public Object()
        {
            // Unlike Mono.Android, whose default constructor creates the Java instance at once.
            lazy = true;
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle
        {
            get
            {
                if (handle == IntPtr.Zero && lazy)
                    lock (this)
                        if (handle == IntPtr.Zero)
                            SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                return handle;
            }
        }

        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass("java/lang/Object", ref class_handle);

        protected virtual Type ThresholdType => typeof(Object);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = JNIEnv.Bind(this, value, transfer);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            (T)JNIEnv.GetObject(handle, transfer, typeof(T));

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            GetObject<T>(handle, transfer);

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            handle = JNIEnv.Unbind(this, handle);
        }
    }

    public partial class Throwable : System.Exception, IJavaObject
    {
        static IntPtr class_handle;
        IntPtr handle;

        /// <summary>
        /// System.Exception gets no message or inner exception here. In Mono.Android this
        /// constructor takes them from the Java object.
        /// </summary>
        protected Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass("java/lang/Throwable", ref class_handle);

        protected virtual Type ThresholdType => typeof(Throwable);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = JNIEnv.Bind(this, value, transfer);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            handle = JNIEnv.Unbind(this, handle);
        }
    }

    public partial class Exception : Throwable
    {
        protected Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    public abstract partial class Enum : Object
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    public sealed partial class Boolean : Object
    {
        Boolean(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    public sealed partial class Class : Object
    {
        Class(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public static Class FromType(Type type) => GetObject<Class>(JNIEnv.FindClass(type), JniHandleOwnership.TransferLocalRef);

        /// <summary>The Java name, e.g. "java.lang.Object"; a managed class without [Register] is named after its lower-cased namespace.</summary>
        public string Name => JNIEnv.ClassName(Handle);
    }
}
