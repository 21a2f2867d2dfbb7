using System.IO;

namespace ICSharpCode.SharpZipLib.Zip
{

    /// <summary>
    /// Wraps a stream and adds reading and writing of little-endian values.
    /// </summary>
    internal class ZipHelperStream : Stream
    {
        Stream stream_;

        /// <summary>
        /// Wrap the stream given; it is disposed with this one unless IsStreamOwner is cleared.
        /// </summary>
        /// <param name="stream">The stream to read and write.</param>
        public ZipHelperStream(Stream stream)
        {
            stream_ = stream;
            IsStreamOwner = true;
        }

        /// <summary>
        /// Get/set a value indicating whether disposing this stream also disposes the wrapped one.
        /// </summary>
        public bool IsStreamOwner { get; set; }

        public override bool CanRead { get { return stream_.CanRead; } }
        public override bool CanSeek { get { return stream_.CanSeek; } }
        public override bool CanWrite { get { return stream_.CanWrite; } }
        public override long Length { get { return stream_.Length; } }

        public override long Position
        {
            get { return stream_.Position; }
            set { stream_.Position = value; }
        }

        public override void Flush()
        {
            stream_.Flush();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            return stream_.Read(buffer, offset, count);
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            return stream_.Seek(offset, origin);
        }

        public override void SetLength(long value)
        {
            stream_.SetLength(value);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            stream_.Write(buffer, offset, count);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && IsStreamOwner)
            {
                stream_.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Read a 2-byte little-endian value.
        /// </summary>
        /// <exception cref="EndOfStreamException">The data ends before the value does.</exception>
        public int ReadLEShort()
        {
            int low = ReadByte();
            int high = ReadByte();
            if (high < 0)
            {
                throw new EndOfStreamException();
            }
            return low | (high << 8);
        }

        /// <summary>
        /// Read a 4-byte little-endian value.
        /// </summary>
        public int ReadLEInt()
        {
            return ReadLEShort() | (ReadLEShort() << 16);
        }

        /// <summary>
        /// Read an 8-byte little-endian value.
        /// </summary>
        public long ReadLELong()
        {
            return (uint)ReadLEInt() | ((long)ReadLEInt() << 32);
        }

        /// <summary>
        /// Write the low 2 bytes of value, little-endian.
        /// </summary>
        public void WriteLEShort(int value)
        {
            WriteByte((byte)value);
            WriteByte((byte)(value >> 8));
        }

        /// <summary>
        /// Write a 4-byte little-endian value.
        /// </summary>
        public void WriteLEInt(int value)
        {
            WriteLEShort(value);
            WriteLEShort(value >> 16);
        }

        /// <summary>
        /// Write an 8-byte little-endian value.
        /// </summary>
        public void WriteLELong(long value)
        {
            WriteLEInt((int)value);
            WriteLEInt((int)(value >> 32));
        }
    }
}
