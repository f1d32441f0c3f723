/*
 * Declares an internal contract that reads handler-container metadata from a Type, and a two-value
 * group item policy whose default is ExplicitlyDecorated.
 */
using System;

namespace LorreNor.Catalog
{
	internal interface ILogicalCatalogHandlerContainerAttribute
	{
		HandlerContainerMetadata GetContainerMetadata(Type type);
	}

	public enum LogicalCatalogGroupItemPolicy
	{
		ExplicitlyDecorated = 0,
		AllDerivedConstructable = 1
	}
}
