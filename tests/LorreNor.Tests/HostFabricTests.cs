/*
 * EchoHostProvider records the host name when activated and serves it as a string. The tests load
 * it through HostFabric with the in-process factory in the current AppDomain. They then check
 * disposal, and the error when no provider policy is set.
 */
using System;
using LorreNor.Shared;
using Xunit;

namespace LorreNor.Tests
{
	public sealed class EchoHostProvider : MarshalByRefObject, IHostProvider
	{
		private string hostName;
		/// <summary>
		/// Static, so once any instance is disposed it stays true for the rest of the process.
		/// </summary>
		public static bool Disposed;
		public void Activate(HostSetup setup) { hostName = setup.HostName; }
		public object GetService(Type serviceType) { return serviceType == typeof(string) ? "host:" + hostName : null; }
		public void Dispose() { Disposed = true; }
	}

	public class HostFabricTests
	{
		private static HostSetup Setup()
		{
			var setup = new HostSetup { HostName = "test-host" };
			// The factory is named by its assembly-qualified name, and the AppDomain policy points
			// at the current domain.
			setup.HostFactory = typeof(InProcHostFactory).AssemblyQualifiedName;
			setup.PolicyContainer.SetPolicy<AppDomain>(AppDomain.CurrentDomain);
			return setup;
		}

		[Fact]
		public void InProcFactoryActivatesTheProviderAndServesItsServices()
		{
			var setup = Setup();
			setup.PolicyContainer.SetPolicy(typeof(IHostProvider), typeof(EchoHostProvider).AssemblyQualifiedName);
			var host = HostFabric.LoadHost(setup);
			Assert.Equal("host:test-host", host.GetService(typeof(string)));
			host.Dispose();
			Assert.True(EchoHostProvider.Disposed);
			// After Dispose the host refuses further service requests.
			Assert.Throws<ObjectDisposedException>(() => host.GetService(typeof(string)));
		}

		[Fact]
		public void MissingProviderPolicyIsReported()
		{
			// Same setup, but with no IHostProvider policy.
			Assert.Throws<InvalidOperationException>(() => HostFabric.LoadHost(Setup()));
		}
	}
}
