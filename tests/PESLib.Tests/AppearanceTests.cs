using System.Drawing;
using PESLib.Player;
using Xunit;

namespace PESLibTests
{
    public class AppearanceTests : RecordTest
    {
        [Fact]
        public void FaceModeIsSetByNameAndReadInPriorityOrder()
        {
            AppearanceClass a = Make(true).Appearance;
            Assert.Equal("Default", a.FaceMode);
            a.FaceMode = "Build";
            Assert.Equal("Build", a.FaceMode);
            a.FaceMode = "SCAN";
            Assert.Equal("Scan", a.FaceMode);
            a.FaceMode = "default";
            Assert.Equal("Default", a.FaceMode);
            a.FaceMode = "scan";
            a.FaceMode = "special";
            Assert.Equal("Special", a.FaceMode);
            Assert.True(a.hasLinkedFace);
            a.FaceMode = "Build";
            Assert.Equal("Build", a.FaceMode);
            a.FaceMode = "special";
            a.FaceMode = "Default";
            Assert.Equal("Default", a.FaceMode);
        }

        [Fact]
        public void FaceSlotFollowsFaceModeAndHairSlotIsOffsetFrom4449()
        {
            AppearanceClass a = Make(true).Appearance;
            a.FaceSlot = 1500;
            Assert.Equal(92, Bytes[114]);
            Assert.Equal(1500, a.FaceSlot);
            a.FaceMode = "Scan";
            a.FaceSlot = 5;
            Assert.Equal(5, a.FaceSlot);
            Assert.Equal(92 & 0xF0 | 4, Bytes[114]);
            a.HairSlot = 4500;
            Assert.Equal(51, Bytes[112]);
            Assert.Equal(4500, a.HairSlot);
        }

        [Theory]
        [InlineData(-15, -15, 17)]
        [InlineData(-20, -15, 17)]
        [InlineData(15, 15, 15)]
        public void SignedSliderIsStoredThroughMask31(int value, int read, int stored)
        {
            AppearanceClass a = Make(true).Appearance;
            a.Base.ProfileY = value;
            Assert.Equal(read, a.Base.ProfileY);
            Assert.Equal(stored << 3, Bytes[113]);
        }

        [Fact]
        public void EarLengthEarWidthAndBootKeepTheirOwnBits()
        {
            Player p = Make(true);
            p.Accessories.Boot = 9;
            p.Appearance.Ears.Length = 5;
            p.Appearance.Ears.Width = -4;
            Assert.Equal(9, p.Accessories.Boot);
            Assert.Equal(5, p.Appearance.Ears.Length);
            Assert.Equal(-4, p.Appearance.Ears.Width);
        }

        [Fact]
        public void BeardRgbAndNumericRgbAgree()
        {
            AppearanceClass.BeardClass beard = Make(true).Appearance.Beard;
            beard.RGB = Color.FromArgb(18, 52, 86);
            Assert.Equal(1193046, beard.NumericRGB);
            beard.NumericRGB = 0x563412;
            Assert.Equal(Color.FromArgb(0x56, 0x34, 0x12), beard.RGB);
        }
    }
}
