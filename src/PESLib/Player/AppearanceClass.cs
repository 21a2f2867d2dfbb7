using System;
using System.Drawing;
using System.ComponentModel;

namespace PESLib.Player
{
	/// <summary>
	/// Groups the facial feature editors. Each nested class reads and writes its own fields through
	/// the Main accessors.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never),Browsable(false)]
	public sealed class AppearanceClass: Main
	{
		#region Classes
		#region BaseClass
		[EditorBrowsable(EditorBrowsableState.Never),Browsable(false)]
		public class BaseClass: Main {
			#region Constructors
			public BaseClass():base() { }
			#endregion

			#region Properties
			/// <summary>
			/// Stored zero-based and shown one-based. Stored 0 reads as 1, and a set of 6 stores 5.
			/// The setter passes values through FixValue with bounds 1 and 6 before subtracting.
			/// </summary>
			public int SkinColor {
				get { return GetValue(162,10,7) + 1; }
				set { SetValue(162,10,7,FixValue(value,1,6) - 1); }
			}

			/// <summary>
			/// Same one-based shift as SkinColor, with setter bounds 1 to 5 while the field mask is
			/// 7.
			/// </summary>
			public int SkinTexture {
				get { return GetValue(149,13,7) + 1; }
				set { SetValue(149,13,7,FixValue(value,1,5) - 1); }
			}

			/// <summary>
			/// One-based like SkinColor. The setter bounds of 1 to 7 make the highest stored value
			/// 6 inside the 7 mask.
			/// </summary>
			public int WrinkleTexture {
				get { return GetValue(150,13,7) + 1; }
				set { SetValue(150,13,7,FixValue(value,1,7) - 1); }
			}

			/// <summary>
			/// Signed offsets from -15 to 15 are kept in a 31-mask field. Mask31 is applied both on
			/// the way in and on the way out, so reads and writes use the same encoding.
			/// </summary>
			public int ProfileY {
				get { return Mask31(GetValue(113,11,31)); }
				set { SetValue(113,11,31,Mask31(FixValue(value,-15,15))); }
			}

			public int ProfileX {
				get { return Mask31(GetValue(115,11,31)); }
				set { SetValue(115,11,31,Mask31(FixValue(value,-15,15))); }
			}

			/// <summary>
			/// Head dimensions use a 15-mask field with Mask15, so the range is narrower, -7 to 7,
			/// than the 31-mask sliders.
			/// </summary>
			public int HeadHeight {
				get { return Mask15(GetValue(159,8,15)); }
				set { SetValue(159,8,15,Mask15(FixValue(value,-7,7))); }
			}

			public int HeadWidth {
				get { return Mask15(GetValue(110,12,15)); }
				set { SetValue(110,12,15,Mask15(FixValue(value,-7,7))); }
			}

			public int HeadDepth {
				get { return Mask15(GetValue(159,12,15)); }
				set { SetValue(159,12,15,Mask15(FixValue(value,-7,7))); }
			}

			public int FacePosition {
				get { return Mask31(GetValue(117,8,31)); }
				set { SetValue(117,8,31,Mask31(FixValue(value,-15,15))); }
			}
			#endregion
		}
		#endregion
		#region BrowsClass
		[EditorBrowsable(EditorBrowsableState.Never),Browsable(false)]
		public class BrowsClass: Main {
			#region Constructors
			public BrowsClass():base(){}
			#endregion

			#region Properties
			/// <summary>
			/// One-based selector. Stored 0 reads as 1, with setter bounds 1 to 15 in a 15-mask
			/// field.
			/// </summary>
			public int Eyebrow {
				get { return GetValue(151,12,15) + 1; }
				set { SetValue(151,12,15,FixValue(value,1,15) - 1); }
			}

			public int Angle {
				get { return Mask31(GetValue(120,11,31)); }
				set { SetValue(120,11,31,Mask31(FixValue(value,-15,15))); }
			}

			public int Width {
				get { return Mask31(GetValue(119,5,31)); }
				set { SetValue(119,5,31,Mask31(FixValue(value,-15,15))); }
			}

			public int Height {
				get { return Mask31(GetValue(118,8,31)); }
				set { SetValue(118,8,31,Mask31(FixValue(value,-15,15))); }
			}

			public int Spacing {
				get { return Mask31(GetValue(121,8,31)); }
				set { SetValue(121,8,31,Mask31(FixValue(value,-15,15))); }
			}

