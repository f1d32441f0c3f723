using System;
using System.Collections.Generic;
using System.Diagnostics;
using LorreNor.Catalog;
using LorreNor.GenericPlatform.Automation;
using GalveBex.BlobInfrastructure;

namespace LorreNor.ReportGenerator
{
	/// <summary>
	/// Информация об одном сегменте данных (blob), созданном печатной формой.
	/// </summary>
	/// <remarks>
	/// Печатная форма может быть многодокументной, т.е. состоять из нескольких документов,
	/// например содержать сводный отчёт и два подотчёта по подготовленным печатным формам
	/// разных типов, например Microsoft Excel и Microsoft Word. Для идентификации каждого 
	/// документа печатной формы в рамках одного запроса, каждый документ получает своё 
	/// уникальное имя, создаётся процессором подготовки печатной формы. При этом имя создаётся
	/// из типа документа данных, комбинации имени блоба и его расширения, а также уточняющей
	/// информации.  
	/// Тип документа данных задаётся метаинформацией процессора печатной формы 
	/// (см. <see cref="ReportTemplateProcessorAttribute"/>). Имя блоба задаётся при создании 
	/// экземпляра блоба, но информации о расширении достаточно для однозначной идентификации блоба
	/// в рамках одного процессора создающего печатную форму. Экземпляры данного типа должны
	/// быть настолько уникальны, насколько уникально имя блоба или комбинация имени блоба и расширения.
	/// Уточняющая информация может содержать в себе адрес шаблона печатной формы и, возможно, иную
	/// информацию позволяющую определить разницу между документами с одинаковым типом целевого платформенного
	/// документа, именем блоба и его расширением.
	/// В одном запросе допустимо получение нескольких блобов созданных процессором одинакового
	/// типа, при этом необходимо чтобы все данные экземпляры имели бы уникальные имена. 
	/// </remarks>
	public class ReportBlobInfo : IEquatable<ReportBlobInfo>
	{
		#region Операции сравнения

		public static bool operator ==(ReportBlobInfo left, ReportBlobInfo right)
		{
			return Equals(left, right);
		}

		public static bool operator !=(ReportBlobInfo left, ReportBlobInfo right)
		{
			return !Equals(left, right);
		}

		#endregion

		#region Статические поля

		/// <summary>
		/// A single stateless instance is enough because the comparer reads only the immutable
		/// name.
		/// </summary>
		private static readonly IEqualityComparer<ReportBlobInfo> NameComparerInstance = new NameEqualityComparer();

		#endregion

		#region Встроенные типы

		/// <seealso cref="NameComparer"/>
		private sealed class NameEqualityComparer : IEqualityComparer<ReportBlobInfo>
		{
			#region Методы

			public bool Equals(ReportBlobInfo x, ReportBlobInfo y)
			{
				if (ReferenceEquals(x, y))
					return true;
				if (ReferenceEquals(null, x))
					return false;
				if (ReferenceEquals(null, y))
					return false;
				// The exact runtime type must match, so a derived instance never equals a base
				// instance with the same name.
				if (x.GetType() != y.GetType())
					return false;
				return string.Equals(x.name, y.name);
			}

			public int GetHashCode(ReportBlobInfo obj)
			{
				return obj.name != null ? obj.name.GetHashCode() : 0;
			}

			#endregion
		}

		#endregion

		#region Статические свойства

		/// <summary>
		/// Компаратор.
		/// </summary>
		/// <remarks>
		/// Имеет смыслка только потому, что сам класс не может быть мутабельным.
		/// В иных случаях его конечно следует сделать и высчитываемым свойством
		/// и не статическим и не определять данное поле.
		/// </remarks>
		public static IEqualityComparer<ReportBlobInfo> NameComparer
		{
			get { return NameComparerInstance; }
		}

		#endregion

		#region Конструкторы

		/// <exception cref="ArgumentNullException">Исключение бросается, если не задан сегмент данных.</exception>
		/// <exception cref="ArgumentException">Исключение бросается, если задан пустой тип сегмента данных.</exception>
		internal ReportBlobInfo(CachedBlob cachedBlob, string blobType, CatalogAddress reportTemplateAddress, string reportDescription)
		{
			if (null == cachedBlob)
				throw new ArgumentNullException("cachedBlob");
			// blobType is the leading part of the name key, so an empty type would make blobs of
			// different types collide.
			if (string.IsNullOrWhiteSpace(blobType))
				throw new ArgumentException(@"Value cannot be null or whitespace.", "blobType");

			this.cachedBlob = cachedBlob;
			Debug.Assert(cachedBlob.BlobInfo != null, "cachedBlob.BlobInfo != null");
			// The identity key is built as "type:blobName.extension+template". For example,
			// "PdfDocument:report.pdf+" followed by the address string. The explicit cast requires
			// CatalogAddress to convert to string.
			name = blobType + ":" + cachedBlob.BlobInfo.BlobName + "." + cachedBlob.BlobInfo.Extension + "+" + (string) reportTemplateAddress;
			this.blobType = blobType;
			this.reportTemplateAddress = reportTemplateAddress;
			this.reportDescription = reportDescription;
		}

