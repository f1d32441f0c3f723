using System;

namespace LorreNor.Ux.Catalog
{
	/// <summary>
	/// Базовый тип для внутреннего представления информации об элементах, кодирующих данные.
	/// </summary>
	abstract class UiUnitRecord : IUiUnitIndexationLog
	{
		/// <summary>
		/// Fixed at construction; the other fields are public and writable during indexing.
		/// </summary>
		public readonly Type UnitType;

		public readonly Type MarkerAttributeType;

		/// <summary>
		/// Наименование элемента.
		/// </summary>
		public string UnitName;

		/// <summary>
		/// Просимвольное объединение наименований (полных) типов 
		/// атрибутов поддеревьев, описывающих конкретный элемент.
		/// </summary>
		public string UnitItemType;

		/// <summary>
		/// Приоритет, в соответствии с которым 
		/// выполняется подстановка значений свойств 
		/// при формировании элемента из оболочки.
		/// </summary>
		public int Priority;

		/// <summary>
		/// Свойства общего доступа атрибутированного элемента.
		/// </summary>
		public UiUnitProperty[] UnitProperties;

		/// <summary>
		/// Признак пропусковой записи.
		/// </summary>
		public bool SkipUnit;

		/// <summary>
		/// The logging methods are abstract, so each derived record decides where the messages go.
		/// </summary>
		public abstract void AddErrorMessage(string message);
		public abstract void AddWarningMessage(string message);
		public abstract void AddInfoMessage(string message);

		internal UiUnitRecord(Type unitType, Type markerAttributeType)
		{
			UnitType = unitType;
			MarkerAttributeType = markerAttributeType;
		}
	}
}
