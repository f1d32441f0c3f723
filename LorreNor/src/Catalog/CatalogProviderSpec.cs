namespace LorreNor.Catalog
{
	using System;
	using System.Collections.ObjectModel;
	using System.Diagnostics.Contracts;
	using System.Linq;

	/// <summary>
	/// Спецификация провайдера каталога.
	/// </summary>
	public sealed class CatalogProviderSpec
	{
		#region Construction

		/// <summary>
		/// Создает объект спецификации провайдера каталога.
		/// </summary>
		public CatalogProviderSpec(
			Type providerType,
			String[] itemTypes,
			String[] groups,
			String[] baseItemTypes,
			String[] parameterSet,
			CatalogPurposeMask purpose)
		{
			// These are Contract.Assert checks, not argument exceptions; with contracts disabled a
			// null would fail later, in the ReadOnlyCollection constructor.
			Contract.Assert(providerType != null);
			Contract.Assert(itemTypes != null);
			Contract.Assert(groups != null);
			Contract.Assert(baseItemTypes != null);
			Contract.Assert(parameterSet != null);

			ProviderType = providerType;
			// Each array is wrapped rather than copied, so the spec reflects later changes made by
			// the holder of the array.
			ItemTypes = new ReadOnlyCollection<String>(itemTypes);
			Groups = new ReadOnlyCollection<String>(groups);
			BaseItemTypes = new ReadOnlyCollection<String>(baseItemTypes);
			ParameterSet = new ReadOnlyCollection<String>(parameterSet);
			Purpose = purpose;
		}

		#endregion Construction

		#region Public Properties

		/// <summary>
		/// Возвращает тип провайдера каталога.
		/// </summary>
		public Type ProviderType { get; set; }

		/// <summary>
		/// <para>
		/// Возвращает список типов элементов, описываемых данным провайдером каталога.
		/// </para>
		/// <para>
		/// Пустой список означает, что провайдер не используется для описания элементов каталога.
		/// </para>
		/// <para>
		/// Тип может иметь лишь одного провайдера. Повторное вхождения типа вызовет ошибку в процессе индексации.
		/// </para>
		/// </summary>
		public ReadOnlyCollection<String> ItemTypes { get; private set; }

		/// <summary>
		/// Возвращает список групп, обрабатываемых данным провайдером каталога.
		/// Пустой список означает, что провайдер не используется для описания групп.
		/// Группа обрабатывается только одним провайдером, но сам провайдер может обрабатывать более одной группы.
		/// </summary>
		public ReadOnlyCollection<String> Groups { get; private set; }

		/// <summary>
		/// Возвращает список типов элементов, необходимых для инициализации данного провайдера каталога.
		/// </summary>
		public ReadOnlyCollection<String> BaseItemTypes { get; private set; }

		/// <summary>
		/// Возвращает набор параметров каталога, необходимых для индексации провайдером каталога.
		/// </summary>
		public ReadOnlyCollection<String> ParameterSet { get; private set; }

		/// <summary>
		/// Возвращает назначение богтов, для которых применим данный провайдер.
		/// </summary>
		public CatalogPurposeMask Purpose { get; private set; }

		#endregion Public Properties

		#region Public Methods

		/// <summary>
		/// Shared empty array used when a type has no parameter set attribute, so no allocation is
		/// made per call.
		/// </summary>
		private static readonly String[] EmptyStringArray = new String[0];
		private static readonly Type CatalogProviderInterfaceType = typeof(ICatalogProvider);
		private static readonly Type CatalogProviderAttributeType = typeof(CatalogProviderAttribute);
		private static readonly Type CatalogProviderParameterSetAttributeType = typeof(CatalogProviderParameterSetAttribute);
		private static readonly Type CatalogTypesProviderAttributeType = typeof(CatalogProviderPurposeAttribute);


		/// <summary>
		/// Создает объект спецификации провайдера каталога на основе заданного типа,
		/// учитывая, что заданный тип помечен атрибутом <see cref="CatalogProviderAttribute"/>.
		/// </summary>
		/// <param name="type">Тип провайдера каталога.</param>
		/// <param name="additionalBaseItemTypes">Дополнительные типы элементов, необходимые для инициализации провайдера каталога.</param>
		/// <returns>Спецификация провайдера каталога для заданного типа.</returns>
		/// <remarks>
		/// Заданный тип должен реализовывать определенный контракт.
		/// Заданный тип должен быть помечен атрибутом <see cref="CatalogProviderAttribute"/>,
		/// иначе не представляется возможным извлечь информацию о спецификации.
		/// </remarks>
		public static CatalogProviderSpec FromType(Type type, params String[] additionalBaseItemTypes)
		{
			if (type == null) throw new ArgumentNullException("type");
			// The interface check comes before the attribute lookup, so a type that has the
			// attribute but not the contract is still rejected.
			if (!CatalogProviderInterfaceType.IsAssignableFrom(type))
				throw new InvalidOperationException(
					String.Format(
						"Ошибка при создании спецификации провайдера каталога для типа [{0}]: заданный тип не реализует контракт провайдера каталога [{1}].",
						type.AssemblyQualifiedName,
						CatalogProviderInterfaceType.AssemblyQualifiedName));

			// Inherited attributes are ignored (false), so a subclass must declare its own
			// provider attribute.
			var attribute = (CatalogProviderAttribute)type.GetCustomAttributes(CatalogProviderAttributeType, false).FirstOrDefault();
			if (attribute == null)
				throw new InvalidOperationException(
					String.Format(
						"Ошибка при создании спецификации провайдера каталога для типа [{0}]: заданный тип не помечен атрибутом провайдера каталога [{1}].",
						type.AssemblyQualifiedName,
						CatalogProviderAttributeType.AssemblyQualifiedName));

			var attributeForParameterSet = (CatalogProviderParameterSetAttribute)type.GetCustomAttributes(CatalogProviderParameterSetAttributeType, false).FirstOrDefault();
			// A missing parameter set attribute means no required parameters rather than an error.
			var parameterSet = attributeForParameterSet == null ? EmptyStringArray : attributeForParameterSet.ParameterSet;

			var providerPurposeAttibute = (CatalogProviderPurposeAttribute)type.GetCustomAttributes(CatalogTypesProviderAttributeType, false).FirstOrDefault();
			// With no purpose attribute the provider applies to every purpose.
			var catalogPurpose = providerPurposeAttibute == null ? CatalogPurposeMask.All : providerPurposeAttibute.CatalogPurpose;

			// Base item types are merged and deduplicated case-insensitively; for example "A","b"
			// plus "B","c" gives "A","b","c", keeping the first spelling seen.
			return new CatalogProviderSpec(
				type,
				attribute.ItemTypes,
				attribute.Groups,
				attribute.BaseItemTypes.Concat(additionalBaseItemTypes).Distinct(StringComparer.OrdinalIgnoreCase).ToArray(),
				parameterSet,
				catalogPurpose);
		}

		/// <summary>
		/// Возвращает строковое представление объекта.
		/// </summary>
		/// <returns>Строковое представление объекта.</returns>
		public override String ToString()
		{
			// ProviderType is settable, so a null assigned after construction would make this
			// throw.
			return String.Format(
				"CatalogItemProviderSpec:{0}[ItemTypes:{1};Groups:{2};BaseItemTypes:{3};ParameterSet:{4}]",
				ProviderType.FullName,
				String.Join(";", ItemTypes),
				String.Join(";", Groups),
				String.Join(";", BaseItemTypes),
				String.Join(";", ParameterSet));
		}
		#endregion
	}
}
