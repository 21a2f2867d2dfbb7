using System;
using System.IO;
using System.Linq;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace PESLibTests
{
    public class ExtendedUnixDataTests
    {
        static readonly DateTime Modified = new DateTime(2001, 2, 3, 4, 5, 6);
        static readonly DateTime Accessed = new DateTime(1960, 7, 8, 9, 10, 11);
        static readonly DateTime Created = new DateTime(2030, 12, 1, 0, 0, 59);

        [Fact]
        public void SetTimesAreReadBackFromGetData()
        {
            ExtendedUnixData a = new ExtendedUnixData();
            Assert.Single(a.GetData());
            a.AccessTime = Accessed;
            Assert.Equal(5, a.GetData().Length);
            a.CreateTime = Created;
            a.ModificationTime = Modified;
            byte[] data = new byte[] { 9, 9 }.Concat(a.GetData()).ToArray();
            Assert.Equal(15, data.Length);

            ExtendedUnixData b = new ExtendedUnixData();
            b.SetData(data, 2, 13);
            Assert.Equal(Modified, b.ModificationTime);
            Assert.Equal(Accessed, b.AccessTime);
            Assert.Equal(Created, b.CreateTime);
        }

        [Fact]
        public void SecondsCountFromTheUtcEpochOutsideUtc()
        {
            string zone = Environment.GetEnvironmentVariable("TZ");
            Environment.SetEnvironmentVariable("TZ", "Asia/Tokyo");
            TimeZoneInfo.ClearCachedData();
            try
            {
                ExtendedUnixData a = new ExtendedUnixData();
                a.Include = ExtendedUnixData.Flags.AccessTime;
                Assert.Equal(new byte[] { 2, 0, 0, 0, 0 }, a.GetData());
                a.SetData(new byte[] { 1, 0x80, 0x51, 1, 0 }, 0, 5);
                Assert.Equal(new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc), a.ModificationTime.ToUniversalTime());
                a.ModificationTime = new DateTime(1970, 1, 3, 0, 0, 0, DateTimeKind.Utc);
                Assert.Equal(new byte[] { 1, 0, 0xA3, 2, 0 }, a.GetData());
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", zone);
                TimeZoneInfo.ClearCachedData();
            }
        }

        [Theory]
        [InlineData(new byte[] { 2 })]
        [InlineData(new byte[] { 4, 1, 2, 3 })]
        [InlineData(new byte[] { 3, 1, 0, 0, 0, 1 })]
        public void MissingAccessOrCreateTimeThrows(byte[] data)
        {
            Assert.Throws<EndOfStreamException>(() => new ExtendedUnixData().SetData(data, 0, data.Length));
        }

        [Fact]
        public void ShortModificationTimeIsLeftAtItsDefault()
        {
            ExtendedUnixData a = new ExtendedUnixData();
            a.SetData(new byte[] { 1, 5, 0, 0 }, 0, 4);
            Assert.Equal(new DateTime(1970, 1, 1), a.ModificationTime);
            Assert.Equal(ExtendedUnixData.Flags.ModificationTime, a.Include);
        }

        [Theory]
        [InlineData(1901, 12, 13, 20, 45, 52, true)]
        [InlineData(1901, 12, 13, 20, 45, 51, false)]
        [InlineData(2038, 1, 19, 3, 14, 7, true)]
        [InlineData(2038, 1, 19, 3, 14, 8, false)]
        public void IsValidValueKeepsToSigned32BitSeconds(int y, int mo, int d, int h, int mi, int s, bool valid)
        {
            Assert.Equal(valid, ExtendedUnixData.IsValidValue(new DateTime(y, mo, d, h, mi, s)));
        }

        [Fact]
        public void SetterRejectsAnUnrepresentableTime()
        {
            ExtendedUnixData a = new ExtendedUnixData();
            Assert.Throws<ArgumentOutOfRangeException>(() => a.CreateTime = new DateTime(2040, 1, 1));
            Assert.Single(a.GetData());
        }

        [Fact]
        public void TimeClearedFromIncludeIsLeftOutOfGetData()
        {
            ExtendedUnixData a = new ExtendedUnixData();
            a.ModificationTime = Modified;
            a.AccessTime = Accessed;
            a.CreateTime = Created;
            a.Include = ExtendedUnixData.Flags.ModificationTime | ExtendedUnixData.Flags.CreateTime;
            byte[] data = a.GetData();
            Assert.Equal(9, data.Length);

            ExtendedUnixData b = new ExtendedUnixData();
            b.SetData(data, 0, data.Length);
            Assert.Equal(new DateTime(1970, 1, 1), b.AccessTime);
            Assert.Equal(Created, b.CreateTime);
        }
    }

    public class NTTaggedDataTests
    {
        static byte[] Sample()
        {
            NTTaggedData a = new NTTaggedData();
            a.LastModificationTime = new DateTime(2001, 2, 3, 4, 5, 6);
            a.LastAccessTime = new DateTime(1700, 1, 1);
            a.CreateTime = new DateTime(2100, 5, 6, 7, 8, 9, 123);
            return a.GetData();
        }

        static void AssertSampleTimes(NTTaggedData b)
        {
            Assert.Equal(new DateTime(2001, 2, 3, 4, 5, 6), b.LastModificationTime);
            Assert.Equal(new DateTime(1700, 1, 1), b.LastAccessTime);
            Assert.Equal(new DateTime(2100, 5, 6, 7, 8, 9, 123), b.CreateTime);
        }

        [Fact]
        public void GetDataIs32BytesAndSetDataReadsItBack()
        {
            byte[] data = Sample();
            Assert.Equal(32, data.Length);
            NTTaggedData b = new NTTaggedData();
            b.SetData(data, 0, data.Length);
            AssertSampleTimes(b);
        }

        [Fact]
        public void UnknownTagBeforeTag1IsSkipped()
        {
            byte[] data = Sample();
            byte[] withUnknown = data.Take(4).Concat(new byte[] { 5, 0, 3, 0, 1, 1, 1 }).Concat(data.Skip(4)).ToArray();
            NTTaggedData b = new NTTaggedData();
            b.SetData(withUnknown, 0, withUnknown.Length);
            AssertSampleTimes(b);
        }

        [Fact]
        public void ShortTag1RecordLeavesTheDefaults()
        {
            byte[] data = Sample();
            data[6] = 16;
            NTTaggedData b = new NTTaggedData();
            b.SetData(data, 0, data.Length);
            Assert.Equal(DateTime.FromFileTime(0), b.LastModificationTime);
            Assert.Equal(DateTime.FromFileTime(0), b.CreateTime);
        }
    }
}
