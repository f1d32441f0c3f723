/*
 * Registers platform packages, either from a descriptor plus parameters or as a ready unit. It
 * also receives pre and post notifications for a named context event, together with its services,
 * package configuration and profiling entry.
 */
using System;

namespace LorreNor.GenericPlatform
{
	using Instrumentation;
	using Shared;

	internal interface IGenericPlatformPackageService
	{
		#region Methods

		void RegisterPackage(GenericPlatformPackageDescriptor packageDescriptor, RegisterPackageParameters parameters);
		void RegisterPackage(GenericPlatformPackageUnit packageUnit);
		void OnPreEvent(String contextEventName, IReadOnlyServiceCollection contextServiceCollection,
			IGenericPlatformPackageConfiguration configuration, IProfilingEntry contextProfilingEntry);
		void OnPostEvent(String contextEventName, IReadOnlyServiceCollection contextServiceCollection,
			IGenericPlatformPackageConfiguration configuration, IProfilingEntry contextProfilingEntry);

		#endregion Methods
	}
}
