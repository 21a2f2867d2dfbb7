using System.IO;
using System;

namespace ICSharpCode.SharpZipLib.Zip
{

    /// <summary>
    /// A class to handle the NT time stamp information in a zip entry.
    /// </summary>
    /// <remarks>
    /// ExtractNTTaggedData ->
    /// Header ID = 0x000a 2 bytes 
    /// Data Size = N	2 bytes 
    /// 
    /// Reserved	4 bytes 
    /// Attribute1 = 0x0001	2 bytes 
    /// Attribute1 length = 24 2 bytes 
    /// 
    /// Modify time	
    /// Create time
    /// Access time
    /// 
    /// Attribute2 = 0x????	2 bytes 
    /// etc....
    /// </remarks>
    public class NTTaggedData : ITaggedData
    {

        /// <summary>
        /// Get the ID for this tagged data value.
        /// </summary>
        public short TagID
        {
            get
            {
                // 10 is 0x000a, the header ID given in the class remarks.
                return 10;
            }
        }

        /// <summary>
        /// Set the data from the raw values provided.
        /// </summary>
        /// <param name="data">The raw data to extract values from.</param>
        /// <param name="index">The index to start extracting values from.</param>
        /// <param name="count">The number of bytes available.</param>
        public void SetData(byte[] data, int index, int count)
        {
            using (MemoryStream ms = new MemoryStream(data, index, count, false))
            using (ZipHelperStream helperStream = new ZipHelperStream(ms))
            {
                // Reserved
                helperStream.ReadLEInt();

                // After the 4 reserved bytes, the data is a run of records: 2-byte tag, 2-byte
                // length, then that many bytes.
                while (helperStream.Position < helperStream.Length)
                {
                    int ntfsTag = helperStream.ReadLEShort();
                    int ntfsLength = helperStream.ReadLEShort();
                    if (ntfsTag == 1)
                    {
                        // Tag 1 must hold three 8-byte file times (24 bytes). A shorter record
                        // ends parsing and leaves all three times at their defaults.
                        if (ntfsLength < 24)
                        {
                            break;
                        }

                        // Read order is modification, access, create, matching GetData.
                        long lastModificationTicks = helperStream.ReadLELong();
                        // FromFileTime turns 100-nanosecond ticks since 1601-01-01 UTC into local
                        // time.
                        lastModificationTime_ = System.DateTime.FromFileTime(lastModificationTicks);

                        long lastAccessTicks = helperStream.ReadLELong();
                        lastAccessTime_ = System.DateTime.FromFileTime(lastAccessTicks);

                        long createTimeTicks = helperStream.ReadLELong();
                        createTime_ = System.DateTime.FromFileTime(createTimeTicks);
                        // Only the first tag-1 record is used; any later records are ignored.
                        break;
                    }
                    else
                    {
                        // An unknown NTFS tag so simply skip it.
                        helperStream.Seek(ntfsLength, SeekOrigin.Current);
                    }
                }
            }
        }

        /// <summary>
        /// Get the binary data representing this instance.
        /// </summary>
        /// <returns>The raw binary data representing this instance.</returns>
        public byte[] GetData()
        {
            using (MemoryStream ms = new MemoryStream())
            using (ZipHelperStream helperStream = new ZipHelperStream(ms))
            {
                helperStream.IsStreamOwner = false;
                // The output is always 32 bytes: 4 reserved, 2 tag, 2 length, 24 for the three
                // times.
                helperStream.WriteLEInt(0);     // Reserved	
                helperStream.WriteLEShort(1);   // Tag
                helperStream.WriteLEShort(24);  // Length
                // ToFileTime throws for times before 1601-01-01 UTC.
                helperStream.WriteLELong(lastModificationTime_.ToFileTime());
                helperStream.WriteLELong(lastAccessTime_.ToFileTime());
                helperStream.WriteLELong(createTime_.ToFileTime());
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Test a <see cref="DateTime">valued</see> to see if it is valid and can be converted to a file time.
        /// </summary>
        /// <param name="value">The <see cref="DateTime">value</see> to test.</param>
        /// <returns>Returns true if the value is valid and can be represented; false if not.</returns>
        public static bool IsValidValue(DateTime value)
        {
            bool result = true;
            try
            {
                // ToFileTimeUtc throws ArgumentOutOfRangeException for unrepresentable times; the
                // exception itself serves as the test.
                value.ToFileTimeUtc();
            }
            catch
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Get/set the <see cref="DateTime">value</see> corresponding to the Windows File Time.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">
        /// The value is not representable.
        /// </exception>
        /// <seealso cref="IsValidValue"/>
        public DateTime LastModificationTime
        {
            get { return lastModificationTime_; }
            set
            {
                if (!IsValidValue(value))
                {
                    throw new System.ArgumentOutOfRangeException("value");
                }

                lastModificationTime_ = value;
            }
        }

        /// <summary>
        /// Get/set the <see cref="DateTime">value</see> corresponding to the Windows File Time create time value.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">
        /// The value is not representable.
        /// </exception>
        /// <seealso cref="IsValidValue"/>
        public DateTime CreateTime
        {
            get
            {
                return createTime_;
            }

            set
            {
                if (!IsValidValue(value))
                {
                    throw new System.ArgumentOutOfRangeException("value");
                }
                createTime_ = value;
            }
        }

        /// <summary>
        /// Get/set the <see cref="DateTime">value</see> corresponding to the Windows File Time last access time value.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">
        /// The value is not representable.
        /// </exception>
        /// <seealso cref="IsValidValue"/>
        public DateTime LastAccessTime
        {
            get
            {
                return lastAccessTime_;
            }

            set
            {
                if (!IsValidValue(value))
                {
                    throw new System.ArgumentOutOfRangeException("value");
                }
                lastAccessTime_ = value;
            }
        }

        /// <summary>
        /// The defaults are file time 0, which is 1601-01-01 UTC expressed in local time.
        /// </summary>
        DateTime lastAccessTime_ = System.DateTime.FromFileTime(0);
        DateTime lastModificationTime_ = System.DateTime.FromFileTime(0);
        DateTime createTime_ = System.DateTime.FromFileTime(0);
    }
}