			public int Depth {
				get { return Mask31(GetValue(122,8,31)); }
				set { SetValue(122,8,31,Mask31(FixValue(value,-15,15))); }
			}
			#endregion
		}
		#endregion
		#region EyeClass
		[EditorBrowsable(EditorBrowsableState.Never),Browsable(false)]
		public class EyeClass: Main {
			public EyeClass():base() {}

			#region Properties
			/// <summary>
			/// Same one-based shift as Eyebrow, but at a different bit offset of the same location.
			/// </summary>
			public int Eyes {
				get { return GetValue(151,8,15) + 1; }
				set { SetValue(151,8,15,FixValue(value,1,15) - 1); }
			}

			public int ShapeY {
				get { return Mask31(GetValue(129,5,31)); }
				set { SetValue(129,5,31,Mask31(FixValue(value,-15,15))); }
			}

			public int ShapeX {
				get { return Mask31(GetValue(130,8,31)); }
				set { SetValue(130,8,31,Mask31(FixValue(value,-15,15))); }
			}

			public int Angle {
				get { return Mask31(GetValue(128,8,31)); }
				set { SetValue(128,8,31,Mask31(FixValue(value,-15,15))); }
			}

			public int Length {
				get { return Mask31(GetValue(126,8,31)); }
				set { SetValue(126,8,31,Mask31(FixValue(value,-15,15))); }
			}

			public int Width {
				get { return Mask31(GetValue(127,5,31)); }
				set { SetValue(127,5,31,Mask31(FixValue(value,-15,15))); }
			}

			public int Heigth {
				get { return Mask31(GetValue(123,5,31)); }
				set { SetValue(123,5,31,Mask31(FixValue(value,-15,15))); }
			}

			public int Gap {
				get { return Mask31(GetValue(124,8,31)); }
				set { SetValue(124,8,31,Mask31(FixValue(value,-15,15))); }
			}

			public int FacialFeatures {
				get { return Mask31(GetValue(125,5,31)); }
				set { SetValue(125,5,31,Mask31(FixValue(value,-15,15))); }
			}

			public int Pupil {
				get { return Mask31(GetValue(131,5,31)); }
				set { SetValue(131,5,31,Mask31(FixValue(value,-15,15))); }
			}

			/// <summary>
			/// Values above 2 are lowered to 2 before FixValue, so a set of 5 stores 1, which reads
			/// back as 2.
			/// </summary>
			public int Colour1 {
				get { return GetValue(108,14,3) + 1; }
				set {
					if(value > 2) value = 2;
					SetValue(108,14,3,FixValue(value,1,2) - 1);
				}
			}

			/// <summary>
			/// Values above 9 are lowered to 9 first. Stored 0 to 8 read back as 1 to 9.
			/// </summary>
			public int Colour2 {
				get { return GetValue(110,8,15) + 1; }
				set {
					if(value > 9) value = 9;
					SetValue(110,8,15,FixValue(value,1,9) - 1);
				}
			}
			#endregion
		}
		#endregion
		#region EarsClass
		[EditorBrowsable(EditorBrowsableState.Never),Browsable(false)]
		public class EarsClass: Main{
			#region Constructors
			public EarsClass() { }
			#endregion
			#region Properties
			public int ShapeY {
				get { return Mask31(GetValue(161,5,31)); }
				set { SetValue(161,5,31,Mask31(FixValue(value,-15,15))); }
			}

			public int ShapeX {
				get { return Mask31(GetValue(161,10,31)); }
				set { SetValue(161,10,31,Mask31(FixValue(value,-15,15))); }
			}

			public int Length {
				get { return Mask31(GetValue(150,8,31)); }
				set { SetValue(150,8,31,Mask31(FixValue(value,-15,15))); }
			}

			public int Width {
				get { return Mask31(GetValue(152,8,31)); }
				set { SetValue(152,8,31,Mask31(FixValue(value,-15,15))); }
			}

			public int Depth {
				get { return Mask31(GetValue(160,8,31)); }
				set { SetValue(160,8,31,Mask31(FixValue(value,-15,15))); }
			}
			#endregion
		}
		#endregion
		#region NoseClass
		[EditorBrowsable(EditorBrowsableState.Never),Browsable(false)]
		public class NoseClass: Main {
			[EditorBrowsable(EditorBrowsableState.Never),Browsable(false)]
			public class NostrillClass: Main {
				public NostrillClass():base() { }
				#region Properties
				public int ShapeY {
					get { return Mask31(GetValue(140,8,31)); }
					set { SetValue(140,8,31,Mask31(FixValue(value,-15,15))); }
				}

				public int ShapeX {
					get { return Mask31(GetValue(141,5,31)); }
					set { SetValue(141,5,31,Mask31(FixValue(value,-15,15))); }
				}

