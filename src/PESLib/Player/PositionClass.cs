using System;
using System.ComponentModel;

namespace PESLib.Player {
    /// <summary>
    /// A class that contains the properties for the player's position information
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
    public sealed class PositionClass : Main {
        // ReSharper disable EmptyConstructor 
        internal PositionClass() { }
        // ReSharper restore EmptyConstructor

        /// <summary>
        /// Sets and gets a Goal Keeper attribute for a player
        /// </summary>
        public bool GK {
            // For 2008 and later the offset for this value is 74 Mask 15
            get { return Boolean((mode ? GetValue(74, 15, 1) : GetValue(74, 8, 1))); }
            // The setter must use the same arguments as the getter for each mode, or a written
            // flag will not read back.
            set {
                // For 2008 and later the offset for this value is 74 Mask 15
                if (mode) SetValue(74, 15, 1, Short(value));
                else SetValue(74, 8, 1, Short(value));
            }
        }
        /// <summary>
        /// Sets and gets a sweeper attribute for a player
        /// </summary>
        public bool SW {
            // For 2008 and later the offset for this value is 75 Mask 15
            get { return Boolean((mode ? GetValue(75, 15, 1) : GetValue(75, 8, 1))); }
            set {
                // For 2008 and later the offset for this value is 75 Mask 15
                if (mode) SetValue(75, 15, 1, Short(value));
                else SetValue(75, 8, 1, Short(value));
            }
        }
        /// <summary>
        /// Sets and gets a central back attribute for a player
        /// </summary>
        public bool CB {
            // For 2008 and later the offset for this value is 76 Mask 15
            get { return Boolean((mode ? GetValue(76, 15, 1) : GetValue(76, 8, 1))); }
            set {
                // For 2008 and later the offset for this value is 76 Mask 15
                if (mode) SetValue(76, 15, 1, Short(value));
                else SetValue(76, 8, 1, Short(value));
            }
        }
        /// <summary>
        /// Sets and gets a side back attribute for a player
        /// </summary>
        public bool SB {
            // For 2008 and later the offset for this value is 77 Mask 15
            get { return Boolean((mode ? GetValue(77, 15, 1) : GetValue(77, 8, 1))); }
            set {
                // For 2008 and later the offset for this value is 77 Mask 15
                if (mode) SetValue(77, 15, 1, Short(value));
                else SetValue(77, 8, 1, Short(value));
            }
        }
        /// <summary>
        /// Sets and gets a defensive midfielder attribute for a player
        /// </summary>
        public bool DM {
            // For 2008 and later the offset for this value is 78 Mask 15
            get { return Boolean((mode ? GetValue(78, 15, 1) : GetValue(78, 8, 1))); }
            set {
                // For 2008 and later the offset for this value is 78 Mask 15
                if (mode) SetValue(78, 15, 1, Short(value));
                else SetValue(78, 8, 1, Short(value));
            }
        }
        /// <summary>
        /// Sets and gets a whing back attribute for a player
        /// </summary>
        public bool WB {
            // For 2008 and later the offset for this value is 79 Mask 15
            get { return Boolean((mode ? GetValue(79, 15, 1) : GetValue(79, 8, 1))); }
            set {
                // For 2008 and later the offset for this value is 79 Mask 15
                if (mode) SetValue(79, 15, 1, Short(value));
                else SetValue(79, 8, 1, Short(value));
            }
        }
        /// <summary>
        /// Sets and gets a central midfielder attribute for a player
        /// </summary>
        public bool CM {
            // For 2008 and later the offset for this value is 80 Mask 15
            get { return Boolean((mode ? GetValue(80, 15, 1) : GetValue(80, 8, 1))); }
            set {
                // For 2008 and later the offset for this value is 80 Mask 15
                if (mode) SetValue(80, 15, 1, Short(value));
                else SetValue(80, 8, 1, Short(value));
            }
        }
        /// <summary>
        /// Sets and gets a side midfielder attribute for a player
        /// </summary>
        public bool SM {
            // For 2008 and later the offset for this value is 81 Mask 15
            get { return Boolean((mode ? GetValue(81, 15, 1) : GetValue(81, 8, 1))); }
            set {
                // For 2008 and later the offset for this value is 81 Mask 15
                if (mode) SetValue(81, 15, 1, Short(value));
                else SetValue(81, 8, 1, Short(value));
            }
        }
        /// <summary>
        /// Sets and gets a attacking midfielder attribute for a player
        /// </summary>
        public bool AM {
            // For 2008 and later the offset for this value is 82 Mask 15
            get { return Boolean((mode ? GetValue(82, 15, 1) : GetValue(82, 8, 1))); }
            set {
                // For 2008 and later the offset for this value is 82 Mask 15
                if (mode) SetValue(82, 15, 1, Short(value));
                else SetValue(82, 8, 1, Short(value));
            }
        }
        /// <summary>
        /// Sets and gets a winger attribute for a player
        /// </summary>
        public bool WF {
            // For 2008 and later the offset for this value is 83 Mask 15
            get { return Boolean((mode ? GetValue(83, 15, 1) : GetValue(83, 8, 1))); }
            set {
                // For 2008 and later the offset for this value is 83 Mask 15
                if (mode) SetValue(83, 15, 1, Short(value));
                else SetValue(83, 8, 1, Short(value));
            }
        }
        /// <summary>
        /// Sets and gets a second striker attribute for a player
        /// </summary>
        public bool SS {
            // For 2008 and later the offset for this value is 84 Mask 15
            get { return Boolean((mode ? GetValue(84, 15, 1) : GetValue(84, 8, 1))); }
            set {
                // For 2008 and later the offset for this value is 84 Mask 15
                if (mode) SetValue(84, 15, 1, Short(value));
                else SetValue(84, 8, 1, Short(value));
            }
        }
        /// <summary>
        /// Sets and gets a center forward attribute for a player
        /// </summary>
        public bool CF {
            // For 2008 and later the offset for this value is 85 Mask 15
            get { return Boolean((mode ? GetValue(85, 15, 1) : GetValue(85, 8, 1))); }
            set {
                // For 2008 and later the offset for this value is 85 Mask 15
                if (mode) SetValue(85, 15, 1, Short(value));
                else SetValue(85, 8, 1, Short(value));
            }
        }
        /// <summary>
        /// Sets and gets position a player is registered for
        /// </summary>
        public string Registered {
            // For 2008 and later the offset for this value is 73 Mask 12 > 15
            get { return Convert.ToString(mode ? (pos)GetValue(73, 12, 15) : (pos)GetValue(73, 8, 15)); }
            // For 2008 and later the offset for this value is 73 Mask 12 > 15
            set { if (mode) SetValue(73, 12, 15, (int)Enum.Parse(typeof (pos), value, true)); else SetValue(73, 8, 15, (int)Enum.Parse(typeof (pos), value, true)); }
        }
        /// <summary>
        /// Sets and gets the side a player is favored at
        /// </summary>
        public string FavoriteSide {
            // For 2008 and later the offset for this value is 101 Mask 14 > 3
            get {
                // fav values are read through a mask of 3. A number with no fav name converts to
                // its digits, so none of the checks below match it.
                string favoriteSide = Convert.ToString(mode ? (fav)GetValue(101, 14, 3) : (fav)GetValue(101, 8, 3));
                // When the flag at offset 72 is set, Left and Right are stored mirrored and
                // swapped back on read. The second argument here is 8 in the mode branch and 15
                // otherwise, the reverse of the other fields.
                if ((mode ? Boolean(GetValue(72, 8, 1)) : Boolean(GetValue(72, 15, 1)))) {
                    if (favoriteSide == "Left") return "Right";
                    if (favoriteSide == "Right") return "Left";
                }
                // "Both" is shown only for players with SB, WB, SM or SS set; everyone else gets
                // "N/A", so "N/A" and "Both" share one stored value.
                if (favoriteSide == "Both") {
                    if (SB || WB || SM || SS) return favoriteSide;
                    return "N/A";
                }
                return favoriteSide;
            }
            // For 2008 and later the offset for this value is 101 Mask 14 > 3
            set {
                // Lowercasing lets the comparisons below match any casing. A null value throws
                // here.
                value = value.ToLower();
                // Uses the same mirror flag as the getter, so the side read back equals the side
                // written.
                if ((mode ? Boolean(GetValue(72, 8, 1)) : Boolean(GetValue(72, 15, 1)))) {
                    if (value.Equals("right"))
                        value = "Left";
                    else if (value.Equals("left"))
                        value = "Right";
                }
                // "N/A" is stored as Both. It reads back as "Both" if the player has SB, WB, SM or
                // SS set.
                if (value.ToLower().Equals("n/a"))
                    value = "Both";
                // Enum.Parse ignores case but throws ArgumentException for any name not in fav.
                if (mode) SetValue(101, 14, 3, (int)Enum.Parse(typeof (fav), value, true)); else SetValue(101, 8, 3, (int)Enum.Parse(typeof (fav), value, true));
            }
        }
    }
}
