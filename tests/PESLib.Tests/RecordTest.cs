using PESLib.Player;
using Xunit;

// Every Player shares one record through static fields, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PESLibTests
{
    /// <summary>
    /// Gives each test a fresh zeroed record of 200 bytes and a Player over it.
    /// </summary>
    public abstract class RecordTest
    {
        protected readonly byte[] Bytes = new byte[200];

        protected Player Make(bool pc)
        {
            return new Player(Bytes, pc);
        }
    }
}
