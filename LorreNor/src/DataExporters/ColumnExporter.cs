/*
 * Describes one exported column and turns a raw reader value into the value to export. The value
 * at ColumnIndex is read first. If a ReferenceInfo is set, that value is used as a key and
 * replaced by the referenced cell. If any categories exist, the result is then replaced by the
 * caption of the matching category. Null and DBNull pass through unchanged, while a failed lookup
 * or an unmatched category gives null.
 */
using System;
using System.Data;

namespace LorreNor.DataExporters
{
	internal class ColumnExporter
	{
		private ReferenceInfo reference;
		private readonly ColumnCategoryCollection categories;

		public ColumnExporter(string columnName)
		{
			ColumnName = columnName ?? throw new ArgumentNullException("columnName");
			ColumnWidth = -1;
			IsBound = true;
			categories = new ColumnCategoryCollection();
		}

		public ColumnExporter(string columnName, int columnIndex, Type columnType)
			: this(columnName)
		{
			// Only this constructor checks the index; the one-argument form leaves ColumnIndex at
			// 0 until it is set.
			if (columnIndex < 0) throw new ArgumentException("Значение индекса колонки не может быть отрицательным", "columnIndex");
			ColumnIndex = columnIndex;
			ColumnType = columnType;
		}
		public string ColumnName
		{ get; }

		public int ColumnIndex
		{ get; set; }

		public Type ColumnType
		{ get; set; }

		public double ColumnWidth
		{ get; set; }

		public string DataTypeName
		{ get; set; }

		public string Header
		{ get; set; }

		public int HeaderRow
		{ get; set; }

		public int HeaderCol
		{ get; set; }

		public int HeaderRowSpan
		{ get; set; }

		public int HeaderColSpan
		{ get; set; }

		public bool IsBound
		{ get; set; }

		public bool IsReference
		{ get; set; }

		public ReferenceInfo Reference
		{
			get { return reference; }
			set { reference = value; }
		}

		public ColumnCategoryCollection Categories
		{ get { return categories; } }

		public object GetValueFromReader(IDataReader dataReader)
		{
			object value = dataReader.GetValue(ColumnIndex);
			if (value == null || value == DBNull.Value) return value;

			object refValue;
			if (reference == null)
			{
				refValue = value;
			}
			else
			{
				// A key with no row in the reference table yields null, not the raw value.
				if (!reference.TryGetValue(value, out refValue)) return null;
			}

			// With no categories the translated value is returned as it is, so an empty collection
			// disables captioning.
			if (refValue == null || refValue == DBNull.Value || categories.Count == 0) return refValue;

			ColumnCategoryInfo matchCateg;
			// Categories are matched against the translated reference value, not the raw reader
			// value.
			if (categories.TryGetMatchedCategory(refValue, out matchCateg)) return matchCateg.Caption;

			return null;
		}
	}
}
