using System;
using System.IO;
using Xunit;

namespace PESLibTests
{
    public class ExampleTests
    {
        [Fact]
        public void PlayerInfoPrintsTheRecordAndRenamesItInPlace()
        {
            string path = Path.GetTempFileName();
            byte[] record = new byte[200];
            record[108] = 32 << 2;
            File.WriteAllBytes(path, record);
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                Assert.Equal(0, PlayerInfo.Program.Main(new[] { path, "xbox", "Neo" }));
            }
            finally
            {
                Console.SetOut(console);
                File.Delete(path);
            }
            string text = output.ToString();
            Assert.Contains("Mode: XBOX" + Environment.NewLine + "Name: " + Environment.NewLine, text);
            Assert.Contains("Height: 180" + Environment.NewLine, text);
            Assert.EndsWith("New name: Neo" + Environment.NewLine, text);
        }
    }
}
