using System;
using System.ComponentModel;

namespace PESLib.Player
{
	
	/// <summary>
	/// Special-skill flags. The mode inherited from Main chooses the bit for each flag, with bit 15
	/// when mode is true and bit 8 when it is false, at the same location.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never),Browsable(false)]
	public sealed class SpecialAbilitiesClass: Main
	{
		internal SpecialAbilitiesClass():base() { }
		#region Properties
		/// <summary>Dribbling Style + Attack Cut-in (PES6/PS2 Locations: [0,8,1] / [0,15,1])</summary>
		public bool Dribbling {
			// Both the getter and the setter test mode, so a flag written in one mode is not seen
			// when it is read in the other.
			get { return mode ? Boolean(GetValue(88,15,1)) : Boolean(GetValue(88,8,1)); }
			set {
				if(mode) SetValue(88,15,1,Short(value));
				else SetValue(88,8,1,Short(value));
			}
		}
		/// <summary>Tactical Dribbling (PES6/PS2 Locations: [0,8,1] / [0,15,1])</summary>
		public bool TacticalDribbling {
			get { return mode ? Boolean(GetValue(89,15,1)) : Boolean(GetValue(89,8,1)); }
			set {
				if(mode) SetValue(89,15,1,Short(value));
				else SetValue(89,8,1,Short(value));
			}
		}
		/// <summary>Counter Position + DF Teamwork (PES6/PS2 Locations: [0,8,1] / [0,15,1])</summary>
		public bool Position {
			get { return mode ? Boolean(GetValue(90,15,1)) : Boolean(GetValue(90,8,1)); }
			set {
				if(mode) SetValue(90,15,1,Short(value));
				else SetValue(90,8,1,Short(value));
			}
		}
		/// <summary>Early Reaction (PES6/PS2 Locations: [0,8,1] / [0,15,1])</summary>
		public bool Reaction {
			get { return mode ? Boolean(GetValue(91,15,1)) : Boolean(GetValue(91,8,1)); }
			set {
				if(mode) SetValue(91,15,1,Short(value));
				else SetValue(91,8,1,Short(value));
			}
		}
		/// <summary>Playmaking (PES6/PS2 Locations: [0,8,1] / [0,15,1])</summary>
		public bool Playmaking {
			get { return mode ? Boolean(GetValue(92,15,1)) : Boolean(GetValue(92,8,1)); }
			set {
				if(mode) SetValue(92,15,1,Short(value));
				else SetValue(92,8,1,Short(value));
			}
		}
		/// <summary>Passing (PES6/PS2 Locations: [0,8,1] / [0,15,1])</summary>
		public bool Passing {
			get { return mode ? Boolean(GetValue(93,15,1)) : Boolean(GetValue(93,8,1)); }
			set {
				if(mode) SetValue(93,15,1,Short(value));
				else SetValue(93,8,1,Short(value));
			}
		}
		/// <summary>Scoring + One Touch Shot + Long Shot Taking + One Touch Lob Pass (PES6/PS2 Locations: [0,8,1] / [0,15,1])</summary>
		public bool Scoring {
			get { return mode ? Boolean(GetValue(94,15,1)) : Boolean(GetValue(94,8,1)); }
			set {
				if(mode) SetValue(94,15,1,Short(value));
				else SetValue(94,8,1,Short(value));
			}
		}
		/// <summary>Scoring 1 on 1 (PES6/PS2 Locations: [0,8,1] / [0,15,1])</summary>
		public bool Scoring1on1{
			get { return mode ? Boolean(GetValue(95,15,1)) : Boolean(GetValue(95,8,1)); }
			set {
				if(mode) SetValue(95,15,1,Short(value));
				else SetValue(95,8,1,Short(value));
			}
		}
		/// <summary>Power Header + Header (PES6/PS2 Locations: [0,8,1] / [0,15,1])</summary>
		public bool PostPlayer{
			get { return mode ? Boolean(GetValue(96,15,1)) : Boolean(GetValue(96,8,1)); }
			set {
				if(mode) SetValue(96,15,1,Short(value));
				else SetValue(96,8,1,Short(value));
			}
		}
		/// <summary>DF Positioning + Offside Trap (PES6/PS2 Locations: [0,8,1] / [0,15,1])</summary>
		public bool DFPositioning{
			get { return mode ? Boolean(GetValue(97,15,1)) : Boolean(GetValue(97,8,1)); }
			set {
				if(mode) SetValue(97,15,1,Short(value));
				else SetValue(97,8,1,Short(value));
			}
		}
		/// <summary>Long Range Shooting (PES6/PS2 Locations: [0,8,1] / [0,15,1])</summary>
		public bool LongShooting {
			get { return mode ? Boolean(GetValue(98,15,1)) : Boolean(GetValue(98,8,1)); }
			set {
				if(mode) SetValue(98,15,1,Short(value));
				else SetValue(98,8,1,Short(value));
			}
		}
		/// <summary>Passing + Through Passing  + Delcate Touch  + Tackling (Reducer) (PES6/PS2 Locations: [0,8,1] / [0,15,1])</summary>
		public bool Side {
			get { return mode ? Boolean(GetValue(99,15,1)) : Boolean(GetValue(99,8,1)); }
			set {
				if(mode) SetValue(99,15,1,Short(value));
				else SetValue(99,8,1,Short(value));
			}
		}
		/// <summary>Heel Trick + Rainbow Flick (PES6/PS2 Locations: [0,8,1] / [0,15,1])</summary>
		public bool Centre {
			get { return mode ? Boolean(GetValue(87,15,1)) : Boolean(GetValue(87,8,1)); }
			set {
				if(mode) SetValue(87,15,1,Short(value));
				else SetValue(87,8,1,Short(value));
			}
		}
		/// <summary>Impervious (PES6/PS2 Locations: [0,8,1] / [0,15,1])</summary>
		public bool Penalties {
			get { return mode ? Boolean(GetValue(86,15,1)) : Boolean(GetValue(86,8,1)); }
			set {
				if(mode) SetValue(86,15,1,Short(value));
				else SetValue(86,8,1,Short(value));
			}
		}
		public bool OneTouchPass {
			// The index chooses the flag, and mode is passed along so the bit can differ between
			// the two layouts.
			get { return GetBinary(0,mode); }
			set { SetBinary(0,mode,value); }
		}
		/// <summary>Wide Play (PES6/PS2 Locations: [51,4,1] / [8,8,1])</summary>
		public bool Outside {
			get { return GetBinary(1,mode); }
			set { SetBinary(1,mode,value); }
		}
		public bool Marking {
			get { return GetBinary(2,mode); }
			set { SetBinary(2,mode,value); }
		}
		/// <summary>Jockey (PES6/PS2 Locations: [90,8,1] / [56,8,1])</summary>
		public bool SlideTackle {
			get { return GetBinary(3,mode); }
			set { SetBinary(3,mode,value); }
		}
		public bool Covering {
			get { return GetBinary(4,mode); }
			set { SetBinary(4,mode,value); }
		}
		/// <summary>Interception (PES6/PS2 Locations: [94,7,1] / [62,7,1])</summary>
		public bool DFControl {
			get { return GetBinary(5,mode); }
			set { SetBinary(5,mode,value); }
		}
		public bool PenaltyStopper {
			get { return GetBinary(6,mode); }
			set { SetBinary(6,mode,value); }
		}
		/// <summary>GK Outside the Box (PES6/PS2 Locations: [85,0,1] / [52,0,1])</summary>
		public bool Stopper1on1 {
			get { return GetBinary(7,mode); }
			set { SetBinary(7,mode,value); }
		}
		public bool LongThrow {
			// Uses the same mode-dependent bit choice as the other direct flags, at location 104.
			get { return mode ? Boolean(GetValue(104,15,1)) : Boolean(GetValue(104,8,1)); }
			set {
				if(mode) SetValue(104,15,1,Short(value));
				else SetValue(104,8,1,Short(value));
			}
		}
		#endregion
	}
}
