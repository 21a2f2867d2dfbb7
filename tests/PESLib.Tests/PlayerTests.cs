using System;
using PESLib.Player;
using Xunit;

namespace PESLibTests
{
    public class PlayerTests : RecordTest
    {
        [Fact]
        public void EditsGoStraightIntoTheCallersArray()
        {
            Player p = new Player(Bytes);
            p.PlayerName.Name = "Ab";
            p.Physique.Height = 180;
            Assert.Equal(new byte[] { (byte)'A', (byte)'b', 0 }, new[] { Bytes[4], Bytes[5], Bytes[6] });
            Assert.Equal(32, Bytes[108]);
            Assert.Same(Bytes, p.GetPlayer());
        }

        [Fact]
        public void SetModeSwitchesLayoutAndIgnoresUnknownValues()
        {
            Player p = Make(true);
            p.SetMode(1);
            Assert.Equal("XBOX", p.GetMode());
            p.SetMode(2);
            Assert.Equal("XBOX", p.GetMode());
            p.SetMode(0);
            Assert.Equal("PC", p.GetMode());
            p.SetMode("Xbox");
            Assert.Equal("XBOX", p.GetMode());
            p.SetMode("ps2");
            Assert.Equal("XBOX", p.GetMode());
            p.SetMode("pc");
            Assert.Equal("PC", p.GetMode());
        }
    }

    public class PlayerNameTests : RecordTest
    {
        [Fact]
        public void NameIsCutAtItsSizeAndZeroPaddedOverALongerOldName()
        {
            PlayerNameClass n = Make(true).PlayerName;
            n.Name = new string('x', 50);
            Assert.Equal(new string('x', 46), n.Name);
            Assert.Equal(0, Bytes[50]);
            n.Name = "Bob";
            Assert.Equal("Bob", n.Name);
            Assert.All(new ArraySegment<byte>(Bytes, 7, 43), b => Assert.Equal(0, b));
        }

        [Fact]
        public void ShirtsIsUpperCasedCutAndZeroPadded()
        {
            PlayerNameClass n = Make(false).PlayerName;
            n.Shirts = "a very long shirt name";
            Assert.Equal("A VERY LONG SHIR", n.Shirts);
            Assert.Equal(0, Bytes[66]);
            n.Shirts = "smith";
            Assert.Equal("SMITH", n.Shirts);
            Assert.Equal(0, Bytes[55]);
        }

        [Theory]
        [InlineData(true, 0x2C, 0x01, 0x10, 0x00, 300, 0x10012C, "Edited")]
        [InlineData(false, 0x00, 0x01, 0x01, 0x2C, 300, 0x1012C, "Extended")]
        [InlineData(true, 0x07, 0x00, 0x00, 0x00, 7, 7, "Default")]
        public void IdentifiersAreReadFromTheLayoutsBytes(bool pc, byte b0, byte b1, byte b2, byte b3, int index, int longIndex, string type)
        {
            Bytes[0] = b0; Bytes[1] = b1; Bytes[2] = b2; Bytes[3] = b3;
            PlayerNameClass n = Make(pc).PlayerName;
            Assert.Equal(index, n.Index);
            Assert.Equal(longIndex, n.LongIndex);
            Assert.Equal(type, n.PlayerType);
        }

        [Theory]
        [InlineData(1, 0, 1)]
        [InlineData(8, 7, 8)]
        [InlineData(0, 0, 1)]
        [InlineData(9, 7, 8)]
        public void SpacingIsStoredOneBelowWithin1To8(int value, int stored, int read)
        {
            PlayerNameClass n = Make(true).PlayerName;
            n.Spacing = value;
            Assert.Equal(stored, Bytes[0x44]);
            Assert.Equal(read, n.Spacing);
        }
    }
}
