/*
 * Extension methods that find the one factory registered for TContract and hand creation or
 * resolution to it, throwing InvalidOperationException when none is registered.
 */
using System;
using System.Linq;
using LorreNor.Shared;

namespace LorreNor.Factory
{
	public static class FactoryServiceHelpers
	{
		public static TContract CreateInstance<TContract>(this IFactoryService factoryService)
		{
			if(factoryService == null)
				throw new ArgumentNullException(nameof(factoryService));

			// SingleOrDefault throws InvalidOperationException when two or more factories are
			// registered for TContract, so such contracts cannot be created here.
			var typeFactory = factoryService.LookUpFactories(typeof(TContract)).SingleOrDefault();
			if(typeFactory == null)
				throw new InvalidOperationException(string.Format("Фабрика для типа [{0}] не зарегистрирована.", typeof(TContract)));

			return typeFactory.CreateInstance<TContract>();
		}

		/// <summary>
		/// A call with no extra arguments binds to the parameterless overload; an explicit null
		/// array is rejected.
		/// </summary>
		public static TContract CreateInstance<TContract>(this IFactoryService factoryService, params object[] args)
		{
			if (factoryService == null)
				throw new ArgumentNullException(nameof(factoryService));

			if (args == null)
				throw new ArgumentNullException(nameof(args));

			var typeFactory = factoryService.LookUpFactories(typeof(TContract)).SingleOrDefault();
			if (typeFactory == null)
				throw new InvalidOperationException(string.Format("Фабрика для типа [{0}] не зарегистрирована.", typeof(TContract)));

			return typeFactory.CreateInstance<TContract>(args);
		}

		public static TContract Resolve<TContract>(this IFactoryService factoryService, IReadOnlyServiceCollection serviceCollection)
		{
			if (factoryService == null)
				throw new ArgumentNullException(nameof(factoryService));

			if (serviceCollection == null)
				throw new ArgumentNullException(nameof(serviceCollection));

			var typeFactory = factoryService.LookUpFactories(typeof(TContract)).SingleOrDefault();
			if (typeFactory == null)
				throw new InvalidOperationException(string.Format("Фабрика для типа [{0}] не зарегистрирована.", typeof(TContract)));

			// Needs a non-null service collection, which is passed straight to the factory.
			return typeFactory.Resolve<TContract>(serviceCollection);
		}
	}
}
