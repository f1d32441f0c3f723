using System;
using System.Diagnostics;

namespace LorreNor.PygmyDatabase
{
	/// <summary>
	/// Представляет колонку, разделенную на части.
	/// </summary>
	/// <typeparam name="TType">Тип колонки.</typeparam>
	[Serializable, DebuggerDisplay("Count = {Count}")]
	internal class PartitioningColumn<TType> : IDataColumnInternal<TType>
	{
		#region Part

		/// <summary>
		/// Holds one part; Part stays null until first access loads or builds it from StorageBoxId
		/// or RowCount.
		/// </summary>
		private class PartContainer
		{
			public int RowCount;
			public IPartialDataColumn<TType> Part;
			public int StorageBoxId;
		}

		#endregion

		private readonly IPartialColumnFactory<TType> partFactory;

		private readonly IColumnValueProcessor<TType> processor;
		private readonly TableBase table;

		/// <summary>
		/// The only part that accepts writes; null after the part is saved or when the column is
		/// read-only.
		/// </summary>
		private PartContainer activePartContainer;

		/// <summary>
		/// Основное свойство. Количество элементов в колонке.
		/// </summary>
		private int count;

		/// <summary>
		/// Only the first partsCount entries are valid; the array grows one slot at a time.
		/// </summary>
		private PartContainer[] partsContainers;

		private int partsCount;

		/// <summary>
		/// Создает экземпляр колонки, разделенной на части.
		/// </summary>
		/// <param name="table">Таблица данных к которой относится колонка.</param>
		/// <param name="columnInfo">Описание колонки.</param>
		/// <param name="partFactory">Фабрика колонок на уровне частей.</param>
		public PartitioningColumn(TableBase table, ColumnInfo columnInfo, IPartialColumnFactory<TType> partFactory)
		{
			this.table = table;
			ColumnInfo = columnInfo;
			this.partFactory = partFactory;
			processor = (IColumnValueProcessor<TType>)columnInfo.Processor;
			partsContainers = new PartContainer[0];
			partsCount = 0;
		}

		/// <summary>
		/// Таблица владелец колонки.
		/// </summary>
		public TableBase Table => table;

		/// <summary>
		/// Фабрика колонки.
		/// </summary>
		public IPartialColumnFactory PartFactory => partFactory;

		/// <summary>
		/// Описание колонки.
		/// </summary>
		public ColumnInfo ColumnInfo { get; private set; }

		/// <summary>
		/// Процессор для работы со значениями колонки.
		/// </summary>
		public IColumnValueProcessor<TType> Processor => processor;

		/// <summary>
		/// Вес для сортировки в запросе.
		/// </summary>
		public int QueryWeight { get; internal set; }

		/// <summary>
		/// Получает часть колонки.
		/// </summary>
		public IPartialDataColumn<TType> GetPart(byte partId)
		{
			PartContainer p = partsContainers[partId];
			// A part not yet in memory is loaded on first access.
			return p.Part ?? PreparePart(p);
		}

		/// <summary>
		/// Пытается получить ссылку на часть колонки по индексу.
		/// </summary>
		/// <param name="partId">Индекс части.</param>
		/// <param name="part">Ссылка на часть колонки или null, если ссылки нет.</param>
		public bool TryGetPart(byte partId, out IPartialDataColumn<TType> part)
		{
			// partId is bounds-checked here, unlike GetPart, which expects a valid id.
			PartContainer p = partId < partsCount ? partsContainers[partId] : null;
			if (p == null)
			{
				part = null;
				return false;
			}
			part = p.Part ?? PreparePart(p);
			return true;
		}

		// Возвращает индекс для переданного значения в выбранной части.
		// Если часть пуста, то возвращается 0.
		// Если значение уже есть в колонке, то возвращается его индекс.
		// В рвином случае возвращается индекс [Count-1], что обозначает конец.
		public int GetIndexByValue(byte partId, TType value)
		{
			PartContainer p = partsContainers[partId];
			IPartialDataColumn<TType> part = p.Part ?? PreparePart(p);
			int index = part.GetIndexByValue(value);
			return index;
		}

		/// <summary>
		/// Количество элементов в колонке.
		/// </summary>
		public int Count => count;
		/// <summary>
		/// Количество частей колонки.
		/// </summary>
		public int PartsCount => partsCount;

		/// <summary>
		/// Производит сравнение данных в пределах плеча.
		/// </summary>
		/// <param name="partId">Номер плеча в котором находится значение для сравнения.</param>
		/// <param name="inPartIndex1">Первый индекс относительно плеча.</param>
		/// <param name="inPartIndex2">Второй индекс относительно плеча.</param>
		public int CompareInPart(byte partId, int inPartIndex1, int inPartIndex2)
		{
			if (!TryGetPart(partId, out var part))
				throw new PigmyDatabaseDataNotFoundException("Индекс указывает на несуществующие данные.", table.Database.Name, table.TableName + "." + ColumnInfo.Name, RowId.CreateTableRowId(partId, inPartIndex1));

			return part.Compare(inPartIndex1, inPartIndex2);
		}