				public int Length {
					get { return Mask31(GetValue(138,8,31)); }
					set { SetValue(138,8,31,Mask31(FixValue(value,-15,15))); }
				}

				public int Width {
					get { return Mask31(GetValue(139,8,31)); }
					set { SetValue(139,8,31,Mask31(FixValue(value,-15,15))); }
				}
				#endregion
			}
			
			public NoseClass() : base() { }
			#region Fields
			/// <summary>
			/// A single instance is created with the nose editor and shared by every caller that
			/// reads Nose.Nostrill.
			/// </summary>
			public NostrillClass Nostrill = new NostrillClass();
			#endregion
			#region Properties
			public int ShapeY {
				get { return Mask31(GetValue(136,8,31)); }
				set { SetValue(136,8,31,Mask31(FixValue(value,-15,15))); }
			}

			public int ShapeX {
				get { return Mask31(GetValue(137,5,31)); }
				set { SetValue(137,5,31,Mask31(FixValue(value,-15,15))); }
			}

			public int Length {
				get { return Mask31(GetValue(132,8,31)); }
				set { SetValue(132,8,31,Mask31(FixValue(value,-15,15))); }
			}

			public int Width {
				get { return Mask31(GetValue(133,5,31)); }
				set { SetValue(133,5,31,Mask31(FixValue(value,-15,15))); }
			}

			public int Size {
				get { return Mask31(GetValue(134,8,31)); }
				set { SetValue(134,8,31,Mask31(FixValue(value,-15,15))); }
			}

			public int Tip {
				get { return Mask31(GetValue(135,5,31)); }
				set { SetValue(135,5,31,Mask31(FixValue(value,-15,15))); }
			}
			#endregion
		}
		#endregion
		#region MouthClass
		[EditorBrowsable(EditorBrowsableState.Never),Browsable(false)]
		public class MouthClass: Main {
			public MouthClass():base() { }
			#region Properties
			/// <summary>
			/// One-based type. The setter bounds stop at 5 while the 7 mask could hold more.
			/// </summary>
			public int MouthType {
				get { return GetValue(153,12,7) + 1; }
				set { SetValue(153,12,7,FixValue(value,1,5) - 1); }
			}

			public int ShapeY {
				get { return Mask31(GetValue(146,8,31)); }
				set { SetValue(146,8,31,Mask31(FixValue(value,-15,15))); }
			}

			public int ShapeX {
				get { return Mask31(GetValue(147,5,31)); }
				set { SetValue(147,5,31,Mask31(FixValue(value,-15,15))); }
			}

			public int Width {
				get { return Mask31(GetValue(141,10,31)); }
				set { SetValue(141,10,31,Mask31(FixValue(value,-15,15))); }
			}

			public int Position {
				get { return Mask31(GetValue(142,8,31)); }
				set { SetValue(142,8,31,Mask31(FixValue(value,-15,15))); }
			}

			public int Depth {
				get { return Mask31(GetValue(143,5,31)); }
				set { SetValue(143,5,31,Mask31(FixValue(value,-15,15))); }
			}

			public int UpperLip {
				get { return Mask31(GetValue(143,10,31)); }
				set { SetValue(143,10,31,Mask31(FixValue(value,-15,15))); }
			}

			public int LowerLip {
				get { return Mask31(GetValue(144,8,31)); }
				set { SetValue(144,8,31,Mask31(FixValue(value,-15,15))); }
			}

			public int LipOverlap {
				get { return Mask31(GetValue(145,10,31)); }
				set { SetValue(145,10,31,Mask31(FixValue(value,-15,15))); }
			}

			public int LipProtrusion {
				get { return Mask31(GetValue(145,5,31)); }
				set { SetValue(145,5,31,Mask31(FixValue(value,-15,15))); }
			}
			#endregion
		}
		#endregion
		#region JawClass
		[EditorBrowsable(EditorBrowsableState.Never),Browsable(false)]
		public class JawClass: Main {
			public JawClass():base() { }
			#region Properties
			public int Length {
				get { return Mask31(GetValue(147,10,31)); }
				set { SetValue(147,10,31,Mask31(FixValue(value,-15,15))); }
			}

			public int Width {
				get { return Mask31(GetValue(148,8,31)); }
				set { SetValue(148,8,31,Mask31(FixValue(value,-15,15))); }
			}

