/*
 * Marks a class as a task UI unit and, during indexing, turns the attribute's values into a
 * catalog record. The constructor takes the name, display name, authorization context, optional
 * group and order, while ThreadOption has a public setter and is set apart from the constructor.
 * MakeIndex checks name format, blank name, blank display name, blank authorization and the unit's
 * base type in that order. The first check that fails adds one error message and nothing else is
 * written; when all pass the record gets the type name, the unit name and five properties tagged
 * with PropertyKeys.
 */
using System;
using System.ComponentModel;
using System.Linq;
using LorreNor.Shared;
using LorreNor.Ux.Catalog;
#pragma warning disable SA1402 // File may only contain a single class

namespace LorreNor.GenericPlatform
{
	/// <summary>Атрибут маркера задачи.</summary>
	[UiUnitMarkerAttributeDefinition ("TaskUiUnit")]
	public sealed class TaskUiUnitAttribute : UiUnitMarkerAttribute
	{
		/// <summary>Имя типа задачи регистрируемой в каталоге.</summary>
		public const string TypeName = "TaskUiUnit";

		/// <summary>
		/// Integer tags paired with each property string that MakeIndex writes into the record.
		/// </summary>
		internal static class PropertyKeys
		{
			public const int DisplayName = 1;
			public const int AuthorizationContext = 2;
			public const int GroupName = 3;
			public const int Order = 5;
			public const int ThreadOption = 6;
		}

		/// <summary>
		/// Base type that any class carrying this attribute must derive from; MakeIndex checks it.
		/// </summary>
		static readonly Type TypeOfUnit = typeof (TaskUiUnit);
		string name;
		string displayName;
		string authorizationContext;
		string groupName;
		int order;
		/// <summary>
		/// Keeps the enum's default value unless ThreadOption is set.
		/// </summary>
		TaskUiUnitThreadOption threadOption;

		/// <summary>Создает экземпляр атрибута обработчика UI.</summary>
		public TaskUiUnitAttribute (string name, string displayName, string authorization, string groupName = null, int order = 0)
		{
			this.Name = name;
			this.DisplayName = displayName;
			this.AuthorizationContext = authorization;
			this.GroupName = groupName;
			this.Order = order;
		}

		/// <summary>Уникальное имя задачи.</summary>
		public string Name
		{
			get { return this.name; }
			private set { this.name = value; }
		}
		
		/// <summary>Отображаемое имя задачи.</summary>
		public string DisplayName
		{
			get { return this.displayName; }
			private set { this.displayName = value; }
		}
		
		/// <summary>Контекст операции авторизации раздела.</summary>
		public string AuthorizationContext
		{
			get { return this.authorizationContext; }
			private set { this.authorizationContext = value; }
		}
		
		/// <summary>Название группы заданий.</summary>
		public string GroupName
		{
			get { return this.groupName; }
			private set { this.groupName = value; }
		}

		/// <summary>Порядок сортировки задач меню в группе.</summary>
		public int Order
		{
			get { return this.order; }
			private set { this.order = value; }
		}

		/// <summary>Опции управления потоками выполнения.</summary>
		public TaskUiUnitThreadOption ThreadOption
		{
			get { return threadOption; }
			// Because this setter is public, a usage of the attribute can supply ThreadOption as a
			// named argument.
			set { threadOption = value;}
		}

		internal override void MakeIndex(UiUnitMarkerAttributeIndexationContext context, IUiUnitIndexationLog log, UiUnitRecord unit)
		{
			// The name format check runs first, so a name it rejects reports only its own message
			// and the blank-value checks after it are not reached.
			if(!UnitNameChecker.LatinLettersDigitsStartsWithLetter (Name, out var msg))
				unit.AddErrorMessage(msg);
			else if (String.IsNullOrWhiteSpace (this.Name))
				unit.AddErrorMessage ("указана пустая строка в параметре Name");
			else if (String.IsNullOrWhiteSpace (this.DisplayName))
				unit.AddErrorMessage ("указана пустая строка в параметре DisplayName");
			else
			{
				string authorization = this.AuthorizationContext;
				// Here, unlike in TaskGroupUiUnitAttribute, a null, empty or whitespace
				// authorization context stops indexing with an error.
				if (String.IsNullOrWhiteSpace (authorization))
					unit.AddErrorMessage ("указана пустая строка в параметре authorizationOperation");
				else
				{
					if (!TypeOfUnit.IsAssignableFrom (unit.UnitType))
						unit.AddErrorMessage ("тип не наследует обязательный базовый класс.");
					else
					{
						unit.UnitItemType = TypeName;
						unit.UnitName = Name;
						// ThreadOption is stored as its underlying integer written as a string,
						// and Order as its decimal string, so order 2 becomes "2".
						unit.UnitProperties = new[]{
							new UiUnitProperty(PropertyKeys.DisplayName, DisplayName),
							new UiUnitProperty(PropertyKeys.AuthorizationContext, authorization),
							new UiUnitProperty(PropertyKeys.GroupName, this.GroupName),
							new UiUnitProperty(PropertyKeys.Order, this.Order.ToString()),
							new UiUnitProperty(PropertyKeys.ThreadOption, ((int)ThreadOption).ToString())
						};
					}
				}
			}
		}
    }
}
