/*
 * Exposes a player's motion-style choices as properties over the inherited GetValue and SetValue
 * calls, with the mode flag picking the second argument each time. The four style numbers are
 * stored one below what they return. Before that subtraction, FixValue applies bounds of 1 to 4, 1
 * to 10 or 1 to 5. The two goal entries are kept as the raw number bounded to 0 to 0x4a (74), and
 * the last two are on/off flags read through Boolean and written through Short.
 */
using System;
using System.ComponentModel;

namespace PESLib.Player
{
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
    public sealed class MotionClass : Main
    {
        internal MotionClass()
        {
        }

        /// <summary>
        /// Shares first argument 0x49 with DK. Their second arguments are 8 and 10 when mode is
        /// true, and 14 and 12 otherwise. The bound of 4 minus one gives at most 3, the third
        /// argument.
        /// </summary>
        public int Dribble
        {
            get
            {
                if (mode == true)
                    return (GetValue(0x49, 8, 3) + 1);
                return (GetValue(0x49, 14, 3) + 1);
            }
            set
            {
                if (mode == true)
                    SetValue(0x49, 8, 3, (FixValue(value, 1, 4) - 1));
                else
                    SetValue(0x49, 14, 3, (FixValue(value, 1, 4) - 1));
            }
        }

        /// <summary>
        /// Shares first argument 0x48 with PK. The range 1 to 10 is stored as 0 to 9, within the
        /// third argument 15; for example, FK 10 is written as 9.
        /// </summary>
        public int FK
        {
            get
            {
                if (mode == true)
                    return (GetValue(0x48, 9, 15) + 1);
                return (GetValue(0x48, 11, 15) + 1);
            }
            set
            {
                if (mode == true)
                    SetValue(0x48, 9, 15, (FixValue(value, 1, 10) - 1));
                else
                    SetValue(0x48, 11, 15, (FixValue(value, 1, 10) - 1));
            }
        }

        /// <summary>
        /// The range 1 to 5 is stored as 0 to 4, under third argument 7.
        /// </summary>
        public int PK
        {
            get
            {
                if (mode == true)
                    return (GetValue(0x48, 13, 7) + 1);
                return (GetValue(0x48, 8, 7) + 1);
            }
            set
            {
                if (mode == true)
                    SetValue(0x48, 13, 7, (FixValue(value, 1, 5) - 1));
                else
                    SetValue(0x48, 8, 7, (FixValue(value, 1, 5) - 1));
            }
        }

        public int DK
        {
            get
            {
                if (mode == true)
                    return (GetValue(0x49, 10, 3) + 1);
                return (GetValue(0x49, 12, 3) + 1);
            }
            set
            {
                if (mode == true)
                    SetValue(0x49, 10, 3, (FixValue(value, 1, 4) - 1));
                else
                    SetValue(0x49, 12, 3, (FixValue(value, 1, 4) - 1));
            }
        }

        /// <summary>
        /// There is no offset of one: the setter bounds the value to 0 to 0x4a and stores it as is,
        /// so 0 is written as 0 and 74 as 74.
        /// </summary>
        public int Goal1
        {
            get
            {
                if (mode == true)
                    return GetValue(0x67, 8, 0x7f);
                return GetValue(0x67, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x67, 8, 0x7f, FixValue(value, 0, 0x4a));
                else
                    SetValue(0x67, 9, 0x7f, FixValue(value, 0, 0x4a));
            }
        }

        public int Goal2
        {
            get
            {
                if (mode == true)
                    return GetValue(0x68, 8, 0x7f);
                return GetValue(0x68, 9, 0x7f);
            }
            set
            {
                if (mode == true)
                    SetValue(0x68, 8, 0x7f, FixValue(value, 0, 0x4a));
                else
                    SetValue(0x68, 9, 0x7f, FixValue(value, 0, 0x4a));
            }
        }

        /// <summary>
        /// The second argument is 14 when mode is true and 8 otherwise, and the third argument is
        /// 3.
        /// </summary>
        public bool FlipFlap
        {
            get
            {
                if (mode == true)
                    return Boolean(GetValue(0x69, 14, 3));
                return Boolean(GetValue(0x69, 8, 3));
            }
            set
            {
                if (mode == true)
                    SetValue(0x69, 14, 3, Short(value));
                else
                    SetValue(0x69, 8, 3, Short(value));
            }
        }

        public bool CRonaldoDribble
        {
            get
            {
                if (mode == true)
                    return Boolean(GetValue(0x6b, 14, 3));
                return Boolean(GetValue(0x6b, 8, 3));
            }
            set
            {
                if (mode == true)
                    SetValue(0x6b, 14, 3, Short(value));
                else
                    SetValue(0x6b, 8, 3, Short(value));
            }
        }
    }
}
