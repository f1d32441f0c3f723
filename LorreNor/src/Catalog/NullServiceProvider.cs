using System;
using System.Diagnostics;
using LorreNor.Catalog;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Поставщик сервисов, который никаких конкретных сервисов не предоставляет.
	/// </summary>
	public sealed class NullServiceProvider : IServiceProvider
	{
		/// <summary>
		/// Получает объект <see cref="NullServiceProvider"/>.
		/// </summary>
		public static readonly IServiceProvider Instance = new NullServiceProvider();

		#region Implementation of IServiceProvider

		/// <summary>
		/// Предоставляет сервисный объект.
		/// </summary>
		/// <param name="serviceType">Тип искомого сервиса.</param>
		/// <returns>Объект сервиса.</returns>
		/// <exception cref="ArgumentNullException">Неверно указан параметр <b>serviceType</b>.</exception>
		object IServiceProvider.GetService(Type serviceType)
		{
			// Null is rejected even though no service is ever supplied, matching the usual
			// provider contract.
			if (serviceType == null)
				throw new ArgumentNullException("serviceType");

			// Every request is traced as a warning so a missing provider can be found in the trace
			// log; the caller always gets null.
			Trace.TraceWarning(
				"Нет возможности предоставить сервис с типом: ["
				+ serviceType.AssemblyQualifiedName
				+ "], т.к. при создании сервиса не был передан сервисный провайдер.");

			return null;
		}

		#endregion
	}
}
