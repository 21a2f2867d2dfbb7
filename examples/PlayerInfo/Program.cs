using System;
using System.IO;
using PESLib.Player;

namespace PlayerInfo
{
    /// <summary>
    /// Prints a few fields of a raw player record and can rename the player in place.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: PlayerInfo.exe RECORD [PC|XBOX] [NAME]");
                return 1;
            }
            byte[] record = File.ReadAllBytes(args[0]);
            Player player = new Player(record);
            if (args.Length > 1)
                player.SetMode(args[1]);

            Console.WriteLine("Mode: " + player.GetMode());
            Console.WriteLine("Name: " + player.PlayerName.Name);
            Console.WriteLine("Shirts: " + player.PlayerName.Shirts);
            Console.WriteLine("Index: " + player.PlayerName.Index);
            Console.WriteLine("PlayerType: " + player.PlayerName.PlayerType);
            Console.WriteLine("Registered: " + player.Position.Registered);
            Console.WriteLine("Attack: " + player.Ability.Attack);
            Console.WriteLine("Height: " + player.Physique.Height);
            Console.WriteLine("Weight: " + player.Physique.Weight);

            if (args.Length > 2)
            {
                player.PlayerName.Name = args[2];
                File.WriteAllBytes(args[0], record);
                Console.WriteLine("New name: " + new Player(File.ReadAllBytes(args[0])).PlayerName.Name);
            }
            return 0;
        }
    }
}
