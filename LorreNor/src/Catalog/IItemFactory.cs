/*
 * Declares the error codes for building catalog items and the contract of a factory for one item
 * type. TryCreate reports the outcome as a bool, with the built object and any exception returned
 * through out parameters.
 */
using System;

namespace LorreNor.Catalog
{
	public enum ItemFactoryErrorCode
	{
		Undefined = 0,
		RequestedTypeNotSupported = 1,
		RequestedTypeNotImplemented = 2,
		InvalidArguments = 3,
		EnvironmentMissing = 4,
		RequiredServiceMissing = 5
	}

	public interface IItemFactory
	{
		CatalogAddress GetAddress();

		string ItemType { get; }

		bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception);
	}
}
