using System;

namespace LorreNor.PygmyDatabase
{
	/// <summary>
	/// Предоставляет простой механизм кодирования и декодирования идентификатора строки базы данных Pigmy Database.
	/// <para />
	/// Кодирование идентификатора строки выполняется по следующей схеме: <code>
	/// 31-27  - PartId - идентификатор части таблицы от 0 до 8;
	/// 26, 24 - контрольные биты CheckBits - всегда установлены;
	/// 25     - 0 - идентификатор строки в таблице: TableRowId - 1 - идентификатор строки с данными: DataRowId;
	/// 23-0   - индекс строки от 0 до 8388607;
	/// </code>
	/// </summary>
	public struct RowId
	{
		/// <summary> Битовый шаблон проверки того, что установленны биты отвечающие за идентификатор записи. </summary>
		public const int CheckBits = 83886080;

		/// <summary> Флаг-бит определяющий что идентификатор открывает запись с данным. </summary>
		public const int IsDataBit = 33554432;

		/// <summary> Максимально допустимый идентификатор части таблицы. </summary>
		public const int MaxPartId = 8;

		/// <summary> Максимально возможное значение индекса записи. </summary>
		public const int MaxIndex = 8388607;

		/// <summary>
		/// Shifting right by 27 leaves bits 31-27 as the part number; with MaxPartId 8 the sign bit
		/// stays clear, so valid ids are positive.
		/// </summary>
		private const int PartIdShift = 27;

		private readonly int dataRowIdBits;
		private readonly int index;
		private readonly int partId;
		private readonly int rawId;
		private readonly int validBits;

		private RowId(int rowId)
		{
			rawId = rowId;
			// OR-ing a bit that is already set leaves the value unchanged, so this equality tests
			// whether bit 25 is set.
			dataRowIdBits = (rowId | IsDataBit) == rowId ? IsDataBit : 0;
			// The byte cast keeps the low 8 bits of the arithmetic shift, so a negative rowId
			// yields a large part number and fails validation.
			byte currentPartId = (byte)(rowId >> PartIdShift);
			// Shifting left then right by 8 drops bits 31-24 but keeps bits 26 and 25 (CheckBits,
			// IsDataBit), so a decoded index always includes those bits.
			int currentIndex = (rowId << 8) >> 8;
			// Example: CheckBits alone (83886080) passes the bit test, but its decoded index is
			// 83886080, above MaxIndex, so IsValid is false.
			bool isValid = rowId > 0 && (rowId | CheckBits) == rowId && currentPartId <= MaxPartId && currentIndex <= MaxIndex;
			if (isValid)
			{
				partId = currentPartId;
				index = currentIndex;
				validBits = CheckBits;
			}
			else
			{
				// Invalid input gives -1 for PartId and Index; callers check IsValid before using
				// them.
				partId = -1;
				index = -1;
				validBits = 0;
			}
		}

		/// <summary> Конструктор структуры. </summary>
		/// <param name="partId"> Internal part number. </param>
		/// <param name="index"> Zero based index. </param>
		/// <param name="isDataRowId"> Признак того, что строка с данными, а не ссылка на данные. </param>
		public RowId(int partId, int index, bool isDataRowId)
		{
			// Only the upper bounds are checked; a negative partId or index is not rejected here.
			if (partId > MaxPartId) throw new ArgumentOutOfRangeException("partId", partId, "PartId должен быть меньше или равен " + MaxPartId + '.');
			if (index > MaxIndex) throw new ArgumentOutOfRangeException("index", index, "index должен быть меньше или равен " + MaxIndex + '.');
			validBits = CheckBits;
			this.partId = partId;
			this.index = index;
			byte newPartId = (byte)partId;
			// For an index up to MaxIndex the shift pair leaves the value unchanged, so it sits in
			// bits 23-0.
			int newIndex = (index << 8) >> 8;
			// Example: partId 1, index 5 gives 83886080 | 134217728 | 5 = 218103813.
			int newRawId = CheckBits | (newPartId << PartIdShift) | newIndex;
			if (isDataRowId)
			{
				dataRowIdBits = IsDataBit;
				newRawId |= IsDataBit;
			}
			else
			{
				dataRowIdBits = 0;
			}
			rawId = newRawId;
		}

		/// <summary> Вычисленный / закодированный идентификатор записи. </summary>
		public int RawId => rawId;

		/// <summary> Идентификатор таблицы / раздела в котором находится запись. </summary>
		public int PartId => partId;

		/// <summary> Индекс записи в таблице разделе. </summary>
		public int Index => index;

		/// <summary> Признак того, что идентификатор открывает запись с данным. </summary>
		public bool IsDataRowId => dataRowIdBits == IsDataBit;

		/// <summary>
		/// Значение <see langword="true"/> - свидетельствует, что структура <see cref="RowId"/> содержит корректные данные -
		/// идентификатор строки.
		/// </summary>
		public bool IsValid => validBits == CheckBits;

		/// <summary>
		/// These internal helpers skip the range checks, so callers must pass values within
		/// MaxPartId and MaxIndex.
		/// </summary>
		internal static int CoreCreateTableRow(int partId, int index)
		{
			byte newPartId = (byte) partId;
			int newIndex = (index << 8) >> 8;
			int newRawId = CheckBits | (newPartId << PartIdShift) | newIndex;
			return newRawId;
		}

		internal static int CoreCreateDataRow(int partId, int index)
		{
			byte newPartId = (byte) partId;
			int newIndex = (index << 8) >> 8;
			int newRawId = CheckBits | IsDataBit | (newPartId << PartIdShift) | newIndex;
			return newRawId;
		}

