/*
 * Contracts used around units. A log takes messages at three levels. A factory lists the types it
 * can build and tries to build them. The factory receives an environment that describes the unit
 * and offers a default way to create its instance.
 */
using System;
using System.Collections.Generic;
using LorreNor.Shared;

namespace LorreNor.Catalog.Units
{
	public interface IUnitIndexationLog
	{
		void AddErrorMessage(string message);

		void AddWarningMessage(string message);

		void AddInfoMessage(string message);
	}

	public interface IUnitInstanceFactory
	{
		/// <summary>
		/// Fills a list supplied by the caller rather than returning a new one, so one list can
		/// collect types from several factories.
		/// </summary>
		void PopulateCreatableTypes(IList<Type> creatableTypes);

		/// <summary>
		/// The result is a bool, and both the instance and the exception come back through out
		/// parameters, so the caller checks the bool before using the instance.
		/// </summary>
		bool TryCreateInstance(Type typeToBuild, IUnitInstanceFactoryEnvironment environment, IServiceProvider serviceProvider, object[] arguments, out object instance, out Exception ex);
	}

	public interface IUnitInstanceFactoryEnvironment
	{
		IServiceProvider DefaultServiceProvider { get; }

		IBuilderService DefaultBuilderService { get; }

		string UnitName { get; }

		string UnitTypeFullName { get; }

		string UnitTypeAssemblyQualifiedName { get; }

		CatalogAddress GetUnitAddress();

		Type CreateCorrespondingType(bool reflectionOnly);

		object CreateInstanceDefault(IServiceProvider environment, object[] arguments);

		IList<UnitProperty> GetUnitProperties();
	}
}