		/// <summary>
		/// Добавляет значение в колонку
		/// </summary>
		/// <param name="row">Строка таблицы к которой добвляются данные.</param>
		/// <param name="value">Данные для добавления.</param>
		public TType Add(IAddRowInfo row, TType value)
		{
			if (row == null) throw new ArgumentNullException(nameof(row));
			if (activePartContainer == null)

				throw new PigmyDatabaseReadOnlyException($"Нет активной части. Добавлять элементы в колонку [{table.TableName}.{ColumnInfo.Name}] запрещено.", table.Database.Name);

			// Only the active part receives new rows; the total and part counts are updated
			// together after the add succeeds.
			TType result = activePartContainer.Part.Add(value);
			count++;
			activePartContainer.RowCount++;
			return result;
		}

		/// <summary>
		/// Меняет динамические данные в соответствии с выбранным индексом.
		/// Для колонок с константной областью влияет только на динамическую часть данных.
		/// </summary>
		/// <param name="partId">Часть колонки.</param>
		/// <param name="resortIndex">Массив переиндексации.</param>
		public void ReplaceDynamicData(byte partId, int[] resortIndex)
		{
			PartContainer container = partsContainers[partId];
			// Reordering is allowed only in the active part, as stored parts are read-only.
			if (!ReferenceEquals(activePartContainer, container)) throw new PigmyDatabaseReadOnlyException($"В выбранной части [{partId}] нельзя изменять данные, т.к. она не является активной частью.", table.Database.Name);
			container.Part.ReplaceDynamicData(resortIndex);
		}

		/// <summary>
		/// Установка значения по номеру части и индексу в этой части колонки.
		/// </summary>
		/// <param name="partId">Номер части.</param>
		/// <param name="inPartIndex">Индекс в части.</param>
		/// <param name="value">Новое значение.</param>
		public TType SetValue(byte partId, int inPartIndex, TType value)
		{
			if (ColumnInfo.IsPersisted)
			{
				// Если колонка персистенская, то в качестве значения следует вернуть прежнее значение.
				// Установка модифицерованного значения произойдет после окончательной модификации данных.
				if (activePartContainer == null)
					throw new PigmyDatabaseReadOnlyException("Изменять данные нельзя, т.к. не задана активная часть.", table.Database.Name);
				// A persisted column may only be changed in the active part.
				if (!ReferenceEquals(partsContainers[partId], activePartContainer)) throw new PigmyDatabaseReadOnlyException("Нельзя изменять данные в неактивной части.", table.Database.Name);
				return activePartContainer.Part.SetValue(inPartIndex, value);
			}

			// В этом случае все исходные данные в каждой части одинаково, поэтому значение можно модифицировать.
			if (!TryGetPart(partId, out var part))
			{
				throw new PigmyDatabaseDataNotFoundException("Индекс указывает на несуществующие данные.", table.Database.Name, table.TableName + "." + ColumnInfo.Name, RowId.CreateTableRowId(partId, inPartIndex));
			}

			// Runtime parts are built from the row count alone, so they can be changed in any
			// part.
			return part.SetValue(inPartIndex, value);
		}

		/// <summary>
		/// Получение элемента по выбранному индексу.
		/// </summary>
		/// <param name="partId">Часть колонки.</param>
		/// <param name="inPartIndex">Индекс в части колонки.</param>
		public TType GetValue(byte partId, int inPartIndex)
		{
			IPartialDataColumn<TType> part = partsContainers[partId].Part;
			if (part == null)
			{
				part = PreparePart(partsContainers[partId]);
				return part.GetValue(inPartIndex);
			}
			return part.GetValue(inPartIndex);
		}

		/// <summary>
		/// Создает условия для проверки частьи элементов по их значениям.
		/// </summary>
		/// <param name="values">Значения для поиска.</param>
		public ColumnCondition CreateInCondition(params TType[] values)
		{
			if (values == null) throw new ArgumentNullException("values");
			// Рекомендуется пороверить длину массива на null, чобы не создавались лишние условия.
			if (values.Length == 0)
				return new NotApplicableCondition<TType>(this);
			// Компилируем условие.
			return partFactory.CompileInCondition(values);
		}

		/// <summary>
		/// Получение элемента по выбранному индексу.
		/// </summary>
		/// <param name="partId">Часть колонки.</param>
		/// <param name="inPartIndex">Индекс в части колонки.</param>
		public object GetRawValue(byte partId, int inPartIndex)
		{
			if (!TryGetPart(partId, out var part))
				throw new PigmyDatabaseDataNotFoundException("Индекс указывает на несуществующие данные.", table.Database.Name, table.TableName + "." + ColumnInfo.Name, RowId.CreateTableRowId(partId, inPartIndex));
			return part.GetValue(inPartIndex);
		}

