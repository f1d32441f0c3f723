using LorreNor.PygmyDatabase;
using System;
using System.Collections.Generic;

namespace LorreNor.Catalog
{
	public sealed partial class WebServiceTokenTable : TableBase
	{
		/// <summary>
		/// Получение записи из таблицы WebServiceTokenTable по её идентификатору.
		/// </summary>
		/// <param name="rowId">Идентификатор строки.</param>
		/// <param name="row">Запись.</param>
		/// <returns>true, если запись найдена, иначе false.</returns>
		public Boolean TryGetRow(Int32 rowId, out IWebServiceTokenTableItem row)
		{
			// A row id splits into a part id and an index within that part; every column getter
			// and setter takes this pair.
			Byte partId;
			Int32 inPartIndex;
			if(this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				// The row object holds only the table and position, so its properties read the
				// current column values rather than a copy taken at lookup.
				row = new WebServiceTokenTableItemRow(this, partId, inPartIndex);
				return true;
			}
			else
			{
				// On a miss the out value is null, so callers must check the return value before
				// using the row.
				row = null;
				return false;
			}
		}

		/// <summary>
		/// Получение записи по её идентификатору.
		/// </summary>
		/// <param name="rowId">Идентификатор строки.</param>
		/// <returns>Запись.</returns>
		public IWebServiceTokenTableItem GetRow(Int32 rowId)
		{
			Byte partId;
			Int32 inPartIndex;
			// Unlike TryGetRow, an unknown id throws ArgumentException with the id in diagnostic
			// form instead of returning null.
			if(!this.TryGetTableRow(rowId, out partId, out inPartIndex)) throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			return new WebServiceTokenTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Получение записи по её идентификатору.
		/// </summary>
		/// <param name="partId">Идентификатор раздела.</param>
		/// <param name="inPartIndex">Индекс в разделе.</param>
		/// <returns>Запись.</returns>
		private IWebServiceTokenTableItem GetRow(Byte partId, Int32 inPartIndex)
		{
			// This overload is the factory passed to the base query methods, which already hold
			// valid positions, so it does no lookup.
			return new WebServiceTokenTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Получение записей по условию на значение столбца
		/// </summary>
		/// <typeparam name="TColumnType">Тип столбца</typeparam>
		/// <param name="column">Описатель столбца</param>
		/// <param name="value">Значение</param>
		/// <returns>Записи</returns>
		public IEnumerable<IWebServiceTokenTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{
			// The generic overload filters on one column, and the value type must match the column
			// type.
			return base.GetRowsWhere<TColumnType, IWebServiceTokenTableItem>(GetRow, column, value);
		}

		/// <summary>
		/// Получение записей по условиям на столбцы
		/// </summary>
		/// <param name="conditions">Условия</param>
		/// <returns>Записи</returns>
		public IEnumerable<IWebServiceTokenTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{
			// A params array lets callers pass several conditions inline; it forwards to the same
			// base query as the list overload.
			return base.GetRowsWhere(GetRow, conditions);
		}

		/// <summary>
		/// Получение записей по условиям на столбцы
		/// </summary>
		/// <param name="conditions">Условия</param>
		/// <returns>Записи</returns>
		public IEnumerable<IWebServiceTokenTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{
			return base.GetRowsWhere(GetRow, conditions);
		}

		/// <summary>
		/// Получение записей таблицы
		/// </summary>
		/// <returns>Записи таблицы</returns>
		public IEnumerable<IWebServiceTokenTableItem> GetRows()
		{
			// Rows come back as live row objects built by GetRow, one per stored position.
			return base.GetRows(GetRow);
		}

		/// <summary>
		/// Изменение записи.
		/// </summary>
		/// <param name="rowId">Идентификатор строки.</param>
		/// <param name="rowItem">Обновляемая запись.</param>
		public void UpdateRow(Int32 rowId, WebServiceTokenTableItem rowItem)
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
		private void UpdateRow(Byte partId, Int32 inPartIndex, WebServiceTokenTableItem rowItem)
		{
			// Null is rejected before any column is written, so a null item never leaves a row
			// half updated.
			if(rowItem == null) throw new ArgumentNullException("rowItem");
			// Only Name, Version and DisplayName are written; ids and TypeId keep their stored
			// values. Each item field is set to the value the column returns after storing it.
			rowItem.Name = this.NameDataColumn.SetValue(partId, inPartIndex, rowItem.Name);
			rowItem.Version = this.VersionDataColumn.SetValue(partId, inPartIndex, rowItem.Version);
			rowItem.DisplayName = this.DisplayNameDataColumn.SetValue(partId, inPartIndex, rowItem.DisplayName);
		}

		/// <summary>
		/// Получить значение WebServiceTokenId
		/// </summary>
		internal Int32 GetWebServiceTokenIdValue(Byte partId, Int32 inPartIndex)
		{
			return this.WebServiceTokenIdDataColumn.GetValue(partId, inPartIndex);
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
		/// Получить значение Version
		/// </summary>
		internal String GetVersionValue(Byte partId, Int32 inPartIndex)
		{
			return this.VersionDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// Получить значение DisplayName
		/// </summary>
		internal String GetDisplayNameValue(Byte partId, Int32 inPartIndex)
		{
			return this.DisplayNameDataColumn.GetValue(partId, inPartIndex);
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
			// The setters write straight to the column at the given position, with no lookup and
			// no null check on the position.
			this.NameDataColumn.SetValue(partId, inPartIndex, value);
		}

		/// <summary>
		/// Установить значение столбца Version
		/// </summary>
		public void SetVersionValue(Byte partId, Int32 inPartIndex, String value)
		{
			this.VersionDataColumn.SetValue(partId, inPartIndex, value);
		}

		/// <summary>
		/// Установить значение столбца DisplayName
		/// </summary>
		public void SetDisplayNameValue(Byte partId, Int32 inPartIndex, String value)
		{
			this.DisplayNameDataColumn.SetValue(partId, inPartIndex, value);
		}
	}
}
