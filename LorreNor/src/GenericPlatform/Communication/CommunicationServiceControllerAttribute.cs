/*
 * Registers and finds communication service controller units in the catalog. At indexing time
 * MakeIndex validates the marked type and its Name. On success it stamps the unit record with the
 * controller item type name. LookupDescriptors later searches the catalog by that item type and
 * yields one descriptor per found factory. The two CreateControllerInstance overloads build a
 * controller either from a catalog address or from such a descriptor.
 */
using System;
using System.Collections.Generic;
using LorreNor.Shared;

using LorreNor.Catalog;
using LorreNor.Catalog.Units;

namespace LorreNor.GenericPlatform.Communication
{
	/// <summary>
	/// Контроллер сервиса
	/// </summary>
	[UnitMarkerAttributeDefinition(new[] { "GenericPlatformCommunicationServiceControllers" }, new[] { "GenericPlatformCommunicationServiceController" })]
	public sealed class CommunicationServiceControllerAttribute : UnitMarkerAttribute
	{
		public const string GroupName = "GenericPlatformCommunicationServiceControllers";
		public const string TypeName = "GenericPlatformCommunicationServiceController";
		private static readonly Type TypeOfUnit = typeof(ICommunicationServiceController);

		public CommunicationServiceControllerAttribute(string name)
		{
			Name = name;
		}

		// This is an iterator, so the catalog search, and the exception for a failed search, run
		// only when enumeration starts, not when the method is called.
		internal static IEnumerable<IUnitDescriptor> LookupDescriptors(IInternalCatalogService internalCatalogService)
		{
			var catalogService = internalCatalogService;

			var itemType = catalogService.Metadata.GetItemType(TypeName);
			var request = new CatalogRequest(null, null, null, null, itemType, new KeyValuePair<string, string>[0], true);
			var searchResult = catalogService.Search(request);
			if (!searchResult.Success)
				throw new InvalidOperationException("В каталоге отсутствует провайдер контроллеров сервисов коммуникационного взаимодействия обобщенной платформы");

			foreach (var factory in searchResult.FoundFactories)
			{
				var descriptor = factory.Create<IUnitDescriptor>();
				yield return descriptor;
			}
		}

		internal static ICommunicationServiceController CreateControllerInstance(IInternalCatalogService internalCatalogService, CatalogAddress factoryAddress, IServiceCollection serviceCollection)
		{
			var controller = internalCatalogService.CreateInstance<ICommunicationServiceController>(factoryAddress, serviceCollection);
			return controller;
		}

		internal static ICommunicationServiceController CreateControllerInstance(IUnitDescriptor descriptor, IServiceCollection serviceCollection)
		{
			// The service collection goes in twice: as the collection itself and as the only
			// element of the argument array.
			var controller = (ICommunicationServiceController)UnitDescriptorHelper.CreateInstance<ICommunicationServiceController>(descriptor, serviceCollection, new object[] { serviceCollection });
			return controller;
		}

		public string Name { get; private set; }

		// Each failed check adds one error to the unit and returns at once, so the unit keeps no
		// item type, name or properties.
		internal override void MakeIndex(UnitMarkerAttributeIndexationContext context, IUnitIndexationLog log, UnitRecord unit)
		{
			string message;
			if (!UnitNameChecker.LatinLettersDigitsStartsWithLetter(Name, out message))
			{
				unit.AddErrorMessage(message);
				return;
			}

			if (string.IsNullOrWhiteSpace(Name))
			{
				unit.AddErrorMessage("указана пустая строка в параметре Name");
				return;
			}

			// The marked type must implement ICommunicationServiceController, the type held in
			// TypeOfUnit.
			if (!TypeOfUnit.IsAssignableFrom(unit.UnitType))
			{
				unit.AddErrorMessage("тип не наследует обязательный базовый класс.");
				return;
			}

			unit.UnitItemTypeName = TypeName;
			unit.UnitName = Name;
			unit.UnitProperties = new UnitProperty[0];
		}
	}
}
