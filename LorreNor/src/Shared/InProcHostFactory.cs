/*
 * Loads a host for a HostSetup into an AppDomain. The provider type named in the setup's policies
 * is resolved and checked, then instantiated either in an AppDomain given as a policy or in a new
 * domain built from an AppDomainSetup policy. The activated provider is wrapped in the nested
 * Host, which forwards GetService and, on Dispose, disposes the provider and unloads the domain
 * only if the factory created it. A failure during creation or activation unloads a newly created
 * domain and is rethrown as InvalidOperationException naming the host.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.Reflection;

namespace LorreNor.Shared
{
	public class InProcHostFactory : IHostFactory
	{
		#region IHostFactory Members

		public IHost LoadHost( HostSetup setup )
		{
			if( ReferenceEquals( setup, null ) )
				throw new ArgumentNullException( "setup" );

			// Resolving the provider type before Validate means a missing or wrong provider policy
			// is reported first.
			var hostProviderType = GetHostProviderType( setup );
			setup.Validate();

			// Done after validation, so the setup given to Activate and kept by Host is the
			// validated, read-only one.
			setup.SetReadOnly();

			AppDomain hostDomain;
			var needUnload = false;

			// A supplied AppDomain policy takes precedence; a domain is created only when it is
			// absent, and needUnload records that this factory owns it.
			if( !setup.PolicyContainer.TryGetPolicy( out hostDomain ) )
			{
				AppDomainSetup domainSetup;
				if( !setup.PolicyContainer.TryGetPolicy( out domainSetup ) )
				{
					throw new InvalidOperationException( string.Format( "Ошибка создания хоста \"{0}\". Обе политики \"{1}\" и \"{2}\" не установлены.", setup.HostName, typeof( AppDomain ), typeof( AppDomainSetup ) ) );
				}

				hostDomain = AppDomain.CreateDomain( setup.HostName, setup.PolicyContainer.GetEvidence(), domainSetup );
				Zenmeza.Diagnostics.ProfilingManager.Initialize( hostDomain );
				needUnload = true;
			}

			try
			{
				Debug.Assert( hostProviderType.FullName != null, "hostProviderType.FullName != null" );
				// The provider is created inside hostDomain through its parameterless constructor,
				// using the policy container's culture, and unwrapped to a reference usable here.
				var host = ( IHostProvider )hostDomain.CreateInstanceAndUnwrap( hostProviderType.Assembly.FullName, hostProviderType.FullName, false, BindingFlags.CreateInstance, null, new object[ 0 ], setup.PolicyContainer.GetCulture(), null );
				host.Activate( setup );

				return new Host( setup, host, hostDomain, needUnload );
			}
			catch( Exception ex )
			{
				// An unload failure is wrapped with the original exception as inner cause, so
				// neither error is lost.
				try
				{
					if( needUnload )
						AppDomain.Unload( hostDomain );
				}
				catch( CannotUnloadAppDomainException domainUnloadException )
				{
					throw new InvalidOperationException( string.Format( "Ошибка создания хоста \"{0}\".", setup.HostName ),
																							 new InvalidOperationException( "Произошла ошибка при выгрузке домена: " + domainUnloadException.Message, ex ) );
				}

				throw new InvalidOperationException( string.Format( "Ошибка создания хоста \"{0}\".", setup.HostName ), ex );
			}
		}

		private static Type GetHostProviderType( HostSetup setup )
		{
			string hostProviderTypeName;
			// The provider policy is keyed by typeof(IHostProvider) and must hold a type name that
			// Type.GetType can load.
			if( !setup.PolicyContainer.TryGetPolicy( typeof( IHostProvider ), out hostProviderTypeName ) )
			{
				throw new InvalidOperationException( string.Format( "Ошибка создания хоста \"{0}\". Провайдер хоста не установлен.", setup.HostName ) );
			}

			var hostProviderType = Type.GetType( hostProviderTypeName );
			if( ReferenceEquals( hostProviderType, null ) )
			{
				throw new InvalidOperationException( string.Format( "Ошибка создания хоста \"{0}\". Невозможно загрузить провайдер хоста \"{1}\".", setup.HostName, hostProviderTypeName ) );
			}

			if( !typeof( IHostProvider ).IsAssignableFrom( hostProviderType ) )
			{
				throw new InvalidOperationException( string.Format( "Ошибка создания хоста \"{0}\". Провайдер хоста \"{1}\" не реализует контракт \"{2}\".", setup.HostName, hostProviderType, typeof( IHostProvider ) ) );
			}

			return hostProviderType;
		}

		/// <summary>An in-process factory loads hosts only; child host engines come from the engine factory.</summary>
		GenericHost.IHostEngineService IHostFactory.LoadHost( GenericHost.HostEngineSetup setup )
		{
			throw new NotSupportedException( "Фабрика \"" + GetType().FullName + "\" не загружает движок хоста \"" + setup.HostName + "\"." );
		}

		#endregion

		/// <summary>
		/// Being MarshalByRefObject, Host is passed by reference across domains; it owns the
		/// provider and, when newDomain is true, the domain.
		/// </summary>
		internal class Host : MarshalByRefObject, IHost
		{
			private readonly AppDomain hostDomain;
			private readonly IHostProvider hostProvider;
			private readonly bool newDomain;
			private readonly HostSetup setup;
			private readonly object lockObject = new object();

			private bool disposed;

			public Host( HostSetup setup, IHostProvider hostProvider, AppDomain hostDomain, bool newDomain )
			{
				Contract.Assert( !ReferenceEquals( setup, null ) );
				Contract.Assert( !ReferenceEquals( hostProvider, null ) );
				Contract.Assert( !ReferenceEquals( hostDomain, null ) );

				this.setup = setup;
				this.hostProvider = hostProvider;
				this.hostDomain = hostDomain;
				this.newDomain = newDomain;
			}

			#region IHost Members

			public void Dispose()
			{
				Dispose( true );
			}

			#endregion

			#region IServiceProvider Members

			public object GetService( Type serviceType )
			{
				if( disposed )
					throw new ObjectDisposedException( GetType().FullName );

				return hostProvider.GetService( serviceType );
			}

			#endregion

			/// <summary>
			/// Only the disposing path does work; the lock lets concurrent calls run cleanup once,
			/// and disposed is set only on success, so a later Dispose after an exception tries
			/// again.
			/// </summary>
			public void Dispose( bool disposing )
			{
				if( !disposing )
					return;

				lock( lockObject )
				{
					if( disposed )
						return;

					try
					{
						hostProvider.Dispose();

						if( newDomain )
							AppDomain.Unload( hostDomain );
					}
					catch( CannotUnloadAppDomainException ex )
					{
						throw new InvalidOperationException( string.Format( "Ошибка выгрузки хоста \"{0}\".", setup.HostName ), ex );
					}
					catch( Exception ex )
					{
						// When provider disposal fails, a created domain is still unloaded before
						// rethrowing, so it does not stay loaded.
						try
						{
							if( newDomain )
								AppDomain.Unload( hostDomain );
						}
						catch( CannotUnloadAppDomainException domainUnloadException )
						{
							throw new InvalidOperationException( string.Format( "Ошибка выгрузки хоста \"{0}\".", setup.HostName ),
                         new InvalidOperationException( "Произошла ошибка при выгрузке домена: " + domainUnloadException.Message, ex ) );
						}

						throw new InvalidOperationException( string.Format( "Ошибка выгрузки хоста \"{0}\".", setup.HostName ), ex );
					}

					disposed = true;
				}
			}
		}
	}
}
