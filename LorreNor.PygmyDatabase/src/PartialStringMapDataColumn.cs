using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace LorreNor.PygmyDatabase
{
	/// <summary>
	/// Часть колонки строк, которая использует коллекцию <see cref="IStringMap"/>.
	/// </summary>
	[Serializable, DebuggerTypeProxy(typeof(ColumnDebugView<string>))]
	internal class PartialStringMapDataColumn : PartialDataColumnBase<string>
	{
		#region fields

		/// <summary>
		/// One string-map code per row; index equals in-part row position.
		/// </summary>
		private readonly List<int> dynamicPartData;
		/// <summary>
		/// Карта строк к которой привязана часть колонки.
		/// </summary>
		private readonly IStringMap stringMap;

		#endregion

		/// <summary>
		/// Создание колонки на основе карты строк.
		/// </summary>
		/// <param name="owner">Владелец колонки.</param>
		/// <param name="stringMap">Карта строк привязанная к колонке.</param>
		/// <param name="capacity">Емкость колонки.</param>
		public PartialStringMapDataColumn(PartitioningColumn<string> owner, IStringMap stringMap, int capacity) :
			base(owner)
		{
			dynamicPartData = new List<int>(capacity);
			this.stringMap = stringMap;
		}
		/// <summary>
		/// Создание колонки из двоичного представления
		/// </summary>
		/// <param name="owner">Владелец колонки.</param>
		/// <param name="stringMap">Карта строк привязанная к колонке.</param>
		/// <param name="reader">Устройство чтения из потока.</param>
		public PartialStringMapDataColumn(PartitioningColumn<string> owner, IStringMap stringMap, DatabaseBinaryReader reader)
			: this(owner, stringMap, 0)
		{
			// Count comes from the buffer length, as the saved format holds no separate count.
			reader.ReadIntBuffer(dynamicPartData);
			Count = dynamicPartData.Count;
		}

		/// <summary>
		/// Сохранение состояния колонки в поток.
		/// </summary>
		/// <param name="writer">Устройство ввода однобайтового формата в двоичный поток.</param>
		protected override void SaveBinaryInternal(DatabaseBinaryWriter writer)
		{
			writer.Write(dynamicPartData);
		}

		/// <summary>
		/// Переиндексация динамической части массива в соответствии с массивом переиндексации.
		/// </summary>
		/// <param name="resortIndex">Массив переиндексации.</param>
		protected override void ReplaceDynamicDataInternal(int[] resortIndex)
		{
			int count = resortIndex.Length;
			if (count != dynamicPartData.Count)
				throw new ArgumentException("Ошибка алгоритма. Размер динамической области не совпадает с рамером реиндексации.");
			
			// A copy is needed because rows are overwritten in place while still read via
			// resortIndex.
			int[] temp = dynamicPartData.ToArray();
			for (int i = 0; i < count; i++) dynamicPartData[i] = temp[resortIndex[i]];
		}

		/// <summary>
		/// Получение данных по индексу.
		/// </summary>
		/// <param name="index">Позиция значения.</param>
		public override string GetValue(int index)
		{
			int id = dynamicPartData[index];
			if (!stringMap.TryGetValue(id, out var value)) throw new PigmyDatabaseDataNotFoundException($"Данные не найдены.");
			return value;
		}

		/// <summary>
		/// Изменение значения по индексу.
		/// </summary>
		/// <param name="index">Позиция для модификации.</param>
		/// <param name="value">Новое значение.</param>
		protected override string SetItemInternal(int index, string value)
		{
			// The stored string may be an instance from the map, and that is what is returned.
			int id = stringMap.AddNewOrGet(value, out value);
			dynamicPartData[index] = id;
			return value;
		}

		/// <summary>
		/// Сравнение значений по индексам.
		/// </summary>
		/// <param name="inPartIndex1">Позиция первого значения.</param>
		/// <param name="inPartIndex2">Позиция второго значения.</param>
		protected override int CompareInternal(int inPartIndex1, int inPartIndex2)
		{
			int v1 = dynamicPartData[inPartIndex1];
			int v2 = dynamicPartData[inPartIndex2];
			if (!stringMap.TryGetValue(v1, out string data1)) throw new PigmyDatabaseDataNotFoundException($"Данные не найдены.");
			if (!stringMap.TryGetValue(v2, out string data2)) throw new PigmyDatabaseDataNotFoundException($"Данные не найдены.");
			// Codes are resolved to strings first because code order need not match string order.
			return Processor.Comparer.Compare(data1, data2);
		}

		/// <summary>
		/// Добавление значения в колонку.
		/// </summary>
		/// <param name="value">Новое значение.</param>
		protected override string AddInternal(string value)
		{
			int id = stringMap.AddNewOrGet(value, out value);
			dynamicPartData.Add(id);
			return value;
		}

		/// <summary>
		/// Finds the first run of consecutive matching rows in [startInterval..endInterval];
		/// MatchesCount stays 0 when nothing matches.
		/// </summary>
		private void ScanInterval(CompiledCondition<string, int> condition, int startInterval, int endInterval)
		{
			int start = startInterval;
			int end = endInterval;

			condition.IndexOfMatches = endInterval;
			condition.MatchesCount = 0;
			while (start <= end)
			{
				// Rows are checked one by one because this column has no runs.
				if (!condition.CheckCondition(dynamicPartData[start]))
				{
					start++;
					continue;
				}
				condition.IndexOfMatches = start;
				start++;
				while (start <= end)
				{
					if (!condition.CheckCondition(dynamicPartData[start]))
					{
						break;
					}
					start++;
				}
				// The run length, e.g. matches at rows 4,5,6 give IndexOfMatches 4 and
				// MatchesCount 3.
				condition.MatchesCount = start - condition.IndexOfMatches;
				return;
			}
		}

		#region Compile

		/// <summary>
		/// Подготовленное условие на основе одного значения для данной колонки.
		/// </summary>
		internal class CompiledValueCondition : CompiledCondition<string, int>
		{
			private readonly int searchValue;
			private readonly IStringMap stringMap;
			private PartialStringMapDataColumn currentPart;
			/// <summary>
			/// Создает подготовленное условие выборки на основе одного значения для колонки.
			/// </summary>
			/// <param name="owner">Колонка для которой предназначаетcя условие.</param>
			/// <param name="stringMap">Коллекция универсальных строк.</param>
			/// <param name="value">Код универсальной строки для поиска.</param>
			public CompiledValueCondition(IDataColumnInternal<string> owner, IStringMap stringMap, int value) : base(owner)
			{
				this.stringMap = stringMap;
				searchValue = value;
				// A higher cost than the clustered form, as every row must be checked.
				Cost = 500;
			}

			/// <summary>
			/// Переход к следующей части колонки.
			/// </summary>
			/// <param name="partId">Номер части колонки.</param>
			public override bool MoveNextPart(byte partId)
			{
				currentPart = (PartialStringMapDataColumn)Owner.GetPart(partId);
				// No position state is kept across calls here, so nothing is reset.
				return true;
			}

			/// <summary>
			/// Проверка соответствия условию.
			/// </summary>
			/// <param name="valueId">Код универсальной строки.</param>
			public override bool CheckCondition(int valueId)
			{
				return stringMap.TryGetGroupId(valueId, out int gid) && searchValue == gid;
			}

			/// <summary>
			/// Сканирует интервал и сохраняет в условии найденный диапазон совпадений.
			/// </summary>
			public override void SkanInterval(int startInterval, int endInterval)
			{
				currentPart.ScanInterval(this, startInterval, endInterval);
			}
		}

		/// <summary>
		/// Подготовленное условие на основе набора значений для данной колонки.
		/// </summary>
		internal class CompiledValuesCondition : CompiledCondition<string, int>
		{
			private readonly int[] searchValues;
			private readonly IStringMap stringMap;
			private PartialStringMapDataColumn currentPart;
			/// <summary>
			/// Создает подготовленное условие выборки на основе набора значений для колонки.
			/// </summary>
			/// <param name="owner">Колонка для которой предназначаетcя условие.</param>
			/// <param name="stringMap">Коллекция универсальных строк.</param>
			/// <param name="values">Коды универсальных строк для поиска.</param>
			public CompiledValuesCondition(IDataColumnInternal<string> owner, IStringMap stringMap, int[] values) : base(owner)
			{
				this.stringMap = stringMap;
				searchValues = values;
				Cost = 500 * values.Length;
			}

			/// <summary>
			/// Переход к следующей части колонки.
			/// </summary>
			/// <param name="partId">Номер части колонки.</param>
			public override bool MoveNextPart(byte partId)
			{
				currentPart = (PartialStringMapDataColumn)Owner.GetPart(partId);
				return true;
			}

			/// <summary>
			/// Проверка соответствия условию.
			/// </summary>
			/// <param name="valueId">Код универсальной строки.</param>
			public override bool CheckCondition(int valueId)
			{
				if (!stringMap.TryGetGroupId(valueId, out int gid)) return false;
				for (int i = 0; i < searchValues.Length; i++)
				{
					if (searchValues[i] == gid) return true;
				}
				return false;
			}

			/// <summary>
			/// Сканирует интервал и сохраняет в условии найденный диапазон совпадений.
			/// </summary>
			public override void SkanInterval(int startInterval, int endInterval)
			{
				currentPart.ScanInterval(this, startInterval, endInterval);
			}
		}

		#endregion

		/// <summary>
		/// Фабрика для колонок предназначеных для хранения строковых значений. 
		/// </summary>
		public class Factory : IPartialColumnFactory<string>
		{
			private IStringMap stringMap;

			/// <summary>
			/// Создает колонку.
			/// </summary>
			/// <param name="table">Таблица к которой относится колонка.</param>
			/// <param name="columnInfo">Описание колонки.</param>
			public Factory(TableBase table, ColumnInfo columnInfo)
			{
				DataColumn = new PartitioningColumn<string>(table, columnInfo, this);
			}

			/// <summary>
			/// Владелец фабрики - колонка.
			/// </summary>
			public PartitioningColumn<string> DataColumn { get; private set; }

			public IDataColumnInternal GetDataColumn()
			{
				return DataColumn;
			}

			/// <summary>
			/// Создание новой часть колонки.
			/// </summary>
			/// <param name="tablePart">Часть данных таблицы к которой привязана колонка.</param>
			/// <param name="capacity">Емкость колонки.</param>
			public IPartialDataColumn<string> CreatePart(ITablePart tablePart, int capacity)
			{
				stringMap = stringMap ?? DataColumn.Table.Database.AcquireStringMap(DataColumn.ColumnInfo.MapName);
				return new PartialStringMapDataColumn(DataColumn, stringMap, capacity);
			}
			/// <summary>
			/// Обеспечивает загрузку данных для фабрики из потока.
			/// </summary>
			/// <param name="storage">Хранилище базы данных для связывания внешних BLOB.</param>
			/// <param name="reader">Устройство чтения из потока.</param>
			public IPartialDataColumn Load(DatabaseStorage storage, DatabaseBinaryReader reader)
			{
				stringMap = stringMap ?? DataColumn.Table.Database.AcquireStringMap(DataColumn.ColumnInfo.MapName);
				return new PartialStringMapDataColumn(DataColumn, stringMap, reader);
			}

			/// <summary>
			/// Создание колонки времени выполнения.
			/// </summary>
			/// <param name="count">Количество генерируемых элементов.</param>
			public IPartialDataColumn<string> CreatePatialColumnForRuntime(int count)
			{
				throw new NotSupportedException("Кластерная колонка не может быть колонкой времени исполнения.");
			}

			/// <summary>
			/// Создает условие для поиска значений и компилирует его для работы.
			/// </summary>
			/// <param name="values">Значения для поиска.</param>
			public CompiledCondition CompileInCondition(string[] values)
			{
				stringMap = stringMap ?? DataColumn.Table.Database.AcquireStringMap(DataColumn.ColumnInfo.MapName);
				// Конвертируем значения.
				bool s = true;
				int[] vals = new int[values.Length];
				int vc = 0;
				for (int i = 0; i < values.Length; i++)
				{
					s &= DataColumn.Processor.TryPrepareToSearch(values[i], out var temp);
					// Values absent from the map are dropped, as no row can hold them.
					if (stringMap.TryGetGroupId(temp, out int gid))
						vals[vc++] = gid;
				}
				if (s)
				{
					if (vc == 1) return new PartialStringMapDataColumn.CompiledValueCondition(DataColumn, stringMap, vals[0]);
					else
					{
						// vals is replaced by its sorted distinct prefix of length vc, so
						// duplicates can collapse to one value.
						CompiledCondition.SortAndDistinct(ref vals, vc);
						if (vals.Length > 1)
						{
							return new PartialStringMapDataColumn.CompiledValuesCondition(DataColumn, stringMap, vals);
						}
						else if (vals.Length == 1)
						{
							return new PartialStringMapDataColumn.CompiledValueCondition(DataColumn, stringMap, vals[0]);
						}
					}
				}
				return new NotApplicableCondition<string>(DataColumn);
			}
		}
	}
}
