using System; using System.Text;

namespace GalveBex.Integration {

	/// <summary>
	/// Глобальный (пространственно-временной) идентификатор объекта (записи), описываемый с помщью 
	/// <see cref="GlobalRecordType"/> и <see cref="GlobalRecordData"/>.
	/// </summary>
	[System.Serializable]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Pack = 1, Size = 24)]
	[System.Diagnostics.DebuggerDisplay("P: {ProviderKey}, K: {RecordKind}, T:{TypeCode}, {Id}")]
	public struct GlobalRecordId: System.IEquatable<GlobalRecordId>, System.Runtime.Serialization.ISerializable {

		/// <summary>
		/// Default value: all 24 bytes are zero.
		/// </summary>
		internal static readonly GlobalRecordId Empty;

		/// <summary>
		/// Размер глобального идентификатора.
		/// </summary>
		public const int Size = 24;

		/// <summary>
		/// lpt overlaps recordType at offset 0, so the first 8 bytes can be read as one long.
		/// </summary>
		[System.Runtime.InteropServices.FieldOffset(0)]
		private readonly long lpt;

		[System.Runtime.InteropServices.FieldOffset(0)]
		private readonly GlobalRecordType recordType;

		/// <summary>
		/// The data part fills bytes 8 to 23, giving the 24-byte layout.
		/// </summary>
		[System.Runtime.InteropServices.FieldOffset(8)]
		private readonly GlobalRecordData recordData;

		// конструкторы

		private GlobalRecordId(long lp0, long lp1, long lp2) {
			// lpt is assigned first because the struct must be fully initialised; the recordType
			// write that follows overwrites the same bytes.
			this.lpt = 0;
			this.recordType = new GlobalRecordType(lp0);
			this.recordData = new GlobalRecordData(lp1, lp2);
		}

		private GlobalRecordId(GlobalRecordType grt, GlobalRecordData grd) {
			this.lpt = 0;
			this.recordType = grt;
			this.recordData = grd;
		}

		/// <summary>
		/// Rebuilds the struct from the three longs written by GetObjectData under the keys l0, l1
		/// and l2.
		/// </summary>
		private GlobalRecordId(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
			long lpGrt = info.GetInt64("l0");
			long lpGrci = info.GetInt64("l1");
			long lpGrt2 = info.GetInt64("l2");
			this.lpt = 0;
			this.recordType = new GlobalRecordType(lpGrt);
			this.recordData = new GlobalRecordData(lpGrci, lpGrt2);
		}

		// фабрики

		/// <summary>
		/// Инициализирует структуру из блок байтов. Не выполняет проверки правильности.
		/// </summary>
		public static GlobalRecordId FromBytes(byte[] buffer) {
			if (buffer == null)
				throw new System.ArgumentNullException("buffer");

			// Only a minimum length is required; bytes after the first 24 are ignored.
			if (GlobalRecordId.Size > buffer.Length)
				throw new System.ArgumentException("Длина массива данных должна быть больше или равна: " + GlobalRecordId.Size, "buffer");

			GlobalRecordType grt = new GlobalRecordType(buffer);
			GlobalRecordData grci = GlobalRecordData.FromBytes(buffer, 8);
			return new GlobalRecordId(grt, grci);
		}

		/// <summary>
		/// Инициализирует структуру из блок байтов. Не выполняет проверки правильности.
		/// </summary>
		public static GlobalRecordId FromBytes(byte[] buffer, int offset) {
			if (buffer == null)
				throw new System.ArgumentNullException("buffer");

			// The check covers offset plus 24. For example, offset 8 needs a buffer of at least 32
			// bytes.
			if (offset + GlobalRecordId.Size > buffer.Length)
				throw new System.ArgumentException("Длина массива данных должна быть больше или равна: " + (GlobalRecordId.Size + offset), "buffer");

			// The type part takes bytes offset to offset+7, and the data part takes offset+8 to
			// offset+23.
			GlobalRecordType grt = new GlobalRecordType(buffer, offset);
			GlobalRecordData grci = GlobalRecordData.FromBytes(buffer, offset + 8);
			return new GlobalRecordId(grt, grci);
		}

		/// <summary>
		/// Инициализирует структуру с использованием указанных значений.
		/// Не выполняет проверки правильности.
		/// </summary>
		public static GlobalRecordId FromLongs(long l0, long l1, long l2) {
			return new GlobalRecordId(l0, l1, l2);
		}

		/// <summary>
		/// Инициализирует структуру с использованием указанных значений.
		/// Выполняет проверку правильности.
		/// </summary>
		public static GlobalRecordId FromDecimal(int providerKey, short recordKind, decimal value) {
			GlobalRecordType grt = new GlobalRecordType(providerKey, recordKind, (byte) GlobalRecordType.PredefinedType.Decimal);
			GlobalRecordData grci = GlobalRecordData.FromDecimal(value);
			return new GlobalRecordId(grt, grci);
		}

		/// <summary>
		/// Инициализирует структуру с использованием указанных значений.
		/// Выполняет проверку правильности.
		/// </summary>
		public static GlobalRecordId FromInt32(int providerKey, short recordKind, int value) {
			GlobalRecordType grt = new GlobalRecordType(providerKey, recordKind, (byte) GlobalRecordType.PredefinedType.Int32);
			GlobalRecordData grci = GlobalRecordData.FromInt32(value);
			return new GlobalRecordId(grt, grci);
		}

		/// <summary>
		/// Инициализирует структуру с использованием указанных значений.
		/// Выполняет проверку правильности.
		/// </summary>
		public static GlobalRecordId FromInt4X32(int providerKey, short recordKind, int i1, int i2, int i3, int i4) {
			GlobalRecordType grt = new GlobalRecordType(providerKey, recordKind, (byte) GlobalRecordType.PredefinedType.Int4X32);
			GlobalRecordData grci = GlobalRecordData.FromInt4X32(i1, i2, i3, i4);
			return new GlobalRecordId(grt, grci);
		}

		/// <summary>
		/// Инициализирует структуру с использованием указанных значений.
		/// Выполняет проверку правильности.
		/// </summary>
		public static GlobalRecordId FromInt64(int providerKey, short recordKind, long value) {
			GlobalRecordType grt = new GlobalRecordType(providerKey, recordKind, (byte) GlobalRecordType.PredefinedType.Int64);
			GlobalRecordData grci = GlobalRecordData.FromInt64(value);
			return new GlobalRecordId(grt, grci);
		}

		/// <summary>
		/// Инициализирует структуру с использованием указанных значений.
		/// Выполняет проверку правильности.
		/// </summary>
		public static GlobalRecordId FromInt2X64(int providerKey, short recordKind, long l1, long l2) {
			GlobalRecordType grt = new GlobalRecordType(providerKey, recordKind, (byte) GlobalRecordType.PredefinedType.Int2X64);
			GlobalRecordData grci = GlobalRecordData.FromInt2X64(l1, l2);
			return new GlobalRecordId(grt, grci);
		}

		/// <summary>
		/// Инициализирует структуру с использованием указанных значений.
		/// Выполняет проверку правильности.
		/// </summary>
		public static GlobalRecordId FromGuid(int providerKey, short recordKind, System.Guid guidId) {
			GlobalRecordType grt = new GlobalRecordType(providerKey, recordKind, (byte) GlobalRecordType.PredefinedType.Guid);
			GlobalRecordData grci = GlobalRecordData.FromGuid(guidId);
			return new GlobalRecordId(grt, grci);
		}

		internal static GlobalRecordId FromGuid(GlobalRecordType recordType, System.Guid guidId) {
			GlobalRecordData grci = GlobalRecordData.FromGuid(guidId);
			return new GlobalRecordId(recordType, grci);
		}

		/// <summary>
		/// Инициализирует структуру с использованием указанных значений.
		/// Выполняет проверку правильности.
		/// </summary>
		public static GlobalRecordId FromGuidBytes(int providerKey, short recordKind, byte[] buffer) {
			GlobalRecordType grt = new GlobalRecordType(providerKey, recordKind, (byte) GlobalRecordType.PredefinedType.Guid);
			GlobalRecordData grci = GlobalRecordData.FromGuidBytes(buffer);
			return new GlobalRecordId(grt, grci);
		}

		/// <summary>
		/// Инициализирует структуру с использованием указанных значений.
		/// Выполняет проверку правильности.
		/// </summary>
		public static GlobalRecordId FromGuidBytes(int providerKey, short recordKind, byte[] buffer, int offset) {
			GlobalRecordType grt = new GlobalRecordType(providerKey, recordKind, (byte) GlobalRecordType.PredefinedType.Guid);
			GlobalRecordData grci = GlobalRecordData.FromGuidBytes(buffer, offset);
			return new GlobalRecordId(grt, grci);
		}

		/// <summary>
		/// Инициализирует структуру с использованием указанных значений.
		/// Выполняет проверку правильности.
		/// </summary>
		public static GlobalRecordId FromNumber38(int providerKey, short recordKind, string value) {
			// The data is built before the type here, so an invalid number string fails before the
			// type part is constructed.
			GlobalRecordData grci = GlobalRecordData.FromNumber38(value);
			GlobalRecordType grt = new GlobalRecordType(providerKey, recordKind, (byte) GlobalRecordType.PredefinedType.Number38);
			return new GlobalRecordId(grt, grci);
		}

		// свойства

		/// <summary>
		/// Возвращает вид записи.
		/// </summary>
		public short RecordKind { get { return this.recordType.RecordKind; } }

		/// <summary>
		/// Возвращает ключ (идентификатор) провайдера.
		/// </summary>
		public int ProviderKey { get { return this.recordType.ProviderKey; } }

		/// <summary>
		/// Возвращает код типа записи.
		/// </summary>
		public byte TypeCode { get { return this.recordType.TypeCode; } }

		/// <summary>
		/// Возвращает идентификатор записи в виде целого числа (32 бита).
		/// </summary>
		public int IdAsInt32 { get { return (int) this.recordData.Lp1; } }

		/// <summary>
		/// Возвращает идентификатор записи в виде целого числа (64 бита).
		/// </summary>
		public long IdAsInt64 { get { return this.recordData.Lp1; } }

		/// <summary>
		/// Возвращает идентификатор записи в виде десятичного числа.
		/// </summary>
		public decimal IdAsDecimal { get { return GlobalRecordData.ToDecimal(this.recordData); } }

		/// <summary>
		/// Возвращает идентификатор записи в виде глобального уникального идентификатора (GUID).
		/// </summary>
		public System.Guid IdAsGuid { get { return GlobalRecordData.ToGuid(this.recordData); } }

		/// <summary>
		/// Идентификатор записи в виде объекта: NULL, Int32, Int64, Decimal, Number38 или Guid.
		/// </summary>
		public object Id {
			get {
				// TypeCode chooses how the data bytes are read. Codes outside the known types fall
				// back to a hex string.
				switch ((GlobalRecordType.PredefinedType) this.recordType.TypeCode) {
					case GlobalRecordType.PredefinedType.Null: {
							return null;
						}
					case GlobalRecordType.PredefinedType.Int32: {
							return GlobalRecordData.ToInt32(this.recordData);
						}
					case GlobalRecordType.PredefinedType.Int64: {
							return GlobalRecordData.ToInt64(this.recordData);
						}
					case GlobalRecordType.PredefinedType.Decimal: {
							return GlobalRecordData.ToDecimal(this.recordData);
						}
					case GlobalRecordType.PredefinedType.Number38: {
							return GlobalRecordData.ToNumber38(this.recordData);
						}
					case GlobalRecordType.PredefinedType.Guid: {
							return GlobalRecordData.ToGuid(this.recordData);
						}
					default: {
							return GlobalRecordData.ToHexString(this.recordData);
						}
				}
			}
		}

		// инструментарий

		/// <summary>
		/// Преобразует глобальный идентификатор записи в структуру.
		/// </summary>
		public static System.Guid ToGuid(GlobalRecordId gri) {
			return GlobalRecordData.ToGuid(gri.recordData);
		}

		/// <summary>
		/// Преобразует глобальный идентификатор записи в блок байтов. 
		/// Длина блока должна быть не менее <see cref="GlobalRecordId.Size"/> байт.
		/// </summary>
		public static void ToBytes(GlobalRecordId gri, byte[] buffer) {
			if (buffer == null)
				throw new System.ArgumentNullException("buffer");

			if (buffer.Length < GlobalRecordId.Size)
				throw new System.ArgumentException("Длина массива должна быть не менее: " + GlobalRecordId.Size, "buffer");

			GlobalRecordType.ToBytes(gri.recordType, buffer, 0);
			GlobalRecordData.ToBytes(gri.recordData, buffer, 8);
		}

		/// <summary>
		/// Преобразует глобальный идентификатор записи в блок байтов, начиная со смещения. 
		/// Длина блока должна быть не менее <see cref="GlobalRecordId.Size"/> байт.
		/// </summary>
		public static void ToBytes(GlobalRecordId gri, byte[] buffer, int offset) {
			if (buffer == null)
				throw new System.ArgumentNullException("buffer");

			if (buffer.Length - offset < GlobalRecordId.Size)
				throw new System.ArgumentException("Длина массива с учетом смещения должна быть не менее: " + GlobalRecordId.Size, "buffer");

			GlobalRecordType.ToBytes(gri.recordType, buffer, offset);
			GlobalRecordData.ToBytes(gri.recordData, buffer, offset + 8);
		}

		/// <summary>
		/// Преобразует глобальный идентификатор записи в <see cref="long"/> значения.
		/// </summary>
		public static void ToLongs(GlobalRecordId gri, out long l0, out long l1, out long l2) {
			// lpt is the whole 8-byte type part read as a long, so FromLongs can rebuild the same
			// value from these three longs.
			l0 = gri.lpt;
			GlobalRecordData.ToLongs(gri.recordData, out l1, out l2);
		}

		/// <summary>
		/// Преобразует глобальный идентификатор записи в тип <see cref="System.Decimal"/>.
		/// </summary>
		public static decimal ToDecimal(GlobalRecordId rid) {
			return GlobalRecordData.ToDecimal(rid.recordData);
		}

		/// <summary>
		/// Преобразует глобальный идентификатор записи в <see cref="System.Int64"/> значение.
		/// </summary>
		public static long ToInt64(GlobalRecordId rid) {
			return GlobalRecordData.ToInt64(rid.recordData);
		}

		/// <summary>
		/// Преобразует глобальный идентификатор записи в <see cref="System.Int32"/> значение.
		/// </summary>
		public static int ToInt32(GlobalRecordId rid) {
			return GlobalRecordData.ToInt32(rid.recordData);
		}

		/// <summary>
		/// Преобразует глобальный идентификатор записи в строку цифр (38 цифр).
		/// </summary>
		public static string ToNumber38String(GlobalRecordId rid) {
			return GlobalRecordData.ToNumber38(rid.recordData);
		}

		/// <summary>
		/// Преобразует глобальный идентификатор записи в строку в 16-ричном формате без разделителей.
		/// </summary>
		public static unsafe string ToHexString(GlobalRecordId rid) {
			int index = 0;
			// Each of the 24 bytes becomes two hex characters, giving 48 characters in total.
			string result = new string('\0', 2 * GlobalRecordId.Size);
			// The new string is filled in place through a pinned pointer. Callers must keep the
			// writers within the length allocated here.
			fixed (char* chars = result) {
				index = GlobalRecordType.ToHexStringInternal(chars, index, rid.recordType);
				GlobalRecordData.ToHexStringInternal(chars, index, rid.recordData);
			}
			return result;
		}

		/// <summary>
		/// Преобразует содержимое глобального идентификатора записи в строку формата GUID.
		/// </summary>
		public static string ToGuidString(GlobalRecordId rid) {
			return GlobalRecordData.ToGuidString(rid.recordData);
		}

		/// <summary>
		/// Преобразует содержимое глобального идентификатора записи в строку формата GUID по указанному формату.
		/// </summary>
		public static string ToGuidString(GlobalRecordId rid, string format) {
			return GlobalRecordData.ToGuidString(rid.recordData, format);
		}

		/// <summary>
		/// Преобразует значение текущего глобального идентификатора записи в его строковый эквивалент.
		/// При этом используется формат по умолчанию 'D'.
		/// </summary>
		/// <returns>Идентификатор записи в виде <see cref="System.String"/>.</returns>
		public override string ToString() {
			return GlobalRecordId.ToStringInternal(ref this);
		}

		private static unsafe string ToStringInternal(ref GlobalRecordId globalRecordId) {
			// The buffer has room for 48 hex characters plus 8 extra characters for the colon and
			// separators.
			string result = new string('\0', 2 * GlobalRecordId.Size + 8);
			int index = 0;
			fixed (char* chars = result) {
				index = GlobalRecordType.ToStringInternalD(chars, index, globalRecordId.recordType);
				chars[index++] = ':';
				// The returned index is not used, because nothing is written after the data part.
				GlobalRecordData.ToGuidStringInternalD(chars, index, globalRecordId.recordData);
			}
			return result;
		}

		/// <summary>
		/// Преобразует значение текущего глобального идентификатора записи в его строковый эквивалент, 
		/// используя указанный формат.
		/// </summary>
		/// <param name="format">Формат, который надо использовать.</param>
		/// <returns>Идентификатор записи в виде <see cref="System.String"/>.</returns>
		/// <exception cref="System.FormatException">Неправильный формат</exception>
		public unsafe string ToString(string format) {
			// Null or empty format gives the same output as "D" and ToString().
			if (string.IsNullOrEmpty(format)) {
				string result = new string('\0', 2 * GlobalRecordId.Size + 8);
				int index = 0;
				fixed (char* chars = result) {
					index = GlobalRecordType.ToStringInternalD(chars, index, this.recordType);
					chars[index++] = ':';
					GlobalRecordData.ToGuidStringInternalD(chars, index, this.recordData);
				}
				return result;
			}

			switch (format) {
				case "N":
				case "n": {
						// The "N" form is 49 characters: 48 hex digits plus one colon.
						string result = new string('\0', 49);
						int index = 0;
						fixed (char* chars = result) {
							index = GlobalRecordType.ToStringInternalN(chars, index, this.recordType);
							chars[index++] = ':';
							GlobalRecordData.ToGuidStringInternalN(chars, index, this.recordData);
						}
						return result;
					}
				case "D":
				case "d": {
						string result = new string('\0', 2 * GlobalRecordId.Size + 8);
						int index = 0;
						fixed (char* chars = result) {
							index = GlobalRecordType.ToStringInternalD(chars, index, this.recordType);
							chars[index++] = ':';
							GlobalRecordData.ToGuidStringInternalD(chars, index, this.recordData);
						}
						return result;
					}
				case "B":
				case "b": {
						// Two more characters than "D" for the surrounding brackets, so the
						// closing bracket goes at the index returned by the data writer.
						string result = new string('\0', 2 * GlobalRecordId.Size + 10);
						int index = 0;
						fixed (char* chars = result) {
							chars[index++] = '{';
							index = GlobalRecordType.ToStringInternalD(chars, index, this.recordType);
							chars[index++] = ':';
							index = GlobalRecordData.ToGuidStringInternalD(chars, index, this.recordData);
							chars[index] = '}';
						}
						return result;
					}
				case "P":
				case "p": {
						string result = new string('\0', 2 * GlobalRecordId.Size + 10);
						int index = 0;
						fixed (char* chars = result) {
							chars[index++] = '(';
							index = GlobalRecordType.ToStringInternalD(chars, index, this.recordType);
							chars[index++] = ':';
							index = GlobalRecordData.ToGuidStringInternalD(chars, index, this.recordData);
							chars[index] = ')';
						}
						return result;
					}
				// Only N, D, B and P, in either case, are accepted.
				default:
					throw new System.FormatException("Неизвестный формат");
			}
		}

		/// <summary>
		/// Возвращает хэш-код текущего глобального идентификатора записи.
		/// </summary>
		/// <returns>Хэш-код.</returns>
		public override int GetHashCode() {
			// Each hash byte starts at 1 and is then mixed with the bytes of both parts, so equal
			// ids, which compare both parts, give equal hashes.
			byte p0 = 1;
			byte p1 = 1;
			byte p2 = 1;
			byte p3 = 1;
			GlobalRecordType.FillHashBytes(this.recordType, ref p0, ref p1, ref p2, ref p3);
			GlobalRecordData.FillHashBytes(this.recordData, ref p0, ref p1, ref p2, ref p3);
			// The four bytes are packed with p0 as the lowest and p3 as the highest byte.
			return p3 << 24 | p2 << 16 | p1 << 8 | p0;
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
			long l0, l1;
			GlobalRecordData.ToLongs(this.recordData, out l0, out l1);
			// The key names and their order must match the deserialisation constructor: l0 is the
			// type part, and l1 and l2 are the data longs.
			info.AddValue("l0", this.lpt);
			info.AddValue("l1", l0);
			info.AddValue("l2", l1);
		}

		// ===========================================================================
		// IEquatable{GlobalRecordId}
		// ===========================================================================

		/// <summary>
		/// Проверяет, являются ли глобальные идентификаторы записей равными.
		/// </summary>
		/// <returns>Равны ли.</returns>	
		public static bool Equals(GlobalRecordId left, GlobalRecordId right) {
			// Two ids are equal only when both the type part and the data part match, so the same
			// number with a different provider or kind is a different id.
			return GlobalRecordType.Equals(left.recordType, right.recordType)
				&& GlobalRecordData.Equals(left.recordData, right.recordData);
		}

		/// <summary>
		/// Возвращает значение, показывающее, равен ли данный идентификатор записи другому идентификатору записи.
		/// </summary>
		/// <param name="other">Идентификатор записи, сравниваемый с данным идентификатором записи.</param>
		/// <returns>Равны ли.</returns>
		public bool Equals(GlobalRecordId other) {
			return GlobalRecordType.Equals(this.recordType, other.recordType)
				&& GlobalRecordData.Equals(this.recordData, other.recordData);
		}

		/// <summary>
		/// Возвращает значение, показывающее, равен ли данный идентификатор записи заданному объекту.
		/// </summary>
		/// <param name="obj">Объект, сравниваемый с данным идентификатором записи.</param>
		/// <returns>Равны ли.</returns>
		public override bool Equals(object obj) {
			// Boxed values of other types, and null, are never equal to an id.
			if (obj == null)
				return false;
			else
				return
					obj is GlobalRecordId
					? GlobalRecordId.Equals(this, (GlobalRecordId) obj)
					: false;
		}

		bool System.IEquatable<GlobalRecordId>.Equals(GlobalRecordId other) {
			return GlobalRecordId.Equals(this, other);
		}

		// ===========================================================================
		// операторы
		// ===========================================================================

		/// <summary>
		/// Сравнение глобальных идентификаторов записей.
		/// </summary>
		public static bool operator ==(GlobalRecordId left, GlobalRecordId right) {
			return GlobalRecordId.Equals(left, right);
		}

		/// <summary>
		/// Сравнение глобальных идентификаторов записей.
		/// </summary>
		public static bool operator !=(GlobalRecordId left, GlobalRecordId right) {
			return !GlobalRecordId.Equals(left, right);
		}

		/// <summary>
		/// A single shared comparer instance; it holds no state.
		/// </summary>
		private static readonly System.Collections.Generic.IEqualityComparer<GlobalRecordId> EqualityComparerInstance = new GriEqualityComparer();

		public static System.Collections.Generic.IEqualityComparer<GlobalRecordId> EqualityComparer { get { return EqualityComparerInstance; } }

		private sealed class GriEqualityComparer: System.Collections.Generic.IEqualityComparer<GlobalRecordId> {
			bool System.Collections.Generic.IEqualityComparer<GlobalRecordId>.Equals(GlobalRecordId x, GlobalRecordId y) {
				return GlobalRecordId.Equals(x, y);
			}
			public int GetHashCode(GlobalRecordId obj) {
				return obj.GetHashCode();
			}
		}

		/// <summary>
		/// Возвращает числовое значение поля GlobalRecordType типа long.
		/// </summary>
		public long RecordType { get { return this.lpt; } }
	}

}
