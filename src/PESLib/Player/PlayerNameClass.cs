/*
 * Reads and writes a player's name, shirt text and related values directly in the inherited player
 * byte array rather than through GetValue. The name starts at byte 4 and the shirt text at byte
 * 50, each a NUL-padded UTF-8 field of fixed size. The index and type values come from the first
 * four bytes, whose layout depends on the mode flag.
 */
using System;
using System.ComponentModel;
using System.Text;

namespace PESLib.Player
{
    [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class PlayerNameClass : Main
    {
        internal PlayerNameClass()
        {
        }

        public string Name
        {
            get
            {
                // new char[1] holds a single '\0', so Split keeps only the text before the first
                // NUL.
                return new UTF8Encoding().GetString(player, 4, nameSize).Split(new char[1])[0];
            }
            set
            {
                if (value.Length > nameSize)
                    value = value.Substring(0, nameSize);
                // Padding to nameSize characters always yields at least nameSize bytes, so
                // BlockCopy has enough source data. When characters need several UTF-8 bytes, only
                // the first nameSize bytes of the encoding are copied.
                Buffer.BlockCopy(new UTF8Encoding().GetBytes(value.PadRight(nameSize, '\0')), 0, player, 4, nameSize);
            }
        }

        public string Shirts
        {
            get
            {
                return new UTF8Encoding().GetString(player, 50, shirtSize).Split(new char[1])[0];
            }
            set
            {
                if (value.Length > shirtSize)
                    value = value.Substring(0, shirtSize);

                Buffer.BlockCopy(new UTF8Encoding().GetBytes(value.ToUpper().PadRight(shirtSize, '\0')), 0, player, 50, shirtSize);
            }
        }

        public int Index
        {
            get
            {
                if (mode == true)
                    return BitConverter.ToInt16(player, 0);
                // Big-endian from bytes 2 and 3: the bytes 0x01, 0x2C give 300.
                return ((player[2] << 8) + player[3]);
            }
        }

        public int LongIndex
        {
            get
            {
                if (mode == true)
                    return BitConverter.ToInt32(player, 0);
                return ((player[1] << 0x10) + (player[2] << 8) + player[3]);
            }
        }

        public string PlayerType
        {
            get
            {
                int num;

                if (mode == true)
                    num = player[2];
                else
                    num = player[1];

                // The type byte is byte 2 when mode is true and byte 1 otherwise. Any value other
                // than 0x10 or 1 reads as Default.
                if (num.Equals(0x10))
                    return "Edited";
                if (num.Equals(1))
                    return "Extended";

                return "Default";
            }
        }

        public int Commentary
        {
            get
            {
                return -1;
            }
        }

        public int Spacing
        {
            get
            {
                return (player[0x44] + 1);
            }
            set
            {
                // Stored one below the property value, so Spacing 8 writes 7.
                player[0x44] = (byte)(FixValue(value, 1, 8) - 1);
            }
        }
    }
}
