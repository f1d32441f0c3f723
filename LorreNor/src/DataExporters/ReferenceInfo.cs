/*
 * Wraps a lookup table keyed by a single primary-key column. TryGetValue finds the row whose key
 * equals the given value and returns that row's cell in the named reference column. The
 * constructor checks the column and key up front so that every later lookup can rely on them.
 */
using System;
using System.Data;

namespace LorreNor.DataExporters
{
	internal class ReferenceInfo
	{
		private readonly DataColumn dataColumn;

		public ReferenceInfo(DataTable data, string referenceColumnName)
		{
			if (String.IsNullOrEmpty(referenceColumnName)) throw new ArgumentException("Value cannot be null or empty.", "referenceColumnName");
			Data = data ?? throw new ArgumentNullException("data");
			ReferenceColumnName = referenceColumnName;

			if (!Data.Columns.Contains(referenceColumnName)) throw new ArgumentException("Таблица справочника не содержит колонку с именем [" + referenceColumnName + "].", "data");
			// Rows.Find with one key object needs exactly one key column, so both an empty and a
			// composite key are rejected.
			if (Data.PrimaryKey.Length == 0) throw new ArgumentException("Таблица справочника не содержит первичный ключ.", "data");
			if (Data.PrimaryKey.Length > 1) throw new ArgumentException("Таблица справочника содержит составной первичный ключ. Работа с составными ключами не поддерживается.", "data");

			// The column is resolved once here and reused for every lookup.
			dataColumn = Data.Columns[ReferenceColumnName];
		}

		public DataTable Data
		{ get; }

		public string ReferenceColumnName
		{ get; }

		public bool TryGetValue(object primaryKeyValue, out object referenceValue)
		{
			try
			{
				DataRow row = Data.Rows.Find(primaryKeyValue);
				if (row == null)
				{
					referenceValue = null;
					return false;
				}
				referenceValue = row[dataColumn];
				return true;
			}
			catch
			{
				referenceValue = null;
				return false;
			}
		}
	}
}
