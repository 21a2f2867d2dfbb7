using System;
using PESLib.Player;
using Xunit;

namespace PESLibTests
{
    public class AbilitiesTests : RecordTest
    {
        [Theory]
        [InlineData(true, 75, 75, 75)]
        [InlineData(false, 75, 75, 150)]
        [InlineData(true, 0, 1, 1)]
        [InlineData(false, 120, 99, 198)]
        public void RatingRoundTripsClampedTo1To99(bool pc, int value, int read, int stored)
        {
            AbilitiesClass a = Make(pc).Ability;
            a.Attack = value;
            Assert.Equal(read, a.Attack);
            Assert.Equal(stored, Bytes[74]);
        }

        [Theory]
        [InlineData(true, 4 | 7 << 3)]
        [InlineData(false, 4 << 5 | 7 << 2)]
        public void ConditionAndWeakFootAccurancyShareByte0x65(bool pc, int stored)
        {
            AbilitiesClass a = Make(pc).Ability;
            a.Condition = 5;
            a.WeakFootAccurancy = 8;
            Assert.Equal(stored, Bytes[0x65]);
            a.Condition = 0;
            Assert.Equal(1, a.Condition);
            Assert.Equal(8, a.WeakFootAccurancy);
            a.WeakFootAccurancy = 9;
            a.Condition = 3;
            Assert.Equal(8, a.WeakFootAccurancy);
            Assert.Equal(3, a.Condition);
        }

        [Theory]
        [InlineData(true, 3 << 3)]
        [InlineData(false, 3 << 2)]
        public void WeakFootFreqIsStoredOneBelowWithin1To8(bool pc, int stored)
        {
            AbilitiesClass a = Make(pc).Ability;
            a.WeakFootFreq = 4;
            Assert.Equal(stored, Bytes[100]);
            Assert.Equal(4, a.WeakFootFreq);
            a.WeakFootFreq = 20;
            Assert.Equal(8, a.WeakFootFreq);
        }
    }

    public class PositionTests : RecordTest
    {
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void PositionFlagAndRatingShareAByte(bool pc)
        {
            Player p = Make(pc);
            p.Position.GK = true;
            p.Ability.Attack = 99;
            Assert.True(p.Position.GK);
            p.Position.GK = false;
            Assert.Equal(99, p.Ability.Attack);
            p.Position.GK = true;
            p.Ability.Attack = 1;
            Assert.True(p.Position.GK);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void RegisteredRoundTripsByNameIgnoringCase(bool pc)
        {
            PositionClass pos = Make(pc).Position;
            pos.Registered = "amf";
            Assert.Equal("AMF", pos.Registered);
            pos.Registered = "CF";
            Assert.Equal("CF", pos.Registered);
            Assert.Throws<ArgumentException>(() => pos.Registered = "XX");
        }

        [Theory]
        [InlineData(true, 1, 14)]
        [InlineData(false, 0x80, 8)]
        public void FavoriteSideSwapsLeftAndRightWhenByte72FlagIsSet(bool pc, byte flag, int shift)
        {
            PositionClass pos = Make(pc).Position;
            pos.FavoriteSide = "left";
            Assert.Equal("Left", pos.FavoriteSide);
            Assert.Equal(1, (Bytes[101] << 8 | Bytes[100]) >> shift & 3);
            Bytes[72] = flag;
            Assert.Equal("Right", pos.FavoriteSide);
            pos.FavoriteSide = "Left";
            Assert.Equal("Left", pos.FavoriteSide);
            Assert.Equal(0, (Bytes[101] << 8 | Bytes[100]) >> shift & 3);
        }

        [Fact]
        public void NotApplicableIsStoredAsBothAndReadAsBothOnlyForWidePlayers()
        {
            PositionClass pos = Make(true).Position;
            pos.FavoriteSide = "N/A";
            Assert.Equal("N/A", pos.FavoriteSide);
            pos.SM = true;
            Assert.Equal("Both", pos.FavoriteSide);
            pos.FavoriteSide = "Right";
            Assert.Equal("Right", pos.FavoriteSide);
        }
    }

    public class SpecialAbilitiesTests : RecordTest
    {
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void DirectFlagRoundTrips(bool pc)
        {
            SpecialAbilitiesClass s = Make(pc).SpecialAbilities;
            s.Dribbling = true;
            Assert.True(s.Dribbling);
            Assert.False(s.TacticalDribbling);
            s.Dribbling = false;
            Assert.False(s.Dribbling);
        }

        [Theory]
        [InlineData(true, 0x01, 0x05)]
        [InlineData(false, 0x80, 0xA0)]
        public void Byte102FlagsKeepEachOther(bool pc, int oneTouch, int both)
        {
            SpecialAbilitiesClass s = Make(pc).SpecialAbilities;
            s.OneTouchPass = true;
            Assert.True(s.OneTouchPass);
            Assert.Equal(oneTouch, Bytes[102]);
            s.Marking = true;
            Assert.Equal(both, Bytes[102]);
            Assert.True(s.OneTouchPass);
            Assert.False(s.Outside);
            s.OneTouchPass = false;
            Assert.True(s.Marking);
            Assert.Equal(both - oneTouch, Bytes[102]);
        }
    }
}
