/*
 * Wraps an IServiceCollection in an object that also presents it as IReadOnlyServiceCollection,
 * IServiceProvider and CompositeEnvironment.EnviSupport.IServiceCollectionContainer. CreateAdapter
 * builds the adapter with the collection-only constructor, which copies the environment info that
 * the wrapped collection publishes, if it publishes any. Every service member passes its arguments
 * straight to the wrapped collection, so the adapter keeps no registrations of its own. The
 * container member instead asks the wrapped collection for its own box, and it fails when that
 * collection does not implement the contract.
 */
using System;

namespace LorreNor.Shared
{
	internal static class ServiceCollectionAdapterFactory
	{
		/// <summary>
		/// Создает адаптер, для синхроннизации разрозненных коллекций <see cref="IReadOnlyServiceCollection"/>
		/// и <see cref="CompositeEnvironment.EnviSupport.IServiceCollectionContainer"/> реализующих схожую функциональность.
		/// </summary>
		/// <param name="serviceCollection">Собственно адаптируемая коллекция.</param>
		/// <returns>Экземпляр имеющий сигнатуру <see cref="IReadOnlyServiceCollection"/> и внутри себя
		/// проксирующий вызовы на аргумента <paramref name="serviceCollection"/>.</returns>
		public static IReadOnlyServiceCollection CreateAdapter(IServiceCollection serviceCollection)
		{
			// Uses the single-argument constructor, so the adapter's info comes from the wrapped
			// collection rather than from a supplied name.
			return new TemporaryServiceCollectionAdapter(serviceCollection);
		}

