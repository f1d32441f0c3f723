using LorreNor.PygmyDatabase;
using System;
using System.Collections.Generic;

namespace LorreNor.Catalog
{
	public sealed partial class DataUnitTable : TableBase
	{
		/// <summary>
		/// Получение записи из таблицы DataUnitTable по её идентификатору.
		/// </summary>
		/// <param name="rowId">Идентификатор строки.</param>
		/// <param name="row">Запись.</param>
		/// <returns>true, если запись найдена, иначе false.</returns>
		public Boolean TryGetRow(Int32 rowId, out IDataUnitTableItem row)
		{
			Byte partId;
			Int32 inPartIndex;
			// A row id splits into a part id and an index within that part.
			if(this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				row = new DataUnitTableItemRow(this, partId, inPartIndex);
				return true;
			}
			else
			{
				// On a miss the out value is null, so callers must check the return value.
				row = null;
				return false;
			}
		}

		/// <summary>
		/// Получение записи по её идентификатору.
		/// </summary>
		/// <param name="rowId">Идентификатор строки.</param>
		/// <returns>Запись.</returns>
		public IDataUnitTableItem GetRow(Int32 rowId)
		{
			Byte partId;
			Int32 inPartIndex;
			// An unknown id throws ArgumentException with the id in diagnostic form.
			if(!this.TryGetTableRow(rowId, out partId, out inPartIndex)) throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			return new DataUnitTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Получение записи по её идентификатору.
		/// </summary>
		/// <param name="partId">Идентификатор раздела.</param>
		/// <param name="inPartIndex">Индекс в разделе.</param>
		/// <returns>Запись.</returns>
		private IDataUnitTableItem GetRow(Byte partId, Int32 inPartIndex)
		{
			// This overload is the factory passed to the base query methods, which already hold
			// valid positions.
			return new DataUnitTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Получение записей по условию на значение столбца
		/// </summary>
		/// <typeparam name="TColumnType">Тип столбца</typeparam>
		/// <param name="column">Описатель столбца</param>
		/// <param name="value">Значение</param>
		/// <returns>Записи</returns>
		public IEnumerable<IDataUnitTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{
			// The value type must match the column type.
			return base.GetRowsWhere<TColumnType, IDataUnitTableItem>(GetRow, column, value);
		}

		/// <summary>
		/// Получение записей по условиям на столбцы
		/// </summary>
		/// <param name="conditions">Условия</param>
		/// <returns>Записи</returns>
		public IEnumerable<IDataUnitTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{
			return base.GetRowsWhere(GetRow, conditions);
		}

		/// <summary>
		/// Получение записей по условиям на столбцы
		/// </summary>
		/// <param name="conditions">Условия</param>
		/// <returns>Записи</returns>
		public IEnumerable<IDataUnitTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{
			return base.GetRowsWhere(GetRow, conditions);
		}

		/// <summary>
		/// Получение записей таблицы
		/// </summary>
		/// <returns>Записи таблицы</returns>
		public IEnumerable<IDataUnitTableItem> GetRows()
		{
			// Rows come back as live row objects built by GetRow.
			return base.GetRows(GetRow);
		}

		/// <summary>
		/// Изменение записи.
		/// </summary>
		/// <param name="rowId">Идентификатор строки.</param>
		/// <param name="rowItem">Обновляемая запись.</param>
		public void UpdateRow(Int32 rowId, DataUnitTableItem rowItem)
		{
			Byte partId;
			Int32 inPartIndex;
			// The id is checked before the update, so an unknown id throws and no column changes.
			if(!this.TryGetTableRow(rowId, out partId, out inPartIndex)) throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			UpdateRow(partId, inPartIndex, rowItem);
		}

		/// <summary>
		/// Изменение записи.
		/// </summary>
		/// <param name="partId">Идентификатор раздела.</param>
		/// <param name="inPartIndex">Индекс в разделе.</param>
		/// <param name="rowItem">Обновляемая запись.</param>
		private void UpdateRow(Byte partId, Int32 inPartIndex, DataUnitTableItem rowItem)
		{
			// Null is rejected before the write, so a null item never changes the row.
			if(rowItem == null) throw new ArgumentNullException("rowItem");
			// Name is the only editable column; the item's Name is set to the value the column
			// returns after storing it.
			rowItem.Name = this.NameDataColumn.SetValue(partId, inPartIndex, rowItem.Name);
		}

		/// <summary>
		/// Получить значение DataUnitId
		/// </summary>
		internal Int32 GetDataUnitIdValue(Byte partId, Int32 inPartIndex)
		{
			return this.DataUnitIdDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// Получить значение CatalogId
		/// </summary>
		internal Int32 GetCatalogIdValue(Byte partId, Int32 inPartIndex)
		{
			return this.CatalogIdDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// Получить значение DomainId
		/// </summary>
		internal Int32 GetDomainIdValue(Byte partId, Int32 inPartIndex)
		{
			return this.DomainIdDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// Получить значение Name
		/// </summary>
		internal String GetNameValue(Byte partId, Int32 inPartIndex)
		{
			return this.NameDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// Получить значение TypeId
		/// </summary>
		internal Int32 GetTypeIdValue(Byte partId, Int32 inPartIndex)
		{
			return this.TypeIdDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// Установить значение столбца Name
		/// </summary>
		public void SetNameValue(Byte partId, Int32 inPartIndex, String value)
		{
			// The setter writes straight to the column at the given position, with no lookup.
			this.NameDataColumn.SetValue(partId, inPartIndex, value);
		}
	}
}
