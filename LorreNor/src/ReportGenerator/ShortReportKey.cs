using System;
using System.Collections.Generic;

namespace LorreNor.ReportGenerator
{
	/// <summary>
	/// Представляет короткий ключ отчета.
	/// 
	/// Формат короткого ключа - двухсимвольный код сервиса - 8 байт на ключ пользователя
	/// - 4 байта хэша от набора действий подготовки данных - 4 байта хэша от кода формата отчета
	/// - 4 байта хэша от значения короткого ключа.
	/// </summary>
	public sealed class ShortReportKey : IEquatable<ShortReportKey>
	{
		#region Структура бинарного представления короткого ключа.

		/// <summary>
		/// Позиция байта кода сервиса в бинарном представлении короткого ключа - 1 байт.
		/// </summary>
		private const int ShortServiceCodeByteId = 0;

		/// <summary>
		/// Позиция байта ключа создателя отчета в бинарном представлении короткого ключа - 8 байт.
		/// </summary>
		private const int ShortUserKeyByteId = ShortServiceCodeByteId + sizeof(byte);

		/// <summary>
		/// Позиция байт хэша действий подготовки данных в бинарном представлении короткого ключа - 4 байта.
		/// </summary>
		private const int ShortPrActionsHashByteId = ShortUserKeyByteId + sizeof(long);

		/// <summary>
		/// Позиция байт хэша кода формата отчета в бинарном представлении короткого ключа - 4 байта.
		/// </summary>
		private const int ShortReportCodeHashByteId = ShortPrActionsHashByteId + sizeof(int);

		/// <summary>
		/// Позиция байт хэша значения короткого ключа в бинарном представлении короткого ключа - 4 байта.
		/// </summary>
		private const int ShortReportKeyHashByteId = ShortReportCodeHashByteId + sizeof(int);

		/// <summary>
		/// Размер массива бинарного представления короткого ключа.
		/// </summary>
		private const int ShortReportKeySize = ShortReportKeyHashByteId + sizeof(int);

		#endregion

		#region Преобразование бинарных данных в шестнадцатиричное строковое представление и обратно.

		/// <summary>
		/// Таблица преобразования байта в шестандцатиричныую строку.
		/// </summary>
		private static readonly uint[] ByteToHexTable;

		/// <summary>
		/// Таблица преобразования строки шестнадцатиричных символов в байт.
		/// </summary>
		private static readonly Dictionary<string, byte> HexToByteTable;

		#endregion

		#region Представление короткого ключа отчета.

		/// <summary>
		/// Бинарное представление короткого ключа.
		/// </summary>
		private readonly byte[] shortReportKeyBytes;

		/// <summary>
		/// Хэошированное значение кода формата отчета.
		/// </summary>
		private readonly int reportCodeHash;

		/// <summary>
		/// Ключ создателя отчета.
		/// </summary>
		private readonly long creatorKey;

		/// <summary>
		/// Хэшированное значение действий по подготовке отчета.
		/// </summary>
		private readonly int prActionHash;

		/// <summary>
		/// Хэшированное значение ключа отчета.
		/// </summary>
		private readonly int reportKeyHash;

		#endregion

		/// <summary>
		/// Инициализировать экземпляр класса <see cref="ShortReportKey"/>.
		/// </summary>
		/// <exception cref="System.ArgumentNullException"><paramref name="shortReportKeyBytes"/> == null.</exception>
		private ShortReportKey(byte[] shortReportKeyBytes)
		{
			// The bytes are copied, so later changes to the caller's array do not alter this key;
			// an array shorter than 21 bytes makes Array.Copy throw rather than yield a partial
			// key.
			this.shortReportKeyBytes = new Byte[ShortReportKeySize];
			Array.Copy(shortReportKeyBytes, 0, this.shortReportKeyBytes, 0, ShortReportKeySize);
			// Fields are read with BitConverter in machine byte order, so on a little-endian host
			// the first hex pair of the user-key group is the lowest byte of CreatorKey.
			this.creatorKey = BitConverter.ToInt64(shortReportKeyBytes, ShortUserKeyByteId);
			this.prActionHash = BitConverter.ToInt32(shortReportKeyBytes, ShortPrActionsHashByteId);
			this.reportCodeHash = BitConverter.ToInt32(shortReportKeyBytes, ShortReportCodeHashByteId);
			this.reportKeyHash = BitConverter.ToInt32(shortReportKeyBytes, ShortReportKeyHashByteId);
		}

		#region Static members

