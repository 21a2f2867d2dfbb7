/*
 * Exposes a player's kit and accessory settings as properties backed by the inherited GetValue and
 * SetValue calls. Each property has a fixed first argument and a second argument chosen by the
 * mode flag. On/off items are read through Boolean and written through Short. Colour choices are
 * stored one below the 1 to 8 value the property shows, the boot number is likewise offset by one,
 * and the two uniform options are passed through unchanged. The class holds no state of its own.
 */
using System;
using System.ComponentModel;

namespace PESLib.Player
{
    /// <summary>
    /// Hidden from designers and IntelliSense, and sealed; all data access goes through members
    /// inherited from Main.
    /// </summary>
    [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class AccessoriesClass : Main
    {
        /// <summary>
        /// Only code in this assembly can construct an instance.
        /// </summary>
        internal AccessoriesClass()
        {
        }

        /// <summary>
        /// Boot uses the third argument 15 and an offset of one: a stored 0 reads as 1 and a stored
        /// 15 reads as 16.
        /// </summary>
        public int Boot
        {
            get
            {
                if (mode == true)
                    return (GetValue(0x99, 5, 15) + 1);
                return (GetValue(0x99, 12, 15) + 1);
            }
            set
            {
                // The setter subtracts one from the value as given, so writing 1 stores 0, which
                // reads back as 1.
                if (mode == true)
                    SetValue(0x99, 5, 15, (value - 1));
                else
                    SetValue(0x99, 12, 15, (value - 1));
            }
        }

        /// <summary>
        /// Flags here use second argument 15 when mode is true and 8 otherwise, with third argument
        /// 1. UnderShorts is the one flag with these two values reversed.
        /// </summary>
        public bool FriendshipBraceletRight
        {
            get
            {
                // Boolean turns the number read into the bool result; the setter passes the bool
                // through Short before writing it.
                if (mode == true)
                    return Boolean(GetValue(0x91, 15, 1));
                return Boolean(GetValue(0x91, 8, 1));
            }
            set
            {
                if (mode == true)
                    SetValue(0x91, 15, 1, Short(value));
                else
                    SetValue(0x91, 8, 1, Short(value));
            }
        }

        /// <summary>
        /// Every colour property uses second argument 13 when mode is true and 8 otherwise, with
        /// third argument 7, and the same offset of one: colour 1 is stored as 0 and colour 8 as 7.
        /// </summary>
        public int FriendshipBraceletRightColour
        {
            get
            {
                if (mode == true)
                    return (GetValue(0x8b, 13, 7) + 1);
                return (GetValue(0x8b, 8, 7) + 1);
            }
            set
            {
                if (mode == true)
                    SetValue(0x8b, 13, 7, (FixValue(value, 1, 8) - 1));
                else
                    SetValue(0x8b, 8, 7, (FixValue(value, 1, 8) - 1));
            }
        }

        /// <summary>
        /// The right bracelet's flag and colour use first arguments 0x91 and 0x8b, while the left
        /// pair uses 0x93 and 0x94, so the two sides are not laid out in parallel.
        /// </summary>
        public bool FriendshipBraceletLeft
        {
            get
            {
                if (mode == true)
                    return Boolean(GetValue(0x93, 15, 1));
                return Boolean(GetValue(0x93, 8, 1));
            }
            set
            {
                if (mode == true)
                    SetValue(0x93, 15, 1, Short(value));
                else
                    SetValue(0x93, 8, 1, Short(value));
            }
        }

        public int FriendshipBraceletLeftColour
        {
            get
            {
                if (mode == true)
                    return (GetValue(0x94, 13, 7) + 1);
                return (GetValue(0x94, 8, 7) + 1);
            }
            set
            {
                if (mode == true)
                    SetValue(0x94, 13, 7, (FixValue(value, 1, 8) - 1));
                else
                    SetValue(0x94, 8, 7, (FixValue(value, 1, 8) - 1));
            }
        }

        /// <summary>
        /// The flag uses first argument 0x8d, while its colour uses 0x79.
        /// </summary>
        public bool WristbandRight
        {
            get
            {
                if (mode == true)
                    return Boolean(GetValue(0x8d, 15, 1));
                return Boolean(GetValue(0x8d, 8, 1));
            }
            set
            {
                if (mode == true)
                    SetValue(0x8d, 15, 1, Short(value));
                else
                    SetValue(0x8d, 8, 1, Short(value));
            }
        }

        public int WristbandRightColour
        {
            get
            {
                if (mode == true)
                    return (GetValue(0x79, 13, 7) + 1);
                return (GetValue(0x79, 8, 7) + 1);
            }
            set
            {
                if (mode == true)
                    SetValue(0x79, 13, 7, (FixValue(value, 1, 8) - 1));
                else
                    SetValue(0x79, 8, 7, (FixValue(value, 1, 8) - 1));
            }
        }

        /// <summary>
        /// The flag uses first argument 0x8f, while its colour uses 0x8a.
        /// </summary>
        public bool WristbandLeft
        {
            get
            {
                if (mode == true)
                    return Boolean(GetValue(0x8f, 15, 1));
                return Boolean(GetValue(0x8f, 8, 1));
            }
            set
            {
                if (mode == true)
                    SetValue(0x8f, 15, 1, Short(value));
                else
                    SetValue(0x8f, 8, 1, Short(value));
            }
        }

        public int WristbandLeftColour
        {
            get
            {
                if (mode == true)
                    return (GetValue(0x8a, 13, 7) + 1);
                return (GetValue(0x8a, 8, 7) + 1);
            }
            set
            {
                if (mode == true)
                    SetValue(0x8a, 13, 7, (FixValue(value, 1, 8) - 1));
                else
                    SetValue(0x8a, 8, 7, (FixValue(value, 1, 8) - 1));
            }
        }

        /// <summary>
        /// Gloves has no matching colour property; only the flag at 0x74 is exposed.
        /// </summary>
        public bool Gloves
        {
            get
            {
                if (mode == true)
                    return Boolean(GetValue(0x74, 15, 1));
                return Boolean(GetValue(0x74, 8, 1));
            }
            set
            {
                if (mode == true)
                    SetValue(0x74, 15, 1, Short(value));
                else
                    SetValue(0x74, 8, 1, Short(value));
            }
        }

        /// <summary>
        /// Shares first argument 120 with UniformSleeves. When mode is true they differ only in the
        /// second argument, 8 against 9; otherwise it is 15 against 12.
        /// </summary>
        public bool UnderShorts
        {
            get
            {
                if (mode == true)
                    return Boolean(GetValue(120, 8, 1));
                return Boolean(GetValue(120, 15, 1));
            }
            set
            {
                if (mode == true)
                    SetValue(120, 8, 1, Short(value));
                else
                    SetValue(120, 15, 1, Short(value));
            }
        }

        /// <summary>
        /// Colour for the under shorts, which uses first argument 0x75 while its flag uses 120.
        /// </summary>
        public int UnderShortsColour
        {
            get
            {
                if (mode == true)
                    return (GetValue(0x75, 13, 7) + 1);
                return (GetValue(0x75, 8, 7) + 1);
            }
            set
            {
                if (mode == true)
                    SetValue(0x75, 13, 7, (FixValue(value, 1, 8) - 1));
                else
                    SetValue(0x75, 8, 7, (FixValue(value, 1, 8) - 1));
            }
        }

        /// <summary>
        /// Follows the usual 15/8 flag pattern with first argument 0x6f.
        /// </summary>
        public bool Tape
        {
            get
            {
                if (mode == true)
                    return Boolean(GetValue(0x6f, 15, 1));
                return Boolean(GetValue(0x6f, 8, 1));
            }
            set
            {
                if (mode == true)
                    SetValue(0x6f, 15, 1, Short(value));
                else
                    SetValue(0x6f, 8, 1, Short(value));
            }
        }

        /// <summary>
        /// Read and written as the raw number under third argument 3, with no offset of one, so a
        /// stored 0 reads back as 0.
        /// </summary>
        public int UniformSock
        {
            get
            {
                if (mode == true)
                    return GetValue(0xa2, 8, 3);
                return GetValue(0xa2, 14, 3);
            }
            set
            {
                if (mode == true)
                    SetValue(0xa2, 8, 3, value);
                else
                    SetValue(0xa2, 14, 3, value);
            }
        }

        /// <summary>
        /// Same raw handling as UniformSock, with second argument 9 or 12 depending on mode.
        /// </summary>
        public int UniformSleeves
        {
            get
            {
                if (mode == true)
                    return GetValue(120, 9, 3);
                return GetValue(120, 12, 3);
            }
            set
            {
                if (mode == true)
                    SetValue(120, 9, 3, value);
                else
                    SetValue(120, 12, 3, value);
            }
        }
    }
}
