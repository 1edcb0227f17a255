// Stand-in of Mono.Android's Android.Runtime support types: JValue, JniHandleOwnership, RegisterAttribute, IJavaObject and helpers.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer,
        TransferLocalRef,
        TransferGlobalRef,
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector) : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    /// <summary>One argument of a JNI call: a 64-bit union that the VM reads by the method descriptor.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] internal bool z;
        [FieldOffset(0)] internal char c;
        [FieldOffset(0)] internal int i;
        [FieldOffset(0)] internal long j;
        [FieldOffset(0)] internal IntPtr l;

        /// <summary>
        /// Only bool, char, int, long and reference arguments can be made here; Mono.Android's
        /// JValue also takes byte, short, float and double.
        /// </summary>
        public JValue(bool value) { this = default; z = value; }
        public JValue(char value) { this = default; c = value; }
        public JValue(int value) { this = default; i = value; }
        public JValue(long value) { this = default; j = value; }
        public JValue(IntPtr value) { this = default; l = value; }
        public JValue(IJavaObject value) { this = default; l = value == null ? IntPtr.Zero : value.Handle; }
    }

    public static class JNINativeWrapper
    {
        // The VM calls the delegate directly; there is no native frame to guard.
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public class JavaList<T>
    {
        public static IntPtr ToLocalJniHandle(IList<T> items) => items == null ? IntPtr.Zero : JNIEnv.NewRef(new List<T>(items));

        /// <summary>
        /// Returns a managed copy and releases the handle, so later edits to it stay managed;
        /// Mono.Android instead returns a JavaList&lt;T&gt; wrapping the Java list.
        /// </summary>
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            var list = new List<T>((IList<T>)JNIEnv.Get(handle));
            JNIEnv.Release(handle, transfer);
            return list;
        }
    }

    public static class ResourceIdManager
    {
        // Resource ids are fixed at build time here; there is no library remapping to apply.
        public static void UpdateIdValues()
        {
        }
    }

    public static class Extensions
    {
        public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject =>
            instance as TResult ?? Java.Lang.Object.GetObject<TResult>(instance == null ? IntPtr.Zero : instance.Handle, JniHandleOwnership.DoNotTransfer);
    }
}
