using PESLib.Player;
using Xunit;

namespace PESLibTests
{
    public class MotionTests : RecordTest
    {
        [Theory]
        [InlineData(true, 9 << 1 | 4 << 5, 3)]
        [InlineData(false, 9 << 3 | 4, 3 << 6)]
        public void SharedBytesHoldEachFieldOneBelowAndClamped(bool pc, int byte72, int byte73)
        {
            MotionClass m = Make(pc).Motion;
            m.FK = 10;
            m.PK = 5;
            m.Dribble = 4;
            m.DK = 1;
            Assert.Equal(byte72, Bytes[0x48]);
            Assert.Equal(byte73, Bytes[0x49]);
            m.FK = 11;
            m.PK = 0;
            Assert.Equal(10, m.FK);
            Assert.Equal(1, m.PK);
            m.DK = 9;
            m.Dribble = 2;
            Assert.Equal(4, m.DK);
            Assert.Equal(2, m.Dribble);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Goal1IsClampedTo0To74AndFlipFlapRoundTrips(bool pc)
        {
            MotionClass m = Make(pc).Motion;
            m.Goal1 = 80;
            Assert.Equal(74, m.Goal1);
            m.Goal1 = -1;
            Assert.Equal(0, m.Goal1);
            m.FlipFlap = true;
            Assert.True(m.FlipFlap);
            Assert.False(m.CRonaldoDribble);
        }
    }

    public class PhysiqueTests : RecordTest
    {
        [Theory]
        [InlineData(true, 32, 200, 200)]
        [InlineData(false, 32 << 2, 75, 150)]
        public void HeightIsStoredLess148AndWeightByLayout(bool pc, int heightByte, int weight, int weightByte)
        {
            PhysiqueClass b = Make(pc).Physique;
            b.Height = 180;
            b.Weight = weight;
            Assert.Equal(heightByte, Bytes[108]);
            Assert.Equal(weightByte, Bytes[109]);
            Assert.Equal(180, b.Height);
            Assert.Equal(weight, b.Weight);
        }

        [Theory]
        [InlineData(-7, -7)]
        [InlineData(7, 7)]
        [InlineData(-9, -7)]
        public void MeasureRoundTripsAndSwapsWithItsPairBetweenLayouts(int value, int read)
        {
            Player p = Make(true);
            p.Physique.NeckLength = value;
            Assert.Equal(read, p.Physique.NeckLength);
            Assert.Equal(0, p.Physique.NeckWidth);
            p.SetMode("XBOX");
            Assert.Equal(read, p.Physique.NeckWidth);
        }
    }

    public class AccessoriesTests : RecordTest
    {
        [Theory]
        [InlineData(true, 7 << 5)]
        [InlineData(false, 7)]
        public void FlagAndColourAreStoredApart(bool pc, int colourByte)
        {
            AccessoriesClass a = Make(pc).Accessories;
            a.WristbandRight = true;
            a.WristbandRightColour = 9;
            Assert.True(a.WristbandRight);
            Assert.Equal(8, a.WristbandRightColour);
            Assert.Equal(colourByte, Bytes[0x79]);
            a.WristbandRightColour = 0;
            Assert.Equal(1, a.WristbandRightColour);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void BootIsStoredOneBelowAndUniformSockAsGiven(bool pc)
        {
            AccessoriesClass a = Make(pc).Accessories;
            Assert.Equal(1, a.Boot);
            a.Boot = 16;
            Assert.Equal(16, a.Boot);
            a.UniformSock = 3;
            Assert.Equal(3, a.UniformSock);
            Assert.Equal(16, a.Boot);
        }
    }
}
