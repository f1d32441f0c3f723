using System;

namespace LorreNor.Shared
{
	/// <summary>The host as seen by its engine: the attached engine and its unloading.</summary>
	internal interface IInternalHost : IDisposable
	{
		GenericHost.IHostEngineService HostEngineService { get; }
		void Dispose(bool unloadDomain);
	}

	/// <summary>Thrown when a service is asked for that the sandbox does not make available.</summary>
	[Serializable]
	public class ServiceNotAvailableException : InvalidOperationException
	{
		public ServiceNotAvailableException(Type serviceType, string collection, string callerMemberName)
			: base(String.Format("Сервис [{0}] недоступен в сервисной коллекции [{1}] (вызов {2}).", serviceType, collection, callerMemberName))
		{
			ServiceType = serviceType;
		}
		public Type ServiceType { get; private set; }
	}
}

namespace LorreNor.GenericHost
{
	using System.ComponentModel.Composition;

	/// <summary>Marks a module type as a provider of a contract; the host puts it in the provider collection under the key.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public sealed class HostProviderAttribute : Attribute
	{
		public HostProviderAttribute(Type contract, string key)
		{
			if (contract == null) throw new ArgumentNullException("contract");
			if (String.IsNullOrEmpty(key)) throw new ArgumentNullException("key");
			Contract = contract;
			Key = key;
		}
		public Type Contract { get; private set; }
		public string Key { get; private set; }
		public bool ByDefault { get; set; }
	}

	/// <summary>Worker service that keeps the sandbox pools as configured.</summary>
	public interface ISandboxControllerService
	{
	}
}

namespace LorreNor
{
	/// <summary>Thrown when a required service is missing from the service provider.</summary>
	[Serializable]
	public class ServiceNotFoundException : InvalidOperationException
	{
		public ServiceNotFoundException(Type serviceType, string source)
			: base(String.Format("Сервис [{0}] не найден ({1}).", serviceType, source))
		{
			ServiceType = serviceType;
		}
		public Type ServiceType { get; private set; }
	}
}