		#endregion

		#region Поля

		private readonly string name;

		private readonly CachedBlob cachedBlob;
		private readonly CatalogAddress reportTemplateAddress;
		private readonly string blobType;
		private readonly string reportDescription;

		#endregion

		#region Свойства

		/// <summary>
		/// Имя сегмента данных, которое будет возвращено клиенту.
		/// </summary>
		/// <remarks>
		/// Имя формируется из типа, фактического имени и адреса шаблона.
		/// </remarks>
		public string Name
		{
			get { return name; }
		}

		/// <summary>
		/// Сегмент данных.
		/// </summary>
		public CachedBlob CachedBlob
		{
			get { return cachedBlob; }
		}

		/// <summary>
		/// Адрес шаблона печатной формы.
		/// </summary>
		public CatalogAddress ReportTemplateAddress
		{
			get { return reportTemplateAddress; }
		}

		/// <summary>
		/// Тип платформенного документа.
		/// </summary>
		/// <remarks>
		/// Например, <c>Word.2003</c> или <c>Excel.2003</c>.
		/// Данный тип платформенного документа задан в 
		/// <see cref="ReportTemplateProcessorAttribute.CompatibleBlobDocumentType"/>
		/// и <see cref="IReportTemplateProcessingType.CompatibleBlobDocumentType"/>.
		/// </remarks>
		public string BlobType
		{
			get { return blobType; }
		}

		public string ReportDescription
		{
			get { return reportDescription; }
		}

		#endregion

		#region Методы

		/// <summary>
		/// Определяет является ли текущий объект эквивалентным сравниваемому.
		/// </summary>
		/// <param name="obj">Объект, с которым следует сравнивать текущий.</param>
		/// <returns>
		/// <c>true</c> - если сравниваемый объект является объектом данного типа и объекты эквивалентны, иначе - <c>false</c>.
		/// <remarks>
		/// <para>Объекты данного типа в рамках одного сервиса эквивалентны если совпадают имена блобов, формирующих результат
		/// подготовки печатной формы.</para>
		/// <para>Несмотря на то, что класс открыт для расширения, переопределении методов
		/// <see cref="Equals(object)"/> и <see cref="GetHashCode"/> в производных классах
		/// следует избегать, т.к. это нарушает симметричность отношения порядка.</para>
		/// </remarks>
		/// </returns>
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
				return false;
			if (ReferenceEquals(this, obj))
				return true;
			if (obj.GetType() != GetType())
				return false;
			return Equals((ReportBlobInfo) obj);
		}

		/// <summary>
		/// Возвращает хэш-код объекта.
		/// </summary>
		/// <returns>Значение хэш-кода.</returns>
		/// <remarks>
		/// <para>Объекты данного типа в рамках одного сервиса эквивалентны если совпадают имена блобов, формирующих результат
		/// подготовки печатной формы. Поэтому высчитываемый хэш является функцией от комплексного имени объекта.</para>
		/// <para>Несмотря на то, что класс открыт для расширения, переопределении методов
		/// <see cref="Equals(object)"/> и <see cref="GetHashCode"/> в производных классах
		/// следует избегать, т.к. это нарушает симметричность отношения порядка.</para>
		/// </remarks>
		public override int GetHashCode()
		{
			// The name is assigned in the constructor and never changed, so the hash stays stable
			// while the instance is held in a HashSet.
			return name != null ? name.GetHashCode() : 0;
		}

		/// <summary>
		/// Определяет является ли текущий объект эквивалентным сравниваемому.
		/// </summary>
		/// <param name="other">Объект, с которым следует сравнивать текущий.</param>
		/// <returns>
		/// <c>true</c> - если сравниваемый объект является объектом данного типа и объекты эквивалентны, иначе - <c>false</c>.
		/// <remarks>
		/// <para>Объекты данного типа в рамках одного сервиса эквивалентны если совпадают имена блобов, формирующих результат
		/// подготовки печатной формы.</para>
		/// <para>Несмотря на то, что класс открыт для расширения, переопределении методов
		/// <see cref="Equals(object)"/> и <see cref="GetHashCode"/> в производных классах
		/// следует избегать, т.к. это нарушает симметричность отношения порядка.</para>
		/// </remarks>
		/// </returns>
		public bool Equals(ReportBlobInfo other)
		{
			if (ReferenceEquals(null, other))
				return false;
			if (ReferenceEquals(this, other))
				return true;
			// Unlike Equals(object) and NameComparer, this overload does not check runtime types,
			// so it can return true for a base and a derived instance with equal names.
			return string.Equals(name, other.name);
		}

		#endregion
	}
}
