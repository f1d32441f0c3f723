/*
 * Provides a service collection that holds nothing, reached only through the shared
 * ServiceCollection instance because the constructor is private. Lookups that can report absence
 * (Contains, TryGet, IServiceProvider.GetService) answer false or null. Get throws
 * KeyNotFoundException and Resolve throws NotSupportedException, and each message names the
 * requested type.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.Shared
{
	/// <summary>
	/// Фиктивный контейнер сервисов.
	/// </summary>
	public sealed class NullReadOnlyServiceCollection : IReadOnlyServiceCollection, IServiceProvider
	{
		/// <summary>
		/// Конструктор <see cref="NullReadOnlyServiceCollection"/>.
		/// </summary>
		private NullReadOnlyServiceCollection()
		{
		}

		#region IServiceProvider Members

		/// <summary>
		/// Returns null rather than throwing, because IServiceProvider callers treat null as
		/// "service not available".
		/// </summary>
		object IServiceProvider.GetService(Type serviceType)
		{
			return null;
		}

		#endregion IServiceProvider Members

		#region IReadOnlyServiceCollection Members

		bool IReadOnlyServiceCollection.Contains(Type serviceType)
		{
			return false;
		}

		bool IReadOnlyServiceCollection.Contains<TService>()
		{
			return false;
		}

		object IReadOnlyServiceCollection.Get(Type serviceType)
		{
			// With nothing registered, Get has no instance to return, so it always throws, and the
			// message names the requested type.
			throw new KeyNotFoundException(
				String.Format("NullReadOnlyServiceCollection: Сервиса с типом: [{0}] не зарегистрировано", serviceType));
		}

		TService IReadOnlyServiceCollection.Get<TService>()
		{
			throw new KeyNotFoundException(
				String.Format("NullReadOnlyServiceCollection: Сервиса с типом: [{0}] не зарегистрировано",
							  typeof (TService)));
		}


		bool IReadOnlyServiceCollection.TryGet(Type serviceType, out object serviceInstance)
		{
			serviceInstance = null;

			return false;
		}


		bool IReadOnlyServiceCollection.TryGet<TService>(out TService serviceInstance)
		{
			// default(TService) is null for reference types and the zero value for value types, so
			// the out value carries no service.
			serviceInstance = default(TService);

			return false;
		}

		object IReadOnlyServiceCollection.Resolve(Type serviceType)
		{
			throw new NotSupportedException(
				String.Format("NullReadOnlyServiceCollection: Данное окружение не может построить тип: [{0}].",
							  serviceType));
		}

		TService IReadOnlyServiceCollection.Resolve<TService>()
		{
			throw new NotSupportedException(
				String.Format("NullReadOnlyServiceCollection: Данное окружение не может построить тип: [{0}].",
							  typeof (TService)));
		}

		#endregion IReadOnlyServiceCollection Members

		/// <summary>
		/// Фиктивная реализация контейнера.
		/// </summary>
		internal static readonly NullReadOnlyServiceCollection ServiceCollection = new NullReadOnlyServiceCollection();
	}
}
