using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace LorreNor.PygmyDatabase
{
	/// <summary>
	/// Часть колонки для кластерной карты строк.
	/// </summary>
	[Serializable, DebuggerTypeProxy(typeof(ColumnDebugView<string>))]
	internal class PartialStringMapClusteredDataColumn : PartialDataColumnBase<string>
	{
		#region поля

		/// <summary>
		/// Динамическая часть данных, которая представляет из себя массив кодов строк в карте.
		/// </summary>
		private readonly List<int> dynamicPartData;
		/// <summary>
		/// Parallel to dynamicPartData: entry i is the run of rows [StartPosition..EndPosition]
		/// that all hold code dynamicPartData[i]; runs are contiguous and ascending, which the
		/// binary searches rely on.
		/// </summary>
		private readonly List<Interval> dynamicPartInterval;

		#endregion

		/// <summary>
		/// Карта строк к которой привязана часть колонки.
		/// </summary>
		private readonly IStringMap stringMap;

		/// <summary>
		/// Создание колонки на основе карты строк.
		/// </summary>
		/// <param name="owner">Владелец колонки.</param>
		/// <param name="map">Карта строк привязанная к колонке.</param>
		/// <param name="capacity">Емкость колонки.</param>
		public PartialStringMapClusteredDataColumn(PartitioningColumn<string> owner, IStringMap map, int capacity) : base(owner)
		{
			// The map is shared, so codes stored here are only meaningful against this same map
			// instance.
			stringMap = map;
			dynamicPartData = new List<int>(capacity);
			dynamicPartInterval = new List<Interval>();
		}
		/// <summary>
		/// Создание колонки из двоичного представления
		/// </summary>
		/// <param name="owner">Владелец колонки.</param>
		/// <param name="reader">Устройство чтения из потока.</param>
		/// <param name="map">Карта строк привязанная к колонке.</param>
		public PartialStringMapClusteredDataColumn(PartitioningColumn<string> owner, DatabaseBinaryReader reader, IStringMap map) : base(owner)
		{
			stringMap = map;
			dynamicPartData = new List<int>(0);
			dynamicPartInterval = new List<Interval>(0);
			// Codes and runs are read together so the two lists stay index-aligned.
			reader.ReadIntIntervalBuffers(dynamicPartData, dynamicPartInterval);
			Count = reader.ReadInt32();
		}

		/// <summary>
		/// Переиндексация динамической части массива в соответствии с массивом переиндексации.
		/// </summary>
		/// <param name="resortIndex">Массив переиндексации.</param>
		protected override void ReplaceDynamicDataInternal(int[] resortIndex)
		{
			int count2 = resortIndex.Length;

			// The run list must cover exactly as many rows as the reindex array, otherwise rows
			// would be lost or read past the end.
			if (count2 != CalculateCount(dynamicPartInterval))
				throw new ArgumentException("Ошибка алгоритма. Размер динамической области не совпадает с рамером реиндексации.");
			// Runs are expanded to one code per row because reordering breaks runs apart; e.g.
			// runs A[0..2],B[3..3] become A,A,A,B.
			int[] temp = new int[count2];

			int dynamicPartCount = dynamicPartInterval.Count;
			for (int i = 0; i < dynamicPartCount; i++)
			{
				int p = dynamicPartInterval[i].StartPosition;
				int ep = dynamicPartInterval[i].EndPosition;
				int d = dynamicPartData[i];
				for (int j = p; j <= ep; j++)
				{
					temp[j] = d;
				}
			}
			// Both lists are rebuilt from scratch by AddInternal, which merges equal neighbours
			// again in the new order.
			dynamicPartInterval.Clear();
			dynamicPartData.Clear();
			for (int i = 0; i < count2; i++)
			{
				// The code is turned back into a string because AddInternal takes a string; a
				// missing code leaves v null and null is added.
				stringMap.TryGetValue(temp[resortIndex[i]], out var v);
				AddInternal(v);
			}
		}

		/// <summary>
		/// Получение данных по индексу.
		/// </summary>
		/// <param name="index">Позиция значения.</param>
		public override string GetValue(int index)
		{
			// Runs are sorted and contiguous, so a binary search finds the run holding the row
			// index.
			int i = Interval.BinarySearchIntersect(dynamicPartInterval, 0, dynamicPartInterval.Count, index);
			int d = dynamicPartData[i];
			System.Diagnostics.Debug.Assert(d.Equals(dynamicPartData[dynamicPartInterval.BinarySearch(Interval.Create(index), Interval.IntersectIntervalComparer)]), "Interval.BinarySearchIntersect Error");
			if (!stringMap.TryGetValue(d, out string v)) throw new PigmyDatabaseDataNotFoundException($"Данные не найдены.");
			return v;
		}

		/// <summary>
		/// <c>*Не поддерживается*</c>. Для данной колонки не поддерживается модификация данных.
		/// </summary>
		/// <param name="index">Позиция для модификации.</param>
		/// <param name="value">Новое значение.</param>
		protected override string SetItemInternal(int index, string value)
		{
			// Changing one row would mean splitting a run, so in-place writes are refused.
			throw new NotSupportedException("Кластерная колонка не поддерживает модификацию данных.");
		}

		/// <summary>
		/// Сравнение значений по индексам.
		/// </summary>
		/// <param name="inPartIndex1">Позиция первого значения.</param>
		/// <param name="inPartIndex2">Позиция второго значения.</param>
		protected override int CompareInternal(int inPartIndex1, int inPartIndex2)
		{
			int i1 = Interval.BinarySearchIntersect(dynamicPartInterval, 0, dynamicPartInterval.Count, inPartIndex1);
			int d1 = dynamicPartData[i1];
			System.Diagnostics.Debug.Assert(d1.Equals(dynamicPartData[dynamicPartInterval.BinarySearch(Interval.Create(inPartIndex1), Interval.IntersectIntervalComparer)]), "Interval.BinarySearchIntersect Error");

			int i2 = Interval.BinarySearchIntersect(dynamicPartInterval, 0, dynamicPartInterval.Count, inPartIndex2);
			int d2 = dynamicPartData[i2];
			System.Diagnostics.Debug.Assert(d2.Equals(dynamicPartData[dynamicPartInterval.BinarySearch(Interval.Create(inPartIndex2), Interval.IntersectIntervalComparer)]), "Interval.BinarySearchIntersect Error");

			if (!stringMap.TryGetValue(d1, out string v1)) throw new PigmyDatabaseDataNotFoundException($"Данные не найдены.");
			if (!stringMap.TryGetValue(d2, out string v2)) throw new PigmyDatabaseDataNotFoundException($"Данные не найдены.");
			// Codes are resolved to strings first because code order need not match string order.
			return Processor.Comparer.Compare(v1, v2);
		}

		/// <summary>
		/// Добавление значения в кластерную колонку.
		/// </summary>
		/// <param name="value">Новое значение.</param>
		protected override string AddInternal(string value)
		{
			// AddNewOrGet may hand back the stored instance of an equal string, which is returned
			// to the caller instead of the argument.
			int id = stringMap.AddNewOrGet(value, out value);
			int add = id;
			if (dynamicPartInterval.Count == 0)
			{
				dynamicPartData.Add(add);
				dynamicPartInterval.Add(Interval.Create(0));
			}
			else
			{
				int index = dynamicPartInterval.Count - 1;
				Interval lastInterval = dynamicPartInterval[index];
				// Equal to the last run's code: the run is extended rather than a new one started,
				// which keeps the column run-length grouped.
				if (dynamicPartData[index].Equals(add))
				{
					dynamicPartInterval[index] = dynamicPartInterval[index].IncrementEnd();
				}
				else
				{
					dynamicPartData.Add(add);
					// A new run starts right after the previous one, so runs never overlap or
					// leave gaps.
					int ss = lastInterval.EndPosition + 1;
					dynamicPartInterval.Add(Interval.Create(ss));
				}
			}
			return value;
		}

		/// <summary>
		/// Вычисляет текущее количество элементов по списку интервалов.
		/// </summary>
		/// <param name="intervalList"></param>
		private static int CalculateCount(IList<Interval> intervalList)
		{
			int result = 0;
			int intervalListCount = intervalList.Count;
			// No runs means an empty part.
			if (intervalListCount == 0) return 0;
			for (int i = 0; i < intervalListCount; i++)
			{
				int e = intervalList[i].EndPosition;
				if (e > result) result = e;
			}
			// The last covered position plus one is the row count; e.g. runs ending at 2 and 5
			// give 6 rows.
			return result + 1;
		}

		/// <summary>
		/// Сохранение состояния колонки в поток.
		/// </summary>
		/// <param name="writer">Устройство ввода однобайтового формата в двоичный поток.</param>
		protected override void SaveBinaryInternal(DatabaseBinaryWriter writer)
		{
			// The count derived from the runs must equal Count, or a loaded image would report
			// wrong row numbers.
			int count = CalculateCount(dynamicPartInterval);
			if (count != Count)
				throw new InvalidOperationException("Ошибка в алгоритме работы кластерной колонки. Неправильно определяется полное число элементов.");

			writer.Write(dynamicPartData, dynamicPartInterval);
			// Count is written after the buffers, matching the read order in the loading
			// constructor.
			writer.Write(count);
		}

		/// <summary>
		/// Finds the first matching run that overlaps [startInterval..endInterval] and reports it
		/// as a whole run; MatchesCount stays 0 when nothing matches.
		/// </summary>
		private void ScanInterval(CompiledCondition<string, int> condition, int startInterval, int endInterval)
		{
			int start = startInterval;
			int end = endInterval;

			// Default result: no match, position at the end of the requested range.
			condition.IndexOfMatches = endInterval;
			condition.MatchesCount = 0;

			end = endInterval;
			int dynamicIntervalCount = dynamicPartData.Count;
			// The scan resumes from the last examined run; MoveNextPart resets it to 0, so calls
			// within one part must ask for ascending ranges.
			int startSearchIntervalIndex = condition.LastFindedIndex;
			while (startSearchIntervalIndex < dynamicIntervalCount)
			{
				var interval = dynamicPartInterval[startSearchIntervalIndex];

				int currentIntervalStart = interval.StartPosition;
				end = interval.EndPosition;

				// The run ends before the requested range, so it is skipped.
				if (start > end) //Если минимальный интервал еще не достигнут, то переходим к следующей итерации.
				{
					// В этом месте ничего не делаем.
				}
				else
				{
					// Runs are ascending, so once one starts past the range none of the later ones
					// can overlap it.
					if (endInterval < currentIntervalStart)
					{
						// Если мы вышли за верхнюю границу, то конец поиска.
						return;
					}
					else
					{
						// Так диапазон пересекается.
						if (condition.CheckCondition(dynamicPartData[startSearchIntervalIndex]))
						{
							condition.LastFindedIndex = startSearchIntervalIndex;
							// The reported match is the whole run, which may start before
							// startInterval or end past endInterval.
							condition.IndexOfMatches = currentIntervalStart;
							condition.MatchesCount = end - currentIntervalStart + 1;
							return;
						}
						else
						{
							condition.LastFindedIndex = startSearchIntervalIndex;
							condition.IndexOfMatches = end;
						}
					}
				}
				startSearchIntervalIndex++;

			}
			condition.IndexOfMatches = end;
		}

		/// <summary>
		/// Фабрика для кластерных колонок.
		/// </summary>
		public class Factory : IPartialColumnFactory<string>
		{
			private IStringMap stringMap;

			/// <summary>
			/// Создание фабрики части колонки.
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
			/// Создание частичной колонки.
			/// </summary>
			/// <param name="tablePart">Часть данных таблицы к которой привязана колонка.</param>
			/// <param name="capacity">Емкость колонки.</param>
			public IPartialDataColumn<string> CreatePart(ITablePart tablePart, int capacity)
			{
				// The map is fetched once by name and then reused for every part of the column.
				stringMap = stringMap ?? DataColumn.Table.Database.AcquireStringMap(DataColumn.ColumnInfo.MapName);
				return new PartialStringMapClusteredDataColumn(DataColumn, stringMap, capacity);
			}
			/// <summary>
			/// Обеспечивает загрузку данных для фабрики из потока.
			/// </summary>
			/// <param name="storage">Хранилище базы данных для связывания внешних BLOB.</param>
			/// <param name="reader">Устройство чтения из потока.</param>
			public IPartialDataColumn Load(DatabaseStorage storage, DatabaseBinaryReader reader)
			{
				stringMap = stringMap ?? DataColumn.Table.Database.AcquireStringMap(DataColumn.ColumnInfo.MapName);
				return new PartialStringMapClusteredDataColumn(DataColumn, reader, stringMap);
			}

			/// <summary>
			/// Создание колонки времени выполнения.
			/// </summary>
			public IPartialDataColumn<string> CreatePatialColumnForRuntime(int count)
			{
				// A clustered column always needs stored data, so it cannot be generated at
				// runtime.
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
					// A single known value takes the cheaper single-value check without sorting.
					if (vc == 1) return new CompiledValueCondition(DataColumn, stringMap, vals[0]);
					else
					{
						// vals is replaced by its sorted distinct prefix of length vc, so
						// duplicates can collapse to one value.
						CompiledCondition.SortAndDistinct(ref vals, vc);
						if (vals.Length > 1)
						{
							return new CompiledValuesCondition(DataColumn, stringMap, vals);
						}
						else if (vals.Length == 1)
						{
							return new CompiledValueCondition(DataColumn, stringMap, vals[0]);
						}
					}
				}
				// Also reached when no value is known to the map.
				return new NotApplicableCondition<string>(DataColumn);
			}
		}

		#region Compile

		/// <summary>
		/// Подготовленное условие на основе одного значения для данной колонки.
		/// </summary>
		[DebuggerDisplay("{owner.ColumnInfo.Name}: {GroupId}")]
		internal sealed class CompiledValueCondition : CompiledCondition<string, int>
		{
			private readonly int searchValue;
			private readonly IStringMap stringMap;
			private PartialStringMapClusteredDataColumn currentPart;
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
				// Cost is lower than in the per-row column because one check covers a whole run.
				Cost = 100;
			}

			/// <summary>
			/// Переход к следующей части колонки.
			/// </summary>
			/// <param name="partId">Номер части колонки.</param>
			public override bool MoveNextPart(byte partId)
			{
				currentPart = (PartialStringMapClusteredDataColumn)Owner.GetPart(partId);
				// Scan state is per part, so it restarts at the first run.
				LastFindedIndex = 0;
				return true;
			}

			/// <summary>
			/// Проверка соответствия условию.
			/// </summary>
			/// <param name="valueId">Код универсальной строки.</param>
			public override bool CheckCondition(int valueId)
			{
				// Comparison is by group id, so all codes in the same group as the searched value
				// match.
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
		internal sealed class CompiledValuesCondition : CompiledCondition<string, int>
		{
			private readonly int[] searchValues;
			private readonly IStringMap stringMap;
			private PartialStringMapClusteredDataColumn currentPart;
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
				// Cost grows with the number of values because CheckCondition compares linearly.
				Cost = 100 * values.Length;
			}

			/// <summary>
			/// Переход к следующей части колонки.
			/// </summary>
			/// <param name="partId">Номер части колонки.</param>
			public override bool MoveNextPart(byte partId)
			{
				currentPart = (PartialStringMapClusteredDataColumn)Owner.GetPart(partId);
				LastFindedIndex = 0;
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
	}
}