		/// <summary> Вычисляет целочисленное представление идентификатора строки таблицы БД. </summary>
		/// <param name="partId"> Номер раздела таблицы данных таблицы, в которой находится данные. </param>
		/// <param name="index"> Индекс записи в разделе таблиц. </param>
		public static int CreateTableRowId(int partId, int index)
		{
			if (partId > MaxPartId) throw new ArgumentOutOfRangeException("partId", partId, "PartId должен быть меньше или равен " + MaxPartId + '.');
			if (index > MaxIndex) throw new ArgumentOutOfRangeException("index", index, "index должен быть меньше или равен " + MaxIndex + '.');
			byte newPartId = (byte) partId;
			int newIndex = (index << 8) >> 8;
			int newRawId = CheckBits | (newPartId << PartIdShift) | newIndex;
			return newRawId;
		}

		/// <summary> Вычисляет целочисленное представление идентификатора строки таблицы БД. </summary>
		/// <param name="partId"> Номер раздела таблицы данных таблицы, в которой находится данные. </param>
		/// <param name="index"> Индекс записи в разделе таблиц. </param>
		public static int CreateDataRowId(int partId, int index)
		{
			if (partId > MaxPartId) throw new ArgumentOutOfRangeException("partId", partId, "PartId должен быть меньше или равен " + MaxPartId + '.');
			if (index > MaxIndex) throw new ArgumentOutOfRangeException("index", index, "index должен быть меньше или равен " + MaxIndex + '.');
			byte newPartId = (byte) partId;
			int newIndex = (index << 8) >> 8;
			int newRawId = CheckBits | IsDataBit | (newPartId << PartIdShift) | newIndex;
			return newRawId;
		}

		/// <summary>
		/// Приведение целового к типу <see cref="RowId"/>, если можно.
		/// <para /> Если значение <paramref name="from"/> не соответствует правилам кодирования, то возвращается не валидное значение -
		/// <see cref="IsValid"/> равно <see langword="false"/>.
		/// </summary>
		public static implicit operator RowId(int from)
		{
			return new RowId(from);
		}

		/// <summary> Приведение к целому. </summary>
		public static explicit operator int(RowId from)
		{
			return from.RawId;
		}

		/// <summary>
		/// Попытка декодировать данные в идентификаторе записи.
		/// <para />
		/// Кодирование идентификатора строки выполняется по следующей схеме: <code>
		/// 31-27  - PartId - идентификатор части таблицы от 0 до 8;
		/// 26, 24 - контрольные биты CheckBits - всегда установлены;
		/// 25     - 0 - идентификатор строки в таблице: TableRowId - 1 - идентификатор строки с данными: DataRowId;
		/// 23-0   - индекс строки от 0 до 8388607;
		/// </code>
		/// </summary>
		public static bool TryParse(int rowId, out bool isDataRow, out byte partId, out int index)
		{
			isDataRow = (rowId | IsDataBit) == rowId;
			// A failed check-bit test sets partId to byte.MaxValue and index to -1, but isDataRow
			// is still computed from the raw bits.
			if ((rowId | CheckBits) != rowId)
			{
				partId = byte.MaxValue;
				index = -1;
				return false;
			}
			partId = (byte)((rowId >> PartIdShift));
			index = (rowId << 8) >> 8;
			// The result depends on the decoded index, which carries bits 26-24, so an id built by
			// CreateTableRowId does not round-trip to true here.
			return partId <= MaxPartId && index <= MaxIndex;
		}

		/// <summary>
		/// Попытка декодировать данные в идентификаторе записи - определить что идентификатор соответствует
		/// строке с данными.
		/// </summary>
		public static bool TryParseDataRow(int rowId, out byte partId, out int index)
		{
			bool isDataRow = (rowId | IsDataBit) == rowId;
			// This rejects table-row ids before the check bits are tested; TryParseTableRow uses
			// the opposite data-bit test.
			if (!isDataRow || (rowId | CheckBits) != rowId)
			{
				partId = byte.MaxValue;
				index = -1;
				return false;
			}
			partId = (byte)((rowId >> PartIdShift));
			index = (rowId << 8) >> 8;
			return partId <= MaxPartId && index <= MaxIndex;
		}


		/// <summary>
		/// Попытка декодировать данные в идентификаторе записи - определить что идентификатор соответствует
		/// строке с ссылкой на данные.
		/// </summary>
		public static bool TryParseTableRow(int rowId, out byte partId, out int index)
		{
			bool isDataRow = (rowId | IsDataBit) == rowId;
			if (isDataRow || (rowId | CheckBits) != rowId)
			{
				partId = byte.MaxValue;
				index = -1;
				return false;
			}
			partId = (byte)((rowId >> PartIdShift));
			index = (rowId << 8) >> 8;
			return partId <= MaxPartId && index <= MaxIndex;
		}

		/// <summary> Вывод данных о расшифровке закодированного в строке идентификатора. </summary>
		public static string ToDiagnosticString(int rowId)
		{
			bool isDataRow = (rowId | IsDataBit) == rowId;
			bool isValidId = (rowId | CheckBits) == rowId;
			// The decode is done without range checks, so the output can show an index above
			// MaxIndex for an id that passed the check-bit test.
			int partId = (byte)((rowId >> PartIdShift));
			int index = (rowId << 8) >> 8;
			return isValidId
				? (isDataRow ? "DataRow(" : "TableRow(") + partId + ": " + index + ')'
				: "InvalidRowId: " + rowId;
		}

		/// <summary> Вывод данных о расшифровке закодированного в строке идентификатора. </summary>
		public override string ToString()
		{
			return IsValid
				? (IsDataRowId ? "DataRow(" : "TableRow(") + partId + ": " + index + ')'
				: "InvalidRowId: " + rawId;
		}

		/// <summary> Parse. </summary>
		public static RowId Parse(int rowId)
		{
			return new RowId(rowId);
		}

	}
}
