using System;
using CmCn = LorreNor.Ux.Catalog;

namespace LorreNor.ReportGenerator
{
	/// <summary>
	/// Файл атрибута для UI-модели отчетов
	/// </summary>
	[CmCn.UiUnitMarkerAttributeDefinition(TypeName)]
	public sealed class ReportUiUnitAttribute : CmCn.UiUnitMarkerAttribute
	{
		/// <summary>
		///      Свойства маркера
		/// </summary>
		internal static class PropertyKeys
		{
			/// <summary>
			/// These indexes are stored in the catalog along with the values. Renumbering them
			/// breaks readers of records already indexed.
			/// </summary>
			public const int Block = 0;
			public const int GroupKey = 1;
			public const int GroupDisplayName = 2;
			public const int DisplayName = 3;
			public const int AuthorizationContext = 4;
			public const int IconType = 5;
			public const int TypeFullName = 6;
			public const int Order = 7;
		}

		/// <summary>
		///     Имя типа элемента 
		/// </summary>
		public const string TypeName = "ReportUiUnit";

		/// <summary>
		/// Конструктор класса атрибута для UI-модели отчетов
		/// </summary>
		/// <param name="name">Имя отчета</param>
		/// <param name="displayName">Отображаемое имя</param>
		/// <param name="authorization">Контекст авторизации</param>
		/// <param name="groupKey">Ключ группы</param>
		/// <param name="groupDisplayName">Отображаемое имя группы</param>
		public ReportUiUnitAttribute(string name, string displayName, string authorization, string groupKey = null, string groupDisplayName = null)
		{
			// Block, Order and IconType are not constructor parameters and are set through named
			// attribute arguments.
			Name = name;
			DisplayName = displayName;
			AuthorizationContext = authorization;
			GroupKey = groupKey;
			GroupDisplayName = groupDisplayName;
		}

		/// <summary>
		///     Блок печатных форм
		/// </summary>
		public string Block { get; set; }

		/// <summary>
		/// Ключ группы печатных форм
		/// </summary>
		public string GroupKey { get; private set; }

		/// <summary>
		/// Отображаемое имя группы печатной формы
		/// </summary>
		public string GroupDisplayName { get; private set; }

		/// <summary>
		/// Имя печатной формы
		/// </summary>
		public string Name { get; private set; }

		/// <summary>
		/// Отоброжаемое имя печатной формы
		/// </summary>
		public string DisplayName { get; private set; }

		/// <summary>
		/// Контекст авторизации для доступа к печатной форме
		/// </summary>
		public string AuthorizationContext { get; private set; }

		/// <summary>
		/// Порядковый номер отчета для сортировки в выпадающем списке
		/// </summary>
		public int Order { get; set; }
		
		/// <summary>
		///     Тип иконки для списка печатных форм
		/// </summary>
		public IconType IconType { get; set; }

		/// <summary>
		/// A marked type must implement IReportUiUnit, otherwise indexing records an error instead
		/// of the properties.
		/// </summary>
		private static readonly Type TypeOfReportUnit = typeof(IReportUiUnit);

		/// <summary>
		///     Сделать индекс объекта
		/// </summary>
		/// <param name="context">Контекст от маркера</param>
		/// <param name="log">Лог индексации</param>
		/// <param name="unit">Юнит для индексации</param>
		internal override void MakeIndex(CmCn.UiUnitMarkerAttributeIndexationContext context, CmCn.IUiUnitIndexationLog log, CmCn.UiUnitRecord unit)
		{
			string message;
			// The name-format check runs first, so the whitespace check below only matters if the
			// checker accepts blank names.
			if (!CmCn.UiUnitMarkerAttribute.UnitNameChecker.LatinLettersDigitsStartsWithLetter(Name, out message))
			{
				unit.AddErrorMessage(message);
			}
			else if (String.IsNullOrWhiteSpace(Name))
			{
				unit.AddErrorMessage("указана пустая строка в параметре Name");
			}
			else if (String.IsNullOrWhiteSpace(DisplayName))
			{
				unit.AddErrorMessage("указана пустая строка в параметре DisplayName");
			}
			else if (String.IsNullOrWhiteSpace(AuthorizationContext))
			{
				// The message names the parameter "authorizationOperation", but the value checked
				// is the constructor argument authorization.
				unit.AddErrorMessage("указана пустая строка в параметре authorizationOperation");
			}
			else if (!TypeOfReportUnit.IsAssignableFrom(unit.UnitType))
			{
				unit.AddErrorMessage("тип не наследует обязательный базовый класс.");
			}
			else
			{
				unit.UnitItemType = TypeName;
				unit.UnitName = Name;
				// The order of entries matches the PropertyKeys values 0..7.
				unit.UnitProperties = new[]
				{
					new CmCn.UiUnitProperty(PropertyKeys.Block, Block),
					new CmCn.UiUnitProperty(PropertyKeys.GroupKey, GroupKey),
					new CmCn.UiUnitProperty(PropertyKeys.GroupDisplayName, GroupDisplayName),
					new CmCn.UiUnitProperty(PropertyKeys.DisplayName, DisplayName),
					new CmCn.UiUnitProperty(PropertyKeys.AuthorizationContext, AuthorizationContext),
					new CmCn.UiUnitProperty(PropertyKeys.IconType, Convert.ToString((Int32) IconType)),
					new CmCn.UiUnitProperty(PropertyKeys.TypeFullName, unit.UnitType.FullName),
					new CmCn.UiUnitProperty(PropertyKeys.Order, Order.ToString())
				};
			}
		}
	}
}
