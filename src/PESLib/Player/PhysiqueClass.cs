/*
 * Exposes a player's body measurements as int properties that read and write packed values through
 * the inherited GetValue, SetValue, FixValue and Mask15 helpers and the player array. Every
 * property checks the inherited mode flag and picks one of two argument sets, so one class serves
 * both layouts. Most slider properties come in pairs that share one index (154 through 159), and
 * their second arguments 8 and 12 trade places when mode flips. Height and Weight use wider masks
 * than the -7..7 sliders.
 */
using System;
using System.ComponentModel;

namespace PESLib.Player
{
    /// <summary>
    /// Browsable(false) keeps the class out of property grids, and EditorBrowsable Never hides it
    /// from editor completion lists.
    /// </summary>
    [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class PhysiqueClass : Main
    {
        /// <summary>
        /// Internal, so only code in this assembly can create instances; it sets no state of its
        /// own and relies on what Main provides.
        /// </summary>
        internal PhysiqueClass()
        {
        }

        public int Height
        {
            get
            {
                // Stored as an offset from 148 in a 0x3f-wide field: 211 - 148 = 63 = 0x3f, so 180
                // is stored as 32 and read back as 180. The two modes differ only in the second
                // argument, 10 versus 8.
                return !mode ? GetValue(108, 10, 0x3f) + 148 : GetValue(108, 8, 0x3f) + 148;
            }
            set
            {
                if (!mode)
                {
                    // FixValue is given 148 and 211 before the 148 offset is removed, so the value
                    // handed to SetValue is meant to lie in 0..63, the range of the 0x3f mask.
                    SetValue(108, 10, 0x3f, FixValue(value, 148, 211) - 148);
                }
                else
                {
                    SetValue(108, 8, 0x3f, FixValue(value, 148, 211) - 148);
                }
            }
        }

        public int Weight
        {
            get
            {
                // In mode, the whole byte at index 109 is the weight and is read without masking;
                // otherwise the value comes through GetValue with mask 0x7f (0..127).
                return !mode ? GetValue(109, 9, 0x7f) : player[109];
            }
            set
            {
                if (!mode)
                {
                    // There is no FixValue call here, so this class does not bound the incoming
                    // value before it reaches SetValue.
                    SetValue(109, 9, 0x7f, value);
                }
                else
                {
                    // Convert.ToByte throws OverflowException for values outside 0..255, so an
                    // out-of-range weight in this mode fails instead of wrapping.
                    player[109] = Convert.ToByte(value);
                }
            }
        }

        public int NeckLength
        {
            get
            {
                // Index 154 holds both NeckLength and NeckWidth. This property uses second
                // argument 8 when mode is false and 12 when it is true, and NeckWidth uses the
                // opposite, so the two always get different arguments in either mode.
                return !mode ? Mask15(GetValue(154, 8, 15)) : Mask15(GetValue(154, 12, 15));
            }
            set
            {
                if (!mode)
                {
                    // The -7..7 range given to FixValue has 15 values, matching the 15 passed as
                    // the mask. The result goes through Mask15 before storage, and the getter runs
                    // the value it reads through Mask15 again.
                    SetValue(154, 8, 15, Mask15(FixValue(value, -7, 7)));
                }
                else
                {
                    SetValue(154, 12, 15, Mask15(FixValue(value, -7, 7)));
                }
            }
        }

        public int NeckWidth
        {
            get
            {
                return !mode ? Mask15(GetValue(154, 12, 15)) : Mask15(GetValue(154, 8, 15));
            }
            set
            {
                if (!mode)
                {
                    SetValue(154, 12, 15, Mask15(FixValue(value, -7, 7)));
                }
                else
                {
                    SetValue(154, 8, 15, Mask15(FixValue(value, -7, 7)));
                }
            }
        }

        public int ShoulderHeight
        {
            get
            {
                // Pairs with ShoulderWidth on index 158. Here mode false uses 12, the reverse of
                // NeckLength, so the 8/12 choice has to be checked for each property.
                return !mode ? Mask15(GetValue(158, 12, 15)) : Mask15(GetValue(158, 8, 15));
            }
            set
            {
                if (!mode)
                {
                    SetValue(158, 12, 15, Mask15(FixValue(value, -7, 7)));
                }
                else
                {
                    SetValue(158, 8, 15, Mask15(FixValue(value, -7, 7)));
                }
            }
        }

        public int ShoulderWidth
        {
            get
            {
                return !mode ? Mask15(GetValue(158, 8, 15)) : Mask15(GetValue(158, 12, 15));
            }
            set
            {
                if (!mode)
                {
                    SetValue(158, 8, 15, Mask15(FixValue(value, -7, 7)));
                }
                else
                {
                    SetValue(158, 12, 15, Mask15(FixValue(value, -7, 7)));
                }
            }
        }

        public int Chest
        {
            get
            {
                // Shares index 155 with Arm: Chest takes 8 when mode is false and 12 when it is
                // true.
                return !mode ? Mask15(GetValue(155, 8, 15)) : Mask15(GetValue(155, 12, 15));
            }
            set
            {
                if (!mode)
                {
                    SetValue(155, 8, 15, Mask15(FixValue(value, -7, 7)));
                }
                else
                {
                    SetValue(155, 12, 15, Mask15(FixValue(value, -7, 7)));
                }
            }
        }

        public int Waist
        {
            get
            {
                // Shares index 156 with LegCircumference and takes 12 when mode is false.
                return !mode ? Mask15(GetValue(156, 12, 15)) : Mask15(GetValue(156, 8, 15));
            }
            set
            {
                if (!mode)
                {
                    SetValue(156, 12, 15, Mask15(FixValue(value, -7, 7)));
                }
                else
                {
                    SetValue(156, 8, 15, Mask15(FixValue(value, -7, 7)));
                }
            }
        }

        public int Arm
        {
            get
            {
                return !mode ? Mask15(GetValue(155, 12, 15)) : Mask15(GetValue(155, 8, 15));
            }
            set
            {
                if (!mode)
                {
                    SetValue(155, 12, 15, Mask15(FixValue(value, -7, 7)));
                }
                else
                {
                    SetValue(155, 8, 15, Mask15(FixValue(value, -7, 7)));
                }
            }
        }

        public int LegCircumference
        {
            get
            {
                return !mode ? Mask15(GetValue(156, 8, 15)) : Mask15(GetValue(156, 12, 15));
            }
            set
            {
                if (!mode)
                {
                    SetValue(156, 8, 15, Mask15(FixValue(value, -7, 7)));
                }
                else
                {
                    SetValue(156, 12, 15, Mask15(FixValue(value, -7, 7)));
                }
            }
        }

        public int Calf
        {
            get
            {
                return !mode ? Mask15(GetValue(157, 12, 15)) : Mask15(GetValue(157, 8, 15));
            }
            set
            {
                // The test is written as mode rather than !mode, but the arguments still match the
                // getter: 8 when mode is true, 12 when it is false.
                if (mode)
                {
                    SetValue(157, 8, 15, Mask15(FixValue(value, -7, 7)));
                }
                else
                {
                    SetValue(157, 12, 15, Mask15(FixValue(value, -7, 7)));
                }
            }
        }

        public int LegLength
        {
            get
            {
                return !mode ? Mask15(GetValue(157, 8, 15)) : Mask15(GetValue(157, 12, 15));
            }
            set
            {
                if (!mode)
                {
                    SetValue(157, 8, 15, Mask15(FixValue(value, -7, 7)));
                }
                else
                {
                    SetValue(157, 12, 15, Mask15(FixValue(value, -7, 7)));
                }
            }
        }

        public int HeadLength
        {
            get
            {
                // HeadLength and HeadDepth share index 159, while HeadWidth sits alone at 110 with
                // 8 when mode is false.
                return !mode ? Mask15(GetValue(159, 12, 15)) : Mask15(GetValue(159, 8, 15));
            }
            set
            {
                if (!mode)
                {
                    SetValue(159, 12, 15, Mask15(FixValue(value, -7, 7)));
                }
                else
                {
                    SetValue(159, 8, 15, Mask15(FixValue(value, -7, 7)));
                }
            }
        }

        public int HeadWidth
        {
            get
            {
                return !mode ? Mask15(GetValue(110, 8, 15)) : Mask15(GetValue(110, 12, 15));
            }
            set
            {
                if (!mode)
                {
                    SetValue(110, 8, 15, Mask15(FixValue(value, -7, 7)));
                }
                else
                {
                    SetValue(110, 12, 15, Mask15(FixValue(value, -7, 7)));
                }
            }
        }

        public int HeadDepth
        {
            get
            {
                return !mode ? Mask15(GetValue(159, 8, 15)) : Mask15(GetValue(159, 12, 15));
            }
            set
            {
                if (!mode)
                {
                    SetValue(159, 8, 15, Mask15(FixValue(value, -7, 7)));
                }
                else
                {
                    SetValue(159, 12, 15, Mask15(FixValue(value, -7, 7)));
                }
            }
        }
    }
}
