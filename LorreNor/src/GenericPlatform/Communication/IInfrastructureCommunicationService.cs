/*
 * Creates a communication service for a contract. Three enums choose whether the local or public
 * service is called (or this is decided automatically), whether private or public services are
 * used, and whether a new service is made per call or one singleton is used.
 */
using System;

namespace LorreNor.GenericPlatform.Communication
{
	internal interface IInfrastructureCommunicationService
	{
		/// <summary>
		/// The generic overload takes the contract as a type argument and returns it typed; the
		/// other takes a Type and returns an object.
		/// </summary>
		TService Create<TService>(InfrastructureCommunicationDistributionMode communicationDistributionMode, InfrastructureCommunicationUsedEnvironment usedEnvironment, InfrastructureCommunicationServiceCreationMode creationMode);
		object Create(Type contractType, InfrastructureCommunicationDistributionMode communicationDistributionMode, InfrastructureCommunicationUsedEnvironment usedEnvironment, InfrastructureCommunicationServiceCreationMode creationMode);
	}
}
