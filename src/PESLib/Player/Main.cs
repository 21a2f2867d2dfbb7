/*
 * Reads and writes bit fields in one player record held in the shared static `player` buffer.
 * Fields sit in 16-bit words that are taken either as little-endian (high byte at `offset`, low
 * byte at `offset - 1`) or as big-endian (`offset`, then `offset + 1`), then cut out with a shift
 * and a mask. Single flags are bits of byte 102. Because `player` starts null, it must be assigned
 * before any accessor runs.
 */
using System;

namespace PESLib.Player
{
	/// <summary>
	/// This component is used internally and
	/// is not to be used in other applications.
	/// </summary>
	[System.ComponentModel.Browsable(false),
	System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class Main : IDisposable
	{
		#region Variable
		internal readonly int nameSize = 46;
		internal readonly int shirtSize = 16;
		/// <summary>
		/// Static, so one flag is shared by every instance.
		/// </summary>
		private static bool disposed = false;
		internal enum injury
		{
			C,
			B,
			A
		}
		internal enum pos
		{
			GK,
			SWP = 2,
			CB,
			SB,
			DMF,
			WB,
			CMF,
			SMF,
			AMF,
			WF,
			SS,
			CF
		}
		internal enum fav
		{
			Right,
			Left,
			Both
		}
		internal enum side
		{
			Right,
			Left
		}

		#region PES2008
		internal static byte[] player = null;
		internal static bool mode = true;
		#endregion
		#endregion
		internal Main()
		{
		}
		~Main()
		{
			Dispose(false);
		}
		/// <summary>
		/// Converts between signed -16..15 and a stored 5-bit 0..31 in either direction; for
		/// example 20 gives -12, and -12 gives 20.
		/// </summary>
		internal int Mask31(int n)
		{
			if (n < 0) return checked(n + 32);
			if (n > 15) return checked(n - 32);
			return n;
		}
		/// <summary>
		/// Same as Mask31 for 4 bits, -8..7 against 0..15; for example 12 gives -4.
		/// </summary>
		internal int Mask15(int n)
		{
			if (n < 0) return checked(n + 16);
			if (n > 7) return checked(n - 16);
			return n;
		}
		internal int GetValue(int offset, int shift, int mask)
		{
			// With 0x34 at offset-1 and 0x12 at offset the word is 0x1234; shift 4 with mask 0xF
			// then yields 3.
			return ((player[offset] << 8 | player[offset - 1]) >> shift) & mask;
		}
		internal int GetValue2(int offset, int shift, int mask)
		{
			return ((player[offset] << 8 | player[offset + 1]) >> shift) & mask;
		}
		internal void SetValue(int offset, int shift, int mask, int value)
		{
			uint b = (uint)(player[offset] << 8 | player[offset - 1]);
			// Clears only this field's bits, keeping the rest of the word; value is shifted in
			// unmasked, so it must already fit the mask.
			b &= (uint)(0xFFFF & ~(mask << shift));
			value <<= shift;
			value = (int)b | value;
			player[offset - 1] = BitConverter.GetBytes(value & 0xFF)[0];
			player[offset] = BitConverter.GetBytes(((uint)value) >> 8)[0];
		}
		internal void SetValue2(int offset, int shift, int mask, int value)
		{
			uint b = (uint)(player[offset] << 8 | player[offset + 1]);
			b &= (uint)(0xFFFF & ~(mask << shift));
			value <<= shift;
			value = (int)b | value;
			player[offset + 1] = BitConverter.GetBytes(value & 0xFF)[0];
			player[offset] = BitConverter.GetBytes(((uint)value) >> 8)[0];
		}
		internal bool GetBinary(int idx, bool reverse)
		{
			// Without reverse, index 0 is bit 7; with reverse, index 0 is bit 0.
			char[] f = Convert.ToString(player[102], 2).PadLeft(8, '0').ToCharArray();
			if (reverse)
			{
				Array.Reverse(f);
			}
			return Convert.ToBoolean(Convert.ToInt16(f[idx].ToString()));
		}
		internal void SetBinary(int idx, bool reverse, bool value)
		{
			string[] f = ToStringArray(Convert.ToString(player[102], 2).PadLeft(8, '0'));
			int b = 0;
			if (reverse)
			{
				Array.Reverse(f);
			}
			f[idx] = Convert.ToInt16(value).ToString();
			for (int i = 0; i < 8; i++)
			{
				// Weights each digit to match the orientation used for idx, so the other bits
				// return unchanged.
				b += Convert.ToInt16(f[i]) << (reverse ? i : 7 - i);
			}
			player[102] = Convert.ToByte(b);
		}
		internal string[] ToStringArray(string value)
		{
			string[] o = new string[value.Length];
			for (int idx = 0; idx < o.Length; idx++)
			{
				o[idx] = value[idx].ToString();
			}
			return o;
		}
		internal bool Boolean(int n)
		{
			return Convert.ToBoolean(n);
		}
		internal bool Boolean(uint n)
		{
			return Convert.ToBoolean(n);
		}
		internal short Short(bool value)
		{
			return Convert.ToInt16(value);
		}
		/// <summary>
		/// Clamps into min..max; for example FixValue(120, 1, 99) returns 99.
		/// </summary>
		internal int FixValue(int v, int min, int max)
		{
			if (v < min)
			{
				return min;
			}
			if (v > max)
			{
				return max;
			}
			return v;
		}
		public void Dispose()
		{
			Dispose(true);

			GC.SuppressFinalize(this);
		}
		protected void Dispose(bool disposing)
		{
			if (disposed) return;

			disposed = true;
		}
	}
}
