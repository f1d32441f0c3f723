using System;
using System.Linq;
using LorreNor.Catalog;

namespace LorreNor.GenericPlatform.Entities
{
	/// <summary>Атрибут, определяющий тип, представляющий задачу.</summary>
	[AttributeUsage (AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
	public sealed class PublishedValueTypeAttribute : LogicalCatalogTypeAttribute
	{
		/// <summary>
		/// All four values come only from the constructor and have no setters, so a marked type's
		/// description is fixed by its attribute arguments.
		/// </summary>
		readonly string name;
		readonly int version;
		readonly string editorUiUnitName;
		readonly string displayName;

		/// <summary>Создает новый экземпляр <see cref ="PublishedValueTypeAttribute"/>.</summary>
		/// <param name="name">Уникальное имя задачи в пространстве имен её авторства.</param>
		/// <param name="displayName">Удобочитаемое имя, представляемое пользователю.</param>
		/// <param name="version">Номер версии. Должен быть большим чем 0.</param>
		/// <param name="editorUiUnitName">Имя общего компонента.</param>
		public PublishedValueTypeAttribute (string name, string displayName, int version, string editorUiUnitName)
		{
			this.name = name;
			this.displayName = displayName;
			this.version = version;
			this.editorUiUnitName = editorUiUnitName;
		}

		/// <summary>Возвращает атрибут задачи, связанные с типом блока параметров задачи.</summary>
		/// <remarks>
		/// 	<para>Ожидается, что тип будет содержать не больше одного атрибута, что позволяет использовать LINQ выражение First.</para>
		/// </remarks>
		/// <param name="contentType">Тип параметров задачи.</param>
		public static PublishedValueTypeAttribute GetByType (Type contentType)
		{
			// Looks only at attributes declared on contentType itself, not on its base types,
			// which matches Inherited = false. AllowMultiple = false allows at most one, so
			// FirstOrDefault returns that one, or null when the type is unmarked. Callers must
			// handle null. A null contentType throws on this call.
			PublishedValueTypeAttribute result =
				contentType.GetCustomAttributes (typeof (PublishedValueTypeAttribute), false)
				.OfType<PublishedValueTypeAttribute> ()
				.FirstOrDefault ();
			return result;
		}

		/// <summary>Возвращает имя публикуемой задачи в пространстве имен авторства.</summary>
		/// <remarks>Требуется обязательная спецификация этого свойства.</remarks>
		public string Name
		{
			get { return name; }
		}

		/// <summary>Возвращает представительное имя задачи, отображаемое пользователю.</summary>
		public string DisplayName
		{
			get { return displayName; }
		}

		/// <summary>Возвращает номер версии форматомой операции.</summary>
		/// <remarks>
		/// С увеличением номера версии предыдущая операция становится недоступной для обработки. 
		/// В таком случае, операция обрабатывающий задачи с данным номер версии параметров, обязана выполнить
		/// коррекцию устаревшей версии к требуемой.
		/// Каждая задача является самостоятельной и её данные могут быть обработаны любой операцей,
		/// знающей тип конкретной задачи.
		/// </remarks>
		public int Version
		{
			get { return version; }
		}

		/// <summary>Возвращает атрибут общего компонента параметров задачи, предствавленной данным экземпляром атрибута.</summary>
		public string Editor
		{
			get { return editorUiUnitName; }
		}
	}
}
