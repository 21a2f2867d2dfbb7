/*
 * Exposes a player's 29 ability ratings as integer properties, each a thin wrapper around the
 * inherited GetValue and SetValue calls with a fixed first argument per ability. Every accessor
 * tests the inherited mode flag and picks one of two second-argument values, so the same ability
 * is reached through a different argument pair depending on mode. Setters pass the incoming value
 * through FixValue before writing. The bounds are 1 and 99 for the 26 ratings, and 1 and 8 for the
 * last three, which are also stored one below the number the property returns. The class holds no
 * state of its own; every read and write goes straight to the inherited members.
 */
using System.ComponentModel;

namespace PESLib.Player
{
    /// <summary>
    /// Both attributes hide the class from designers and IntelliSense. The class is sealed and
    /// builds on Main, whose mode flag and GetValue, SetValue and FixValue members every property
    /// here relies on.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
    public sealed class AbilitiesClass : Main
    {
        /// <summary>
        /// The internal constructor means only code in this assembly can create an instance; there
        /// are no fields to set up.
        /// </summary>
        internal AbilitiesClass()
        {
        }

        /// <summary>
        /// First of the 26 ratings whose first argument rises by one per property in declaration
        /// order, from 74 here to 0x63 (99) at GKSkill. The decimal literals 74, 75, 80 and 90
        /// belong to the same run as the hex ones, so 75 is followed by 0x4c, which is 76.
        /// </summary>
        public int Attack
        {
            get
            {
                // When mode is true the second argument is 8, otherwise 9. The third argument 0x7f
                // (127) is the same in both branches and is larger than the setter's upper bound
                // of 99.
                if (mode == true)
                    return GetValue(74, 8, 0x7f);
                return GetValue(74, 9, 0x7f);
            }
            // Both branches call FixValue(value, 1, 99) first, so the same bounds apply whatever
            // mode is; only the second argument differs between them.
            set
            {
                if (mode == true)
                    SetValue(74, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(74, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// First argument 75, directly after Attack's 74, with the same 8/9 and 0x7f pattern.
        /// </summary>
        public int Defense
        {
            get
            {
                if (mode == true)
                    return GetValue(75, 8, 0x7f);
                return GetValue(75, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(75, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(75, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// 0x4c is 76, continuing the run after Defense's 75.
        /// </summary>
        public int Body
        {
            get
            {
                if (mode == true)
                    return GetValue(0x4c, 8, 0x7f);
                return GetValue(0x4c, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x4c, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(0x4c, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// 0x4d is 77.
        /// </summary>
        public int Stamina
        {
            get
            {
                if (mode == true)
                    return GetValue(0x4d, 8, 0x7f);
                return GetValue(0x4d, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x4d, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(0x4d, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// 0x4e is 78.
        /// </summary>
        public int TopSpeed
        {
            get
            {
                if (mode == true)
                    return GetValue(0x4e, 8, 0x7f);
                return GetValue(0x4e, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x4e, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(0x4e, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// 0x4f is 79.
        /// </summary>
        public int Acceleration
        {
            get
            {
                if (mode == true)
                    return GetValue(0x4f, 8, 0x7f);
                return GetValue(0x4f, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x4f, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(0x4f, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// Decimal 80 is 0x50, so the run continues without a gap between Acceleration's 0x4f and
        /// Agility's 0x51.
        /// </summary>
        public int Response
        {
            get
            {
                if (mode == true)
                    return GetValue(80, 8, 0x7f);
                return GetValue(80, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(80, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(80, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// 0x51 is 81.
        /// </summary>
        public int Agility
        {
            get
            {
                if (mode == true)
                    return GetValue(0x51, 8, 0x7f);
                return GetValue(0x51, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x51, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(0x51, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// 0x52 is 82; like every rating, the setter bounds the value to 1 to 99.
        /// </summary>
        public int DribbleAcc
        {
            get
            {
                if (mode == true)
                    return GetValue(0x52, 8, 0x7f);
                return GetValue(0x52, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x52, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(0x52, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// 0x53 is 83.
        /// </summary>
        public int DribbleSpeed
        {
            get
            {
                if (mode == true)
                    return GetValue(0x53, 8, 0x7f);
                return GetValue(0x53, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x53, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(0x53, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// 0x54 is 84.
        /// </summary>
        public int ShortPassAcc
        {
            get
            {
                if (mode == true)
                    return GetValue(0x54, 8, 0x7f);
                return GetValue(0x54, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x54, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(0x54, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// 0x55 is 85.
        /// </summary>
        public int ShortPassSpd
        {
            get
            {
                if (mode == true)
                    return GetValue(0x55, 8, 0x7f);
                return GetValue(0x55, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x55, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(0x55, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// 0x56 is 86.
        /// </summary>
        public int LongPassAcc
        {
            get
            {
                if (mode == true)
                    return GetValue(0x56, 8, 0x7f);
                return GetValue(0x56, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x56, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(0x56, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// 0x57 is 87.
        /// </summary>
        public int LongPassSpd
        {
            get
            {
                if (mode == true)
                    return GetValue(0x57, 8, 0x7f);
                return GetValue(0x57, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x57, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(0x57, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// 0x58 is 88.
        /// </summary>
        public int ShotAcc
        {
            get
            {
                if (mode == true)
                    return GetValue(0x58, 8, 0x7f);
                return GetValue(0x58, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x58, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(0x58, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// 0x59 is 89.
        /// </summary>
        public int ShotPower
        {
            get
            {
                if (mode == true)
                    return GetValue(0x59, 8, 0x7f);
                return GetValue(0x59, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x59, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(0x59, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// Decimal 90 is 0x5a, between ShotPower's 0x59 and FKAcc's 0x5b.
        /// </summary>
        public int ShotTech
        {
            get
            {
                if (mode == true)
                    return GetValue(90, 8, 0x7f);
                return GetValue(90, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(90, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(90, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// 0x5b is 91.
        /// </summary>
        public int FKAcc
        {
            get
            {
                if (mode == true)
                    return GetValue(0x5b, 8, 0x7f);
                return GetValue(0x5b, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x5b, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(0x5b, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// 0x5c is 92.
        /// </summary>
        public int Swerve
        {
            get
            {
                if (mode == true)
                    return GetValue(0x5c, 8, 0x7f);
                return GetValue(0x5c, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x5c, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(0x5c, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// 0x5d is 93.
        /// </summary>
        public int Header
        {
            get
            {
                if (mode == true)
                    return GetValue(0x5d, 8, 0x7f);
                return GetValue(0x5d, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x5d, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(0x5d, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// 0x5e is 94.
        /// </summary>
        public int Jump
        {
            get
            {
                if (mode == true)
                    return GetValue(0x5e, 8, 0x7f);
                return GetValue(0x5e, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x5e, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(0x5e, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// 0x5f is 95.
        /// </summary>
        public int Teamwork
        {
            get
            {
                if (mode == true)
                    return GetValue(0x5f, 8, 0x7f);
                return GetValue(0x5f, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x5f, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(0x5f, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// 0x60 is 96.
        /// </summary>
        public int Technique
        {
            get
            {
                if (mode == true)
                    return GetValue(0x60, 8, 0x7f);
                return GetValue(0x60, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x60, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(0x60, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// 0x61 is 97.
        /// </summary>
        public int Aggression
        {
            get
            {
                if (mode == true)
                    return GetValue(0x61, 8, 0x7f);
                return GetValue(0x61, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x61, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(0x61, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// 0x62 is 98.
        /// </summary>
        public int Mentality
        {
            get
            {
                if (mode == true)
                    return GetValue(0x62, 8, 0x7f);
                return GetValue(0x62, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x62, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(0x62, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// 0x63 is 99, the last of the 26 ratings that share the 8/9 second arguments, the 0x7f
        /// third argument and the 1 to 99 bounds.
        /// </summary>
        public int GKSkill
        {
            get
            {
                if (mode == true)
                    return GetValue(0x63, 8, 0x7f);
                return GetValue(0x63, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x63, 8, 0x7f, FixValue(value, 1, 99));
                else
                    SetValue(0x63, 9, 0x7f, FixValue(value, 1, 99));
            }
        }

        /// <summary>
        /// Shares first argument 0x65 with WeakFootAccurancy. The two are told apart only by the
        /// second argument: 8 against 11 when mode is true, and 13 against 10 otherwise. Any change
        /// to either property's pair must keep the two pairs different in both modes.
        /// </summary>
        public int Condition
        {
            get
            {
                // One is added to the number GetValue returns, so a stored 0 reads as 1 and a
                // stored 7 reads as 8. Here 7 is also the third argument.
                if (mode == true)
                    return (GetValue(0x65, 8, 7) + 1);
                return (GetValue(0x65, 13, 7) + 1);
            }
            set
            {
                // The setter mirrors the getter: it applies FixValue(value, 1, 8) and then
                // subtracts one. Writing 5 stores 4, which the getter turns back into 5, and 8
                // becomes 7.
                if (mode == true)
                    SetValue(0x65, 8, 7, (FixValue(value, 1, 8) - 1));
                else
                    SetValue(0x65, 13, 7, (FixValue(value, 1, 8) - 1));
            }
        }

        /// <summary>
        /// First argument 100 (0x64) comes right after GKSkill's 0x63. Unlike the ratings, the
        /// second argument is 11 when mode is true and 10 otherwise, with the third argument 7.
        /// </summary>
        public int WeakFootFreq
        {
            get
            {
                // As in Condition, the getter adds one to the stored number, so the property
                // covers 1 to 8 while the stored number covers 0 to 7.
                if (mode == true)
                    return (GetValue(100, 11, 7) + 1);
                return (GetValue(100, 10, 7) + 1);
            }
            set
            {
                // Writing 1 stores 0 and writing 8 stores 7, after FixValue has applied the 1 to 8
                // bounds.
                if (mode == true)
                    SetValue(100, 11, 7, (FixValue(value, 1, 8) - 1));
                else
                    SetValue(100, 10, 7, (FixValue(value, 1, 8) - 1));
            }
        }

        /// <summary>
        /// Uses the same 11 and 10 second arguments as WeakFootFreq but with first argument 0x65,
        /// the one Condition also uses.
        /// </summary>
        public int WeakFootAccurancy
        {
            get
            {
                // The stored number is one less than the property value, so a stored 2 reads as 3.
                if (mode == true)
                    return (GetValue(0x65, 11, 7) + 1);
                return (GetValue(0x65, 10, 7) + 1);
            }
            set
            {
                // FixValue(value, 1, 8) runs before the subtraction, so the number handed to
                // SetValue follows the same 1 to 8 bounds, minus one, as Condition and
                // WeakFootFreq.
                if (mode == true)
                    SetValue(0x65, 11, 7, (FixValue(value, 1, 8) - 1));
                else
                    SetValue(0x65, 10, 7, (FixValue(value, 1, 8) - 1));
            }
        }
    }
}
