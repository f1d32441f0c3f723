using System;
using System.Collections.Generic;
using LorreNor.Catalog;

namespace LorreNor.Catalog
{
	#region interfaces

	/// <summary>
	/// Интерфейс, описывающий какой-либо атрибут (иными словами "поле", "ячейку", "колонку" и т.п.),
	/// присутствующий в объекте. Содержит два ключевых поля - имя атрибута и значение
	/// для данного конкретного объекта.
	/// </summary>
	[Obsolete("Структуры данных, используемые в устаревших методах работы с сервисами логического каталога устарели.", true)]
	public interface ICatalogItemAttribute
	{
		/// <summary>
		/// Возвращает уникальное имя атрибута.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Возвращает значение атрибута.
		/// </summary>
		object Value { get; }
	}

	/// <summary>
	/// Интерфейс, декларирующий общую информацию об элементе каталога.
	/// </summary>
	[Obsolete("Структуры данных, используемые в устаревших методах работы с сервисами логического каталога устарели.", true)]
	public interface ISchemeItem
	{
		/// <summary>
		/// Задает имя провайдера, реализующего информацию об элементе.
		/// </summary>
		string Provider { get; }

		/// <summary>
		/// Уникальный идентификатор элемента.
		/// </summary>
		Guid Id { get; }

		/// <summary>
		/// Человекочитаемое имя элемента.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Тип элемента каталога.
		/// </summary>
		string Type { get; }

		/// <summary>
		/// Динамические атрибуты элемента.
		/// </summary>
		IEnumerable<ISchemeItemAttribute> Attributes { get; }

		/// <summary>
		/// Непосредственные дочерние элементы, подчиненные данному.
		/// </summary>
		IEnumerable<ISchemeItem> Children { get; }

		/// <summary>
		/// Существующие ссылки на другие элементы каталога.
		/// </summary>
		IEnumerable<ISchemeItemReference> References { get; }
		/// <summary>
		/// Имеется ли связанный индекс для данного элемента каталога.
		/// </summary>
		/// <remarks>
		/// Наличие признака HasLinkedIndex еще не гарантирует, что для DAO-объекта,
		/// соответствующего данному элементу, существует хотя бы одна индексная запись.
		/// </remarks>
		bool HasLinkedIndex { get; }

		/// <summary>
		/// Has no summary of its own. The whole interface is marked Obsolete with error set to
		/// true, so any reference to it fails to compile.
		/// </summary>
		bool CanCreateFromExternalCatalogs { get; }
	}

	/// <summary>
	/// Pairs a role string with another catalog item. ISchemeItem.References yields these. It is
	/// obsolete with error like the rest of this file, so the type cannot be used.
	/// </summary>
	[Obsolete("Структуры данных, используемые в устаревших методах работы с сервисами логического каталога устарели.", true)]
	public interface ISchemeItemReference
	{
		string Role { get; }

		ISchemeItem Item { get; }
	}

	/// <summary>
	/// Has the same shape as ICatalogItemAttribute but is a separate type. ISchemeItem.Attributes
	/// yields this one, so the two are not interchangeable.
	/// </summary>
	[Obsolete("Структуры данных, используемые в устаревших методах работы с сервисами логического каталога устарели.", true)]
	public interface ISchemeItemAttribute
	{
		/// <summary>
		/// Возвращает уникальное имя атрибута.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Возвращает значение атрибута.
		/// </summary>
		object Value { get; }
	}

	#endregion
}
