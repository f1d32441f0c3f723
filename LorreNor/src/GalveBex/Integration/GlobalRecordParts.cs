/*
 * Two fixed-size value types that together make up a record identifier: an 8-byte type part and a
 * 16-byte data part. The type part overlays one long with its provider key, record kind and type
 * code, and the data part holds two longs filled from ints, longs, a decimal, a GUID or a 38-digit
 * number by copying their bytes. Byte conversion goes through BitConverter, so byte order follows
 * the machine's endianness. The internal writers put hex or GUID text into a caller-supplied char
 * buffer and return the next free index, and Mix folds the parts into four hash bytes.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;

namespace GalveBex.Integration
{
	/// <summary>
	/// Type part of a <see cref="GlobalRecordId"/> (8 bytes): provider key, record kind, type code of the data part and a
	/// reserved byte. Text form "D": PPPPPPPP-KKKK-TT-RR (hex).
	/// </summary>
	[Serializable]
	[StructLayout(LayoutKind.Explicit, Pack = 1, Size = 8)]
	public struct GlobalRecordType
	{
		/// <summary>How the data part is read.</summary>
		public enum PredefinedType : byte { Null = 0, Int32 = 1, Int64 = 2, Decimal = 3, Number38 = 4, Guid = 5, Int4X32 = 6, Int2X64 = 7 }

		/// <summary>
		/// Explicit layout: lp spans all 8 bytes, providerKey bytes 0–3, recordKind bytes 4–5 and
		/// typeCode byte 6; the reserved byte 7 is reachable only through lp.
		/// </summary>
		[FieldOffset(0)] private readonly long lp;
		[FieldOffset(0)] private readonly int providerKey;
		[FieldOffset(4)] private readonly short recordKind;
		[FieldOffset(6)] private readonly byte typeCode;

		/// <summary>
		/// A struct constructor must assign every field; lp is assigned last, so its value
		/// overwrites the zeroed overlapping fields.
		/// </summary>
		public GlobalRecordType(long lp) { providerKey = 0; recordKind = 0; typeCode = 0; this.lp = lp; }
		public GlobalRecordType(byte[] buffer) : this(buffer, 0) { }
		/// <summary>
		/// BitConverter.ToInt64 throws when fewer than 8 bytes follow the offset.
		/// </summary>
		public GlobalRecordType(byte[] buffer, int offset) : this(BitConverter.ToInt64(buffer, offset)) { }
		public GlobalRecordType(int providerKey, short recordKind, byte typeCode)
		{
			// Clears all 8 bytes first, so the reserved byte is 0 before the overlapping fields
			// are written over bytes 0–6.
			lp = 0;
			this.providerKey = providerKey; this.recordKind = recordKind; this.typeCode = typeCode;
		}

		public int ProviderKey { get { return providerKey; } }
		public short RecordKind { get { return recordKind; } }
		public byte TypeCode { get { return typeCode; } }

		public static void ToBytes(GlobalRecordType grt, byte[] buffer, int offset)
		{
			Buffer.BlockCopy(BitConverter.GetBytes(grt.lp), 0, buffer, offset, 8);
		}
		/// <summary>
		/// Compares all 8 bytes, the reserved byte included.
		/// </summary>
		public static bool Equals(GlobalRecordType left, GlobalRecordType right) { return left.lp == right.lp; }
		internal static void FillHashBytes(GlobalRecordType grt, ref byte p0, ref byte p1, ref byte p2, ref byte p3)
		{
			GlobalRecordData.Mix(grt.lp, ref p0, ref p1, ref p2, ref p3);
		}
		/// <summary>16 hex digits of the 8 bytes in memory order; returns the index after them.</summary>
		internal static unsafe int ToHexStringInternal(char* chars, int index, GlobalRecordType grt)
		{
			// Memory order differs from the "D" and "N" forms: on a little-endian machine provider
			// key 1 gives "01000000…" here but "00000001" in ToStringInternal.
			return GlobalRecordData.WriteHex(chars, index, BitConverter.GetBytes(grt.lp), 0, 8);
		}
		internal static unsafe int ToStringInternalN(char* chars, int index, GlobalRecordType grt)
		{
			return ToStringInternal(chars, index, grt, false);
		}
		internal static unsafe int ToStringInternalD(char* chars, int index, GlobalRecordType grt)
		{
			return ToStringInternal(chars, index, grt, true);
		}
		private static unsafe int ToStringInternal(char* chars, int index, GlobalRecordType grt, bool dashes)
		{
			// The casts give two's-complement digits for negatives, e.g. recordKind -1 writes
			// "ffff"; the buffer needs 19 chars with dashes, 16 without.
			index = GlobalRecordData.WriteHexNumber(chars, index, (uint)grt.providerKey, 8);
			if (dashes) chars[index++] = '-';
			index = GlobalRecordData.WriteHexNumber(chars, index, (ushort)grt.recordKind, 4);
			if (dashes) chars[index++] = '-';
			index = GlobalRecordData.WriteHexNumber(chars, index, grt.typeCode, 2);
			if (dashes) chars[index++] = '-';
			// The top byte of lp is the reserved byte 7 on a little-endian machine.
			return GlobalRecordData.WriteHexNumber(chars, index, (byte)(grt.lp >> 56), 2);
		}
	}

	/// <summary>Data part of a <see cref="GlobalRecordId"/> (16 bytes), read by the type code of the type part.</summary>
	[Serializable]
	[StructLayout(LayoutKind.Explicit, Pack = 1, Size = 16)]
	public struct GlobalRecordData
	{
		/// <summary>
		/// 10^38, the first value with 39 digits.
		/// </summary>
		private static readonly BigInteger Number38Limit = BigInteger.Pow(10, 38);
		private const string HexDigits = "0123456789abcdef";

		[FieldOffset(0)] private readonly long lp1;
		[FieldOffset(8)] private readonly long lp2;

		public GlobalRecordData(long lp1, long lp2) { this.lp1 = lp1; this.lp2 = lp2; }

		public long Lp1 { get { return lp1; } }
		public long Lp2 { get { return lp2; } }

		public static GlobalRecordData FromBytes(byte[] buffer, int offset)
		{
			return new GlobalRecordData(BitConverter.ToInt64(buffer, offset), BitConverter.ToInt64(buffer, offset + 8));
		}
		public static GlobalRecordData FromInt32(int value) { return new GlobalRecordData(value, 0); }
		public static GlobalRecordData FromInt64(long value) { return new GlobalRecordData(value, 0); }
		public static GlobalRecordData FromInt2X64(long l1, long l2) { return new GlobalRecordData(l1, l2); }
		public static GlobalRecordData FromInt4X32(int i1, int i2, int i3, int i4)
		{
			// The uint cast stops sign extension: i1 = -1, i2 = 0 gives lp1 = 0x00000000FFFFFFFF,
			// whereas without it the result would be -1.
			return new GlobalRecordData((uint)i1 | (long)i2 << 32, (uint)i3 | (long)i4 << 32);
		}
		public static GlobalRecordData FromDecimal(decimal value)
		{
			// GetBits returns the low, middle and high 32 bits and the flags word; ToDecimal
			// reassembles them in the same order.
			int[] bits = decimal.GetBits(value);
			return FromInt4X32(bits[0], bits[1], bits[2], bits[3]);
		}
		/// <summary>
		/// Uses the GUID's own byte order, which ToGuid reverses through new Guid(byte[]).
		/// </summary>
		public static GlobalRecordData FromGuid(Guid value) { return FromBytes(value.ToByteArray(), 0); }
		public static GlobalRecordData FromGuidBytes(byte[] buffer) { return FromGuidBytes(buffer, 0); }
		public static GlobalRecordData FromGuidBytes(byte[] buffer, int offset)
		{
			if (buffer == null) throw new ArgumentNullException("buffer");
			// At least 16 bytes must follow the offset.
			if (buffer.Length - offset < 16) throw new ArgumentException("Длина массива с учетом смещения должна быть не менее: 16", "buffer");
			return FromBytes(buffer, offset);
		}
		/// <summary>A decimal integer of up to 38 digits, kept as a 128-bit two's-complement number.</summary>
		public static GlobalRecordData FromNumber38(string value)
		{
			if (value == null) throw new ArgumentNullException("value");
			// Only a leading sign is allowed: "-12" parses, while " 12", "1,000" or "1.5" throw
			// FormatException.
			BigInteger n = BigInteger.Parse(value, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture);
			// Absolute value must stay below 10^38, so 38 nines pass and 39 digits throw.
			if (BigInteger.Abs(n) >= Number38Limit) throw new OverflowException("Число \"" + value + "\" содержит больше 38 цифр.");
			byte[] bytes = new byte[16];
			// ToByteArray gives the minimal little-endian two's-complement bytes; 10^38 − 1 is
			// below 2^127, so at most 16 bytes.
			byte[] raw = n.ToByteArray();
			Buffer.BlockCopy(raw, 0, bytes, 0, raw.Length);
			// Sign-extends negatives: -1 gives raw {0xFF} and all 16 bytes become 0xFF; positives
			// keep the array's zero fill.
			if (n.Sign < 0) for (int i = raw.Length; i < 16; i++) bytes[i] = 0xFF;
			return FromBytes(bytes, 0);
		}

		/// <summary>
		/// Keeps only the low 32 bits of lp1.
		/// </summary>
		public static int ToInt32(GlobalRecordData grd) { return (int)grd.lp1; }
		public static long ToInt64(GlobalRecordData grd) { return grd.lp1; }
		public static decimal ToDecimal(GlobalRecordData grd)
		{
			// Rebuilds the decimal from the four ints; the decimal constructor rejects a flags
			// word that is not a valid decimal.
			return new decimal(new[] { (int)grd.lp1, (int)(grd.lp1 >> 32), (int)grd.lp2, (int)(grd.lp2 >> 32) });
		}
		public static Guid ToGuid(GlobalRecordData grd) { return new Guid(GetBytes(grd)); }
		/// <summary>
		/// Reads all 16 bytes as two's complement, so the sign set by FromNumber38 comes back.
		/// </summary>
		public static string ToNumber38(GlobalRecordData grd) { return new BigInteger(GetBytes(grd)).ToString(System.Globalization.CultureInfo.InvariantCulture); }
		public static string ToGuidString(GlobalRecordData grd) { return ToGuid(grd).ToString("D"); }
		public static string ToGuidString(GlobalRecordData grd, string format) { return ToGuid(grd).ToString(format); }
		public static unsafe string ToHexString(GlobalRecordData grd)
		{
			string s = new string('\0', 32);
			// Fills the new 32-char string in place, two hex digits per byte.
			fixed (char* chars = s) ToHexStringInternal(chars, 0, grd);
			return s;
		}
		public static void ToBytes(GlobalRecordData grd, byte[] buffer, int offset) { Buffer.BlockCopy(GetBytes(grd), 0, buffer, offset, 16); }
		public static void ToLongs(GlobalRecordData grd, out long l1, out long l2) { l1 = grd.lp1; l2 = grd.lp2; }
		public static bool Equals(GlobalRecordData left, GlobalRecordData right) { return left.lp1 == right.lp1 && left.lp2 == right.lp2; }

		internal static void FillHashBytes(GlobalRecordData grd, ref byte p0, ref byte p1, ref byte p2, ref byte p3)
		{
			Mix(grd.lp1, ref p0, ref p1, ref p2, ref p3);
			// lp1 is folded before lp2, so the result depends on their order as well as their
			// bytes.
			Mix(grd.lp2, ref p0, ref p1, ref p2, ref p3);
		}
		internal static unsafe int ToHexStringInternal(char* chars, int index, GlobalRecordData grd) { return WriteHex(chars, index, GetBytes(grd), 0, 16); }
		internal static unsafe int ToGuidStringInternalD(char* chars, int index, GlobalRecordData grd) { return WriteString(chars, index, ToGuid(grd).ToString("D")); }
		internal static unsafe int ToGuidStringInternalN(char* chars, int index, GlobalRecordData grd) { return WriteString(chars, index, ToGuid(grd).ToString("N")); }

		private static byte[] GetBytes(GlobalRecordData grd)
		{
			var bytes = new byte[16];
			Buffer.BlockCopy(BitConverter.GetBytes(grd.lp1), 0, bytes, 0, 8);
			Buffer.BlockCopy(BitConverter.GetBytes(grd.lp2), 0, bytes, 8, 8);
			return bytes;
		}
		/// <summary>Folds the 8 bytes of <paramref name="value"/> into the four hash bytes.</summary>
		internal static void Mix(long value, ref byte p0, ref byte p1, ref byte p2, ref byte p3)
		{
			// Each hash byte is multiplied by 31 modulo 256 and gets one value byte: p0 takes
			// bytes 0 and 4, p3 bytes 3 and 7. From zeros with value 1, p0 becomes 1 and then 1·31
			// + 0 = 31.
			p0 = (byte)(p0 * 31 + (byte)value);
			p1 = (byte)(p1 * 31 + (byte)(value >> 8));
			p2 = (byte)(p2 * 31 + (byte)(value >> 16));
			p3 = (byte)(p3 * 31 + (byte)(value >> 24));
			p0 = (byte)(p0 * 31 + (byte)(value >> 32));
			p1 = (byte)(p1 * 31 + (byte)(value >> 40));
			p2 = (byte)(p2 * 31 + (byte)(value >> 48));
			p3 = (byte)(p3 * 31 + (byte)(value >> 56));
		}
		internal static unsafe int WriteHex(char* chars, int index, byte[] bytes, int offset, int count)
		{
			for (int i = offset; i < offset + count; i++)
			{
				// High nibble first, so byte 0x1A writes "1a".
				chars[index++] = HexDigits[bytes[i] >> 4];
				chars[index++] = HexDigits[bytes[i] & 0xF];
			}
			return index;
		}
		internal static unsafe int WriteHexNumber(char* chars, int index, uint value, int digits)
		{
			// Digits from the most significant: value 0x1A with 2 digits gives "1a"; bits above
			// digits·4 are not written.
			for (int shift = (digits - 1) * 4; shift >= 0; shift -= 4) chars[index++] = HexDigits[(int)(value >> shift) & 0xF];
			return index;
		}
		private static unsafe int WriteString(char* chars, int index, string text)
		{
			// Copies the text as is and returns the index after it.
			foreach (char c in text) chars[index++] = c;
			return index;
		}
	}
}