		/// <summary>
		/// Методы получения и установки данных для столбца с типом данных String.
		/// </summary>
		/// <param name="tableRowId">Индекс позиции элемента в таблице.</param>
		public string GetItemGeneric(int tableRowId)
		{
			if (!RowId.TryParseTableRow(tableRowId, out byte partId, out int inPartIndex))
				throw new PigmyDatabaseDataNotFoundException("Индекс указывает на несуществующие данные.", table.Database.Name, table.TableName + "." + ColumnInfo.Name, (RowId)tableRowId);
			if (!TryGetPart(partId, out IPartialDataColumn<TType> part))
				throw new PigmyDatabaseDataNotFoundException("Индекс указывает на несуществующие данные.", table.Database.Name, table.TableName + "." + ColumnInfo.Name, (RowId)tableRowId);

			return processor.ToStorageFromGeneric(part.GetValue(inPartIndex));
		}

		#region Persisting

		/// <summary>
		/// Сохранение описания колонки в двоичном виде.
		/// </summary>
		/// <param name="writer">Устройство записи в двоичный формат.</param>
		public void SaveColumnPartInfo(DatabaseBinaryWriter writer)
		{
			if (activePartContainer == null) throw new PigmyDatabaseException("Ошибка движка базы данных. Вызвано сохранение части колонки при ее отсутсвии.");
			// The box id and row count are written in the order LoadColumnPartInfo reads them.
			writer.Write(activePartContainer.StorageBoxId);
			writer.Write(activePartContainer.RowCount);
			// After saving, the part is no longer active, so a new one must be created before
			// adding.
			activePartContainer = null;
		}

		/// <summary>
		/// Загрузка описания колонки из двоичного формата.
		/// </summary>
		/// <param name="reader">Устройство чтения из двоичного формата.</param>
		public void LoadColumnPartInfo(DatabaseBinaryReader reader)
		{
			int storageId = reader.ReadInt32();
			int rowCount = reader.ReadInt32();
			// Runtime columns must have no storage box (id below 0) and persisted ones must have
			// one.
			if (ColumnInfo.IsRuntime && storageId >= 0) throw new PigmyDatabaseBadImageException("Некорректный формат файла. Для несохраняемой колонки обнаружен блок данных в хранилище.");
			if (ColumnInfo.IsPersisted && storageId < 0) throw new PigmyDatabaseBadImageException("Некорректный формат файла. Для сохраняемой колонки не обнаружен блок данных в хранилище.");


			var newContainer = new PartContainer
			{
				Part = null,
				RowCount = rowCount,
				StorageBoxId = storageId
			};
			// Loaded parts stay unloaded (Part null) until first access; only their row counts
			// enter the total.
			AddNewPartContainer(newContainer);
			count += rowCount;
		}

		/// <summary>
		/// Создает активную часть колонки и сохраняет старую.
		/// </summary>
		/// <remarks>Этот метод вызывается жестко из таблицы.
		/// Для колонки создается внутренний буфер, в который сохраняется предыдущий.
		/// Предыдущая часть колонки остается в памяти.
		/// Для сохранения предыдущей части следует воспользоваться методом SaveColumnPart.</remarks>
		/// <param name="tablePart">Новая часть таблицы.</param>
		public void CreatePart(ITablePart tablePart)
		{
			CreateActivePart(tablePart);
		}

		private void AddNewPartContainer(PartContainer container)
		{
			Debug.Assert(container != null, "container != null");
			// The array is grown to exactly the new count, so adding n parts costs n resizes.
			int cc = partsCount + 1;
			if (cc > partsContainers.Length) Array.Resize(ref partsContainers, cc);
			partsContainers[partsCount++] = container;
		}

		private void CreateActivePart(ITablePart tablePart)
		{
			// Only one part can be active, so the previous one must be saved first.
			if (activePartContainer != null) throw new PigmyDatabaseReadOnlyException("Активная часть уже создана. Нельзя содавать новую активную часть не сохранив старую.", table.Database.Name);
			IPartialDataColumn<TType> newPart = partFactory.CreatePart(tablePart, 4);
			// Only persisted columns get a storage box loaded on demand; runtime ones use -1.
			int boxId = ColumnInfo.IsPersisted ? table.Database.Storages.AddBox<IPartialDataColumn>(table.Database.ColumnStorageBoxAdapter, table.TableName + "." + ColumnInfo.Name, StorageBoxLoadMode.OnDemand, newPart).Id : -1;
			PartContainer container = new PartContainer
			{
				StorageBoxId = boxId,
				Part = newPart,
				RowCount = 0
			};
			AddNewPartContainer(container);
			activePartContainer = container;
		}

		#endregion

		private IPartialDataColumn<TType> PreparePart(PartContainer partContainer)
		{
			if (partContainer.Part != null) return partContainer.Part;

			if (ColumnInfo.IsRuntime)
			{
				// Runtime columns are rebuilt from the row count alone, with nothing read from
				// storage.
				partContainer.Part = partFactory.CreatePatialColumnForRuntime(partContainer.RowCount);
			}
			else
			{
				IStorageBox<IPartialDataColumn> box = table.Database.Storages.GetBox<IPartialDataColumn>(partContainer.StorageBoxId);
				partContainer.Part = (IPartialDataColumn<TType>)box.GetLocalInstanceOrLoadFromStorage(partFactory);
			}

			return partContainer.Part;
		}
	}
}
