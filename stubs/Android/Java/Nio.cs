// Stand-in of java.nio.ByteBuffer: a byte array with a position and a limit, as the media codec hands them out.
using System;

namespace Java.Nio
{
    public class ByteBuffer : Java.Lang.Object
    {
        internal readonly byte[] Array;
        int position, limit;

        ByteBuffer(byte[] array)
        {
            Array = array;
            limit = array.Length;
        }

        public static ByteBuffer Allocate(int capacity) => new ByteBuffer(new byte[capacity]);
        public static ByteBuffer Wrap(byte[] array) => new ByteBuffer(array);

        public int Remaining() => limit - position;

        public ByteBuffer Clear()
        {
            position = 0;
            limit = Array.Length;
            return this;
        }

        /// <summary>
        /// Unchecked here; java.nio throws IllegalArgumentException for a position below zero or
        /// past the limit.
        /// </summary>
        public ByteBuffer Position(int newPosition)
        {
            position = newPosition;
            return this;
        }

        public ByteBuffer Put(byte[] src, int off, int len)
        {
            // Throws InvalidOperationException where java.nio throws BufferOverflowException.
            if (len > Remaining()) throw new InvalidOperationException("java.nio.BufferOverflowException");
            System.Array.Copy(src, off, Array, position, len);
            position += len;
            return this;
        }

        public ByteBuffer Get(byte[] dst, int dstOffset, int dstLength)
        {
            if (dstLength > Remaining()) throw new InvalidOperationException("java.nio.BufferUnderflowException");
            System.Array.Copy(Array, position, dst, dstOffset, dstLength);
            position += dstLength;
            return this;
        }
    }
}
