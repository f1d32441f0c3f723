/*
 * Marks a class as a task group UI unit and, during indexing, turns the values given to the
 * attribute into a catalog record. The constructor stores the name, display name, authorization
 * context, optional parent group and sort order; MakeIndex later checks them and writes them into
 * the UiUnitRecord it is given. Checks run in a fixed order and stop at the first failure, which
 * adds one error message to the record and leaves its type, name and properties unset. On success
 * the record receives the type name, the unit name and four properties tagged with PropertyKeys.
 */
using System;
using LorreNor.Ux.Catalog;

namespace LorreNor.GenericPlatform
{
	/// <summary>Атрибут маркера задачи</summary>
#pragma warning disable SA1011 // Closing square brackets must be spaced correctly
	[UiUnitMarkerAttributeDefinition ("TaskGroupUiUnit")]
#pragma warning restore SA1011 // Closing square brackets must be spaced correctly
	public sealed class TaskGroupUiUnitAttribute : UiUnitMarkerAttribute
	{
		/// <summary>Имя типа задачи регистрируемой в каталоге.</summary>
		public const string TypeName = "TaskGroupUiUnit";

		/// <summary>
		/// Base type that any class carrying this attribute must derive from; MakeIndex checks it.
		/// </summary>
		static readonly Type TypeOfUnit = typeof (TaskGroupUiUnit);
		string name;
		string displayName;
		string authorizationContext;
		string parentGroupName;
		int order;

		/// <summary>
		/// Integer tags paired with each property string that MakeIndex writes into the record.
		/// </summary>
		internal static class PropertyKeys
		{
			public const int DisplayName = 1;
			public const int AuthorizationContext = 2;
			public const int ParentGroupName = 3;
			public const int Order = 5;
		}

		/// <summary>Создает экземпляр атрибута обработчика UI.</summary>
		public TaskGroupUiUnitAttribute (string name, string displayName, string authorization, string parentGroupName = null, int order = 0)
		{
			this.Name = name;
			this.DisplayName = displayName;
			this.AuthorizationContext = authorization;
			this.ParentGroupName = parentGroupName;
			this.Order = order;
		}

		/// <summary>Уникальное имя группы задач.</summary>
		public string Name
		{
			get { return this.name; }
			private set { this.name = value; }
		}
		
		/// <summary>Отображаемое имя группы задач.</summary>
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
		public string ParentGroupName
		{
			get { return this.parentGroupName; }
			private set { this.parentGroupName = value; }
		}

		/// <summary>Порядок сортировки задач меню в группе.</summary>
		public int Order
		{
			get { return this.order; }
			private set { this.order = value; }
		}

		internal override void MakeIndex(UiUnitMarkerAttributeIndexationContext context, IUiUnitIndexationLog log, UiUnitRecord unit)
		{
			// The name format check runs first, so a name it rejects reports only its own message
			// and the later blank-value checks are not reached.
			if(!UnitNameChecker.LatinLettersDigitsStartsWithLetter (Name, out var msg))
				unit.AddErrorMessage(msg);
			else if (String.IsNullOrWhiteSpace (this.Name))
				unit.AddErrorMessage ("указана пустая строка в параметре Name");
			else if (String.IsNullOrWhiteSpace (this.DisplayName))
				unit.AddErrorMessage ("указана пустая строка в параметре DisplayName");
			else
			{
				// A blank authorization context is not rejected here, unlike in
				// TaskUiUnitAttribute; it is stored exactly as given.
				string authorization = this.AuthorizationContext;
				// IsAssignableFrom accepts TaskGroupUiUnit itself or any subclass of it.
				if (!TypeOfUnit.IsAssignableFrom (unit.UnitType))
					unit.AddErrorMessage ("тип не наследует обязательный базовый класс.");
				else
				{
					unit.UnitItemType = TypeName;
					unit.UnitName = Name;
					// Order is stored as its decimal string, so order 3 becomes "3";
					// ParentGroupName is stored as null when the constructor argument was left
					// out.
					unit.UnitProperties = new[]{
						new UiUnitProperty(PropertyKeys.DisplayName, DisplayName),
						new UiUnitProperty(PropertyKeys.AuthorizationContext, authorization),
						new UiUnitProperty(PropertyKeys.ParentGroupName, this.ParentGroupName),
						new UiUnitProperty(PropertyKeys.Order, this.Order.ToString())
					};
				}
			}
		}
    }
}