		/// <summary>
		/// Инициализировать статические члены класса <see cref="ShortReportKey"/>.
		/// </summary>
		static ShortReportKey()
		{
			// Layout is 1 + 8 + 4 + 4 + 4 = 21 bytes, which prints as 42 hex characters split
			// 2-16-8-8-8.
			ByteToHexTable = new uint[256];
			HexToByteTable = new Dictionary<string, byte>();
			for (int i = 0; i < 256; i++)
			{
				// Both upper- and lower-case pairs are added so parsing accepts either case; pairs
				// made only of digits, such as "09", are the same in both cases and are added once
				// to avoid a duplicate key.
				string upperHex = i.ToString("X2");
				string lowerHex = i.ToString("x2");
				HexToByteTable.Add(upperHex, (byte)i);
				if (!upperHex.Equals(lowerHex, StringComparison.Ordinal))
					HexToByteTable.Add(lowerHex, (byte)i);
				// Each entry packs two chars into one uint: the first hex char in the low 16 bits,
				// the second in the high 16 bits. For 0xAB the entry is 'A' + ('B' << 16).
				ByteToHexTable[i] = upperHex[0] + ((uint)upperHex[1] << 16);
			}
		}

		/// <summary>
		/// Создать короткий ключ отчета из бинарного представления.
		/// </summary>
		/// <param name="shortReportKeyBytes">Бинарное представление короткого ключа отчета.</param>
		/// <returns>Инициализированный экземпляр класса <see cref="ShortReportKey"/>.</returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="shortReportKeyBytes"/> == null.</exception>
		internal static ShortReportKey Create(byte[] shortReportKeyBytes)
		{
			// The given array must hold at least 21 bytes in the layout described on the class.
			return new ShortReportKey(shortReportKeyBytes);
		}

		/// <summary>
		/// Проанализировать короткий ключ отчета.
		/// </summary>
		/// <param name="reportKeyString">Строка короткого ключа отчета.</param>
		/// <returns>Разобранный короткий ключ отчета.</returns>
		/// <exception cref="System.FormatException">Не удалось разобрать короткий ключ отчета.</exception>
		public static ShortReportKey Parse(string reportKeyString)
		{
			ShortReportKey key;
			if (TryParse(reportKeyString, out key))
			{
				return key;
			}
			else
			{
				// Parse only wraps TryParse, so a null string still throws from Split rather than
				// giving a FormatException.
				throw new FormatException("Неверная строка кода отчета. Ожидается формат 01-[USER KEY________]-[PrAcHa]-[RCHASH]-[RKHASH].");
			}
		}

		/// <summary>
		/// Попытаться проанализировать короткий ключ отчета.
		/// </summary>
		/// <param name="reportKeyString">Строка короткого ключа отчета.</param>
		/// <param name="reportKey">Разобранный короткий ключ отчета.</param>
		/// <returns>true - если короткий ключ успешно разобран, иначе - false.</returns>
		public static bool TryParse(string reportKeyString, out ShortReportKey reportKey)
		{
			reportKey = null;

			// A null string is not handled here and throws on Split instead of returning false.
			string[] keyParts = reportKeyString.Split('-');

			// Exactly five dash-separated groups are required; their lengths 2+16+8+8+8 give 42
			// hex characters, or 21 bytes.
			if (keyParts.Length != 5)
				return false;

			if (keyParts[0].Length != 2)
				return false;

			if (keyParts[1].Length != 16)
				return false;

			if (keyParts[2].Length != 8)
				return false;

			if (keyParts[3].Length != 8)
				return false;

			if (keyParts[4].Length != 8)
				return false;

			// Преобразовать символные данные в бинарное представление.
			byte[] resultBytes;
			// Groups are decoded in order into one array, so the group boundaries follow the byte
			// layout only because the length checks above have already passed.
			if (!TryConvertHexStringToByteArrayViaLookup(keyParts, ShortReportKeySize, out resultBytes))
				return false;

			reportKey = new ShortReportKey(resultBytes);
			return true;
		}

		/// <summary>
		/// Печатает массив байт в виде массива char, представляющего шестнадцатиричные значения,
		/// используя преобразования на основе таблицы.
		/// </summary>
		/// <param name="bytes">Массив байт, для которых требуется безопасная запись в строку.</param>
		/// <param name="startIndex">Начальный индекс массива байт, для которых требуется безопасная запись в строку.</param>
		/// <param name="length">Количество записей массива байт, для которых требуется безопасная запись в строку.</param>
		/// <returns>Массив char с записанным массивом байт.</returns>
		private static char[] ByteArrayToHexViaLookup(byte[] bytes, int startIndex, int length)
		{
			// Every byte becomes two chars, so length 8 gives 16 chars.
			char[] resultBytes = new char[length * 2];
			for (int i = 0, bytesIndex = startIndex; i < length; i++, bytesIndex++)
			{
				// Reading the low 16 bits and then the high 16 bits puts the table's first char
				// before its second, which keeps the high nibble first.
				uint val = ByteToHexTable[bytes[bytesIndex]];
				resultBytes[2 * i] = (char)val;
				resultBytes[2 * i + 1] = (char)(val >> 16);
			}
			return resultBytes;
		}

