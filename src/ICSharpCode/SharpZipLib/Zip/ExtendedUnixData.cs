using System.IO;
using System;

namespace ICSharpCode.SharpZipLib.Zip
{

    /// <summary>
    /// Class handling Unix/Infozip extra data which is kept in the zip extra data field.
    /// </summary>
    public class ExtendedUnixData : ITaggedData
    {

        #region Instance Fields
        /// <summary>
        /// Flags indicate which values are included in this instance.
        /// </summary>
        [Flags]
        public enum Flags : byte
        {
            /// <summary>
            /// The modification time is included
            /// </summary>
            ModificationTime = 0x01,
            /// <summary>
            /// The access time is included
            /// </summary>
            AccessTime = 0x02,
            /// <summary>
            /// The creation time is included.
            /// </summary>
            CreateTime = 0x04,
        };

        /// <summary>
        /// Only times whose flag is set are written by GetData; the others keep their defaults.
        /// </summary>
        Flags _include;
        DateTime lastModificationTime_ = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        DateTime lastAccessTime_ = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        DateTime createTime_ = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        #endregion

        /// <summary>
        /// Get the ID for this tagged data value.
        /// </summary>
        public short TagID
        {
            get
            {
                // 0x5455 is the tag this block is matched by, so it must stay fixed.
                return 0x5455;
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
            // The stream covers only the count bytes from index, so reads cannot run past this
            // field.
            using (MemoryStream ms = new MemoryStream(data, index, count, false))
            using (ZipHelperStream helperStream = new ZipHelperStream(ms))
            {
                // Layout: one flag byte, then a 4-byte little-endian signed seconds value for each
                // flag set, always in the order modification, access, create.
                _include = (Flags)helperStream.ReadByte();

                // A field of fewer than 5 bytes (flag byte only) leaves the modification time at
                // its 1970-01-01 default even when the flag is set.
                if (((_include & Flags.ModificationTime) != 0) && (count >= 5))
                {
                    int iTime = helperStream.ReadLEInt();
                    // iTime counts seconds from the 1970-01-01 base and may be negative; 86400
                    // gives one day after the base, returned as local time.
                    lastModificationTime_ = (new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc) + new TimeSpan(0, 0, 0, iTime, 0)).ToLocalTime();
                }

                if ((_include & Flags.AccessTime) != 0)
                {
                    int iTime = helperStream.ReadLEInt();
                    lastAccessTime_ = (new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc) + new TimeSpan(0, 0, 0, iTime, 0)).ToLocalTime();
                }

                if ((_include & Flags.CreateTime) != 0)
                {
                    int iTime = helperStream.ReadLEInt();
                    createTime_ = (new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc) + new TimeSpan(0, 0, 0, iTime, 0)).ToLocalTime();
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
                // ms has its own using block, so the helper must not close it.
                helperStream.IsStreamOwner = false;
                helperStream.WriteByte((byte)_include);
                // Must write in the same order SetData reads: modification, access, create.
                if ((_include & Flags.ModificationTime) != 0)
                {
                    TimeSpan span = lastModificationTime_.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                    // The cast drops fractions, so 90.7 seconds is stored as 90. The setters keep
                    // values within IsValidValue, so the seconds fit in an int.
                    helperStream.WriteLEInt((int)span.TotalSeconds);
                }

                if ((_include & Flags.AccessTime) != 0)
                {
                    TimeSpan span = lastAccessTime_.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                    helperStream.WriteLEInt((int)span.TotalSeconds);
                }

                if ((_include & Flags.CreateTime) != 0)
                {
                    TimeSpan span = createTime_.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                    helperStream.WriteLEInt((int)span.TotalSeconds);
                }
                // The result is 1 byte plus 4 bytes per included flag, so 1 to 13 bytes.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Test a <see cref="DateTime">value</see> to see if it is valid and can be represented here.
        /// </summary>
        /// <param name="value">The <see cref="DateTime">value</see> to test.</param>
        /// <returns>Returns true if the value is valid and can be represented; false if not.</returns>
        /// <remarks>
        /// The standard Unix time is a signed integer data type, directly encoding the Unix time number, which is the number of seconds since 1970-01-01. 
        /// Being 32 bits means the values here cover a range of about 136 years.
        /// The minimum representable time is 1901-12-13 20:45:52,
        /// and the maximum representable time is 2038-01-19 03:14:07.
        /// </remarks>
        public static bool IsValidValue(System.DateTime value)
        {
            // These bounds are -2^31 and 2^31-1 seconds from 1970-01-01; the comparison ignores
            // DateTime.Kind.
            return ((value >= new System.DateTime(1901, 12, 13, 20, 45, 52)) && (value <= new System.DateTime(2038, 1, 19, 03, 14, 07)));
        }

        /// <summary>
        /// Get/set the <see cref="DateTime">value</see> for the Modification Time.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">
        /// The value is not representable.
        /// </exception>
        public DateTime ModificationTime
        {
            get { return lastModificationTime_; }
            set
            {
                if (!IsValidValue(value))
                {
                    throw new System.ArgumentOutOfRangeException("value");
                }

                // Setting a time also marks it as included, so GetData writes it. Only Include can
                // clear a flag.
                _include |= Flags.ModificationTime;
                lastModificationTime_ = value;
            }
        }

        /// <summary>
        /// Get/set the <see cref="DateTime">value</see> for the Access Time.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">
        /// The value is not representable.
        /// </exception>
        public DateTime AccessTime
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

                _include |= Flags.AccessTime;
                lastAccessTime_ = value;
            }
        }

        /// <summary>
        /// Get/set the <see cref="DateTime">value</see> for the Create Time.
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">
        /// The value is not representable.
        /// </exception>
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

                _include |= Flags.CreateTime;
                createTime_ = value;
            }
        }

        /// <summary>
        /// Get/set the values to include.
        /// </summary>
        public Flags Include
        {
            get { return _include; }
            set { _include = value; }
        }
    }
}