			public int Depth {
				get { return Mask31(GetValue(149,8,31)); }
				set { SetValue(149,8,31,Mask31(FixValue(value,-15,15))); }
			}
			#endregion
		}
		#endregion
		#region BeardClass
		[EditorBrowsable(EditorBrowsableState.Never),Browsable(false)]
		public class BeardClass: Main {
			#region Constructions
			public BeardClass():base() { }
			#endregion
			#region Properties
			/// <summary>Beard Types. Default type: 0</summary>
			public int BeardType {
				get { return GetValue(116,8,127); }
				set { SetValue(116,8,127,FixValue(value,0,116)); }
			}
			/// <summary>Beard RGB Colour. Value Range: [0-255 each]</summary>
			public Color RGB {
				// Alpha is always 255, so transparency is never read from the record. Each channel
				// has its own location.
				get { return Color.FromArgb(255,GetValue(127,8,255),GetValue(129,8,255),GetValue(131,8,255)); }
				set {
					SetValue(127,8,255,value.R);
					SetValue(129,8,255,value.G);
					SetValue(131,8,255,value.B);
				}
			}
			/// <summary>Beard RGB Numeric Colour. Value Range: [0-16777215]</summary>
			public int NumericRGB {
				// Packs the channels as 0xRRGGBB. For example, R=18, G=52 and B=86 give 0x123456,
				// which is 1193046.
				get { return (GetValue(127,8,255) << 16) + (GetValue(129,8,255) << 8) + GetValue(131,8,255); }
				set {
					// Any bits above bit 23 are dropped by the shifts and the 255 masks, so only
					// the low 24 bits are stored.
					SetValue(127,8,255,(value >> 16) & 255); // R
					SetValue(129,8,255,(value >> 8) & 255); // G
					SetValue(131,8,255,value & 255); // B
				}
			}
			#endregion
		}
		#endregion
		#endregion
		#region Constructors
		/// <summary>
		/// Internal, so only code inside the library can create one. Player creates one per record.
		/// </summary>
		internal AppearanceClass():base() { }
		#endregion
		#region Fields
		/// <summary>
		/// Each editor is its own instance created together with this object.
		/// </summary>
		public BaseClass Base = new BaseClass();
		public BrowsClass Brows = new BrowsClass();
		public EyeClass Eyes = new EyeClass();
		public EarsClass Ears = new EarsClass();
		public NoseClass Nose = new NoseClass();
		public MouthClass Mouth = new MouthClass();
		public JawClass Jaw = new JawClass();
		public BeardClass Beard = new BeardClass();

		#endregion
		#region Properties
		/// <summary>Face Mode. Possible values: Default,Special,Scan,Build</summary>
		public string FaceMode {
			get {
				// Checked in order Special, Scan, Build. When more than one flag is set, the
				// earliest one in that order is reported.
				if(Boolean(GetValue(111,12,1))) return "Special";
				if(Boolean(GetValue(111,13,1))) return "Scan";
				if(Boolean(GetValue(162,13,1))) return "Build";
				else return "Default";
			}
			set {
				// Matching ignores case. A string that matches none of the four names changes
				// nothing.
				if(value.ToLower().Equals("special")) SetValue(111,12,1,1);
				if(value.ToLower().Equals("scan")) {
					SetValue(111,12,1,0);
					SetValue(111,13,1,1);
				}
				if(value.ToLower().Equals("build")) {
					SetValue(111,12,1,0);
					SetValue(111,13,1,0);
					SetValue(162,13,1,1);
				}
				if(value.ToLower().Equals("default")) {
					SetValue(111,12,1,0);
					SetValue(111,13,1,0);
					SetValue(162,13,1,0);
				}
			}
		}
		public int FaceSlot {
			// The slot location depends on FaceMode, so set the mode before the slot. In Scan
			// mode, stored 0 reads as 1. In any other mode, stored 0 reads as 1408, and 1500 is
			// stored as 92.
			get { return this.FaceMode.Equals("Scan") ? GetValue(114,8,15) + 1 : GetValue(115,0,65535) + 1408; }
			set {
				if(this.FaceMode.Equals("Scan")) SetValue(114,8,15,value - 1);
				else SetValue(115,0,65535,(value - 1408));
			}
		}
		public bool hasLinkedFace {
			// Reads the same bit that FaceMode reports as Special.
			get { return(Boolean(GetValue(111,12,1))); }
		}
		public bool hasLinkedHair {
			get { return(Boolean(GetValue(111,14,1))); }
		}
		public int HairSlot {
			// Stored as an offset from 4449, so stored 0 reads as 4449, and setting 4500 stores
			// 51.
			get { return GetValue(113,0,65535) + 4449; }
			set { SetValue(113,0,65535,(value - 4449)); }
		}
		#endregion
	}
}