		/// <summary>
		/// The debugger label shows info as set by whichever constructor built the adapter.
		/// </summary>
		[System.Diagnostics.DebuggerDisplay("TemporaryServiceCollectionAdapter: {this.info}")]
		private sealed class TemporaryServiceCollectionAdapter : CompositeEnvironment.EnviSupport.IServiceCollectionContainer,
			IReadOnlyServiceCollection, IServiceProvider
		{
			private readonly IServiceCollection serviceCollection;
			private CompositeEnvironment.EnvironmentInfo info;

			/// <summary>
			/// Names a new environment and records, under the key Base, whatever the wrapped
			/// collection's TryGet left in parentInfo.
			/// </summary>
			internal TemporaryServiceCollectionAdapter(string name, IServiceCollection serviceCollection)
			{
				if (serviceCollection == null)
					throw new ArgumentNullException("serviceCollection");

				CompositeEnvironment.IEnvironmentInfoService parentInfo;
				serviceCollection.TryGet(out parentInfo);

				info = new CompositeEnvironment.EnvironmentInfo(name,
					new System.Collections.Generic.KeyValuePair<string, object>("Base", parentInfo));

				this.serviceCollection = serviceCollection;
			}

			/// <summary>
			/// Takes info as given without checking it; only the collection is required.
			/// </summary>
			internal TemporaryServiceCollectionAdapter(
				CompositeEnvironment.EnvironmentInfo info,
				IServiceCollection serviceCollection)
			{
				if (serviceCollection == null)
					throw new ArgumentNullException("serviceCollection");

				this.info = info;
				this.serviceCollection = serviceCollection;
			}

			internal TemporaryServiceCollectionAdapter(IServiceCollection serviceCollection)
			{
				if (serviceCollection == null)
					throw new ArgumentNullException("serviceCollection");

				this.serviceCollection = serviceCollection;

				CompositeEnvironment.IEnvironmentInfoService parentInfo;
				// Adopts the wrapped collection's info only when an info service is registered;
				// otherwise info keeps its default null.
				if (serviceCollection.TryGet(out parentInfo))
				{
					info = parentInfo.GetInfo();
				}
			}

			#region IServiceCollection Members

			/// <summary>
			/// No state is kept here: every registration and lookup below forwards to the wrapped
			/// collection with the same arguments.
			/// </summary>
			public void Add(Type serviceType, object serviceInstance)
			{
				serviceCollection.Add(serviceType, serviceInstance);
			}

			public void Add<TService>(TService serviceInstance)
			{
				serviceCollection.Add<TService>(serviceInstance);
			}

			public object AddNew(Type serviceType, Type registerAs)
			{
				return serviceCollection.AddNew(serviceType, registerAs);
			}

			public TRegisterAs AddNew<TService, TRegisterAs>()
				where TService : TRegisterAs
			{
				return serviceCollection.AddNew<TService, TRegisterAs>();
			}

			public object AddNew(Type serviceType)
			{
				return serviceCollection.AddNew(serviceType);
			}

			public TService AddNew<TService>()
			{
				return serviceCollection.AddNew<TService>();
			}

			public void AddOnDemand(Type serviceType, Type registerAs)
			{
				serviceCollection.AddOnDemand(serviceType, registerAs);
			}

			public void AddOnDemand<TService, TRegisterAs>()
				where TService : TRegisterAs
			{
				serviceCollection.AddOnDemand<TService, TRegisterAs>();
			}

			public void AddOnDemand(Type serviceType)
			{
				serviceCollection.AddOnDemand(serviceType);
			}

			public void AddOnDemand<TService>()
			{
				serviceCollection.AddOnDemand<TService>();
			}

			/// <summary>
			/// The child is created by the wrapped collection and returned as is, not wrapped in a
			/// new adapter.
			/// </summary>
			public IServiceCollection CreateChildServiceCollection()
			{
				return serviceCollection.CreateChildServiceCollection();
			}

			#endregion IServiceCollection Members

			#region EnviSupport.IServiceCollectionContainer Members

			/// <summary>
			/// Delegates to the wrapped collection's own container and reports the wrapped
			/// collection's info service through the out parameter.
			/// </summary>
			CompositeEnvironment.EnviSupport.ServiceCollectionBox CompositeEnvironment.EnviSupport.IServiceCollectionContainer.GetServiceCollectionBox(
				out CompositeEnvironment.IEnvironmentInfoService info)
			{
				CompositeEnvironment.EnviSupport.IServiceCollectionContainer container =
					serviceCollection as CompositeEnvironment.EnviSupport.IServiceCollectionContainer;

				// A wrapped collection without the container contract cannot supply a box, so the
				// call fails, and the message gives both type names.
				if (container == null)
				{
					throw new InvalidOperationException(
						"Ошибка получения компонентов в среде \"" + GetType().FullName + "\". Родитель \"" +
						serviceCollection.GetType().FullName + "\" не реализует контракт \"" +
						typeof (CompositeEnvironment.EnviSupport.IServiceCollectionContainer).FullName + "\".");
				}

				// The out value comes from the wrapped collection's registered info service; the
				// info output of the inner call below is ignored.
				serviceCollection.TryGet(out info);

				CompositeEnvironment.IEnvironmentInfoService childInfo;

				return container.GetServiceCollectionBox(out childInfo);
			}

			#endregion EnviSupport.IServiceCollectionContainer Members

			#region IReadOnlyServiceCollection Members

			public bool Contains(Type serviceType)
			{
				return serviceCollection.Contains(serviceType);
			}

			public bool Contains<TService>()
			{
				return serviceCollection.Contains<TService>();
			}

			public object Get(Type serviceType)
			{
				return serviceCollection.Get(serviceType);
			}

			public TService Get<TService>()
			{
				return serviceCollection.Get<TService>();
			}

			public bool TryGet(Type serviceType, out object serviceInstance)
			{
				return serviceCollection.TryGet(serviceType, out serviceInstance);
			}

			/// <summary>
			/// Calls the generic TryGet on the wrapped collection, with TService inferred from the
			/// out argument.
			/// </summary>
			public bool TryGet<TService>(out TService serviceInstance)
			{
				return serviceCollection.TryGet(out serviceInstance);
			}

			public object Resolve(Type serviceType)
			{
				return serviceCollection.Resolve(serviceType);
			}

			public TService Resolve<TService>()
			{
				return serviceCollection.Resolve<TService>();
			}

			#endregion IReadOnlyServiceCollection Members

			#region IServiceProvider Members

			/// <summary>
			/// Forwards IServiceProvider lookups to the wrapped collection's own GetService.
			/// </summary>
			public object GetService(Type serviceType)
			{
				return serviceCollection.GetService(serviceType);
			}

			#endregion IServiceProvider Members
		}
	}
}