		/// <summary>
		/// Попытаться загрузить массив байт из строки шестнадцатиричных символов,
		/// используя преобразования с помощью поиска.
		/// </summary>
		/// <param name="hexStringArr">Строка шестнадцатиричных чисел.</param>
		/// <param name="resultByteArrSize">Размер результирующего массива байт.</param>
		/// <param name="resultBytes">Результирующий массив байт.</param>
		/// <returns>True - if success, false - if not.</returns>
		private static bool TryConvertHexStringToByteArrayViaLookup(string[] hexStringArr, int resultByteArrSize, out byte[] resultBytes)
		{
			resultBytes = null;

			byte[] byteArr = new byte[resultByteArrSize];
			int byteArrIndex = 0;

			int strArrIndex = 0;
			while (strArrIndex < hexStringArr.Length)
			{
				int hexStringIndex = 0;
				while (hexStringIndex < hexStringArr[strArrIndex].Length)
				{
					// Each two-char slice must be a key in the table; any non-hex pair, such as
					// "G1", makes the whole parse fail.
					if (!HexToByteTable.TryGetValue(hexStringArr[strArrIndex].Substring(hexStringIndex, 2), out byteArr[byteArrIndex]))
					{
						return false;
					}
					++byteArrIndex;
					// Decoding stops once the target size is filled, so input longer than the
					// array is never written past its end.
					if (byteArrIndex >= resultByteArrSize)
					{
						resultBytes = byteArr;
						return true;
					}

					hexStringIndex += 2;
				}
				strArrIndex++;
			}

			resultBytes = byteArr;
			return true;
		}

		/// <summary>
		/// Создать шестнадцатиричное представление 64-битного целого числа.
		/// </summary>
		/// <param name="value">64-битное целое число для преобразования.</param>
		/// <returns>Шестнадцатиричное представление для <paramref name="value"/>.</returns>
		public static string LongToHex(long value)
		{
			// The value is written in BitConverter byte order, so on a little-endian host 1 prints
			// as "0100000000000000" and not as "0000000000000001".
			char[] hexStr = ByteArrayToHexViaLookup(BitConverter.GetBytes(value), 0, sizeof(long));
			return new string(hexStr);
		}

		#endregion

		#region Implementation of ShortReportKey

		/// <summary>
		/// ID сервиса, сгенерировавшего данные отчета.
		/// </summary>
		public byte ServiceCode
		{
			get { return shortReportKeyBytes[ShortServiceCodeByteId]; }
		}

		/// <summary>
		/// Хэш-код кода отчета.
		/// </summary>
		public int ReportCodeHash
		{
			get { return this.reportCodeHash; }
		}

		/// <summary>
		/// Ключ создателя отчета.
		/// </summary>
		public long CreatorKey
		{
			get
			{
				return creatorKey;
			}
		}

		/// <summary>
		/// IDпользователя, сгенерировавшего данные отчета.
		/// </summary>
		public string CreatorKeyHex
		{
			get
			{
				char[] hexForm = ByteArrayToHexViaLookup(shortReportKeyBytes, ShortUserKeyByteId, sizeof(long));
				return new string(hexForm);
			}
		}

		/// <summary>
		/// Хэш-код действий по подготовке данных.
		/// </summary>
		public int PrActionHash
		{
			get { return this.prActionHash; }
		}

		/// <summary>
		/// Хэш-код даты генерации данных, активности пользователя и фиксированной константы.
		/// </summary>
		public int ReportKeyHash
		{
			get { return this.reportKeyHash; }
		}

		/// <summary>
		/// Создает строковое представление короткого ключа.
		/// </summary>
		/// <returns>Строковое представление короткого ключа.</returns>
		public string GetShortReportKeyString()
		{
			// The offsets 0, 2, 18, 26 and 34 are the byte positions 0, 1, 9, 13 and 17 doubled,
			// so this output is the same form that TryParse reads back.
			char[] hexForm = ByteArrayToHexViaLookup(shortReportKeyBytes, 0, ShortReportKeySize);
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			result.Append(hexForm, 0, 2);
			result.Append('-');
			result.Append(hexForm, 2, 16);
			result.Append('-');
			result.Append(hexForm, 18, 8);
			result.Append('-');
			result.Append(hexForm, 26, 8);
			result.Append('-');
			result.Append(hexForm, 34, 8);
			return result.ToString();
		}

		#region IEquatable<T> Members

		/// <summary>
		/// Сравнить короткие ключи на равенство.
		/// </summary>
		/// <param name="other">Короткий ключ для сравнения с текущими.</param>
		/// <returns>true - если короткие ключи отчетов совпадают, иначе - false.</returns>
		public bool Equals(ShortReportKey other)
		{
			// All 21 bytes are compared, including the service code, which has no field of its
			// own.
			if (other == null)
				return false;

			if (other == this)
				return true;

			for (int i = 0; i < ShortReportKeySize; i++)
			{
				if (shortReportKeyBytes[i] != other.shortReportKeyBytes[i])
					return false;
			}
			return true;
		}

		#endregion

		#endregion

		#region Overrides of Object

		/// <summary>
		/// Создает строковое представление короткого ключа.
		/// </summary>
		/// <returns>Строковое представление короткого ключа.</returns>
		public override string ToString()
		{
			return GetShortReportKeyString();
		}

		#endregion
	}
}
