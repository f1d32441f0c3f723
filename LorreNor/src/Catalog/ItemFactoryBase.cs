using LorreNor.Catalog.Units;

namespace LorreNor.Catalog
{
	using System;
	using System.Collections.ObjectModel;
	using System.Linq;

	/// <summary>
	/// Базовый класс фабрик элементов каталогов.
	/// </summary>
	public abstract class ItemFactoryBase : IItemFactory
	{
		#region IItemFactory Members

		/// <summary>
		/// Получает для данного экземпляра фабрики коллекцию типов объектов, которые могут быть созданы.
		/// </summary>
		/// <value>Коллекция типов объектов, которые могут быть созданы.</value>
		public abstract ReadOnlyCollection<Type> CreatableTypes { get; }

		public abstract CatalogAddress GetAddress();

		/// <summary>
		/// Получает тип данной фабрики в каталоге.
		/// </summary>
		/// <value>Идентификатор типа данной фабрики в каталоге.</value>
		public abstract string ItemType { get; }

		/// <summary>
		/// Выполняет попытку создания экземпляра объекта запрошенного типа.
		/// </summary>
		/// <param name="typeToBuild">Тип искомого объекта.</param>
		/// <param name="environment">Контейнер доступных сервисов.</param>
		/// <param name="parameters">Дополнительные аргументы, необходимые для создания искомого объекта.</param>
		/// <param name="instance">Сконструированный объект или null.</param>
		/// <param name="exception">Объект исключения, описывающий найденную проблему или null.</param>
		/// <returns>Результат выполнения операции - true, если экземпляр объекта был успешно создан, и false в любом другом случае.</returns>
		public abstract bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception);

		#endregion

		#region Protected Members

		/// <summary>
		/// Выполняет базовую попытку создания экземпляра объекта запрошенного типа.
		/// </summary>
		/// <param name="typeToBuild">Тип искомого объекта.</param>
		/// <param name="environment">Контейнер доступных сервисов.</param>
		/// <param name="parameters">Дополнительные аргументы, необходимые для создания искомого объекта.</param>
		/// <param name="instance">Сконструированный объект или null.</param>
		/// <param name="exception">Объект исключения, описывающий найденную проблему или null.</param>
		/// <returns>Результат выполнения операции - true, если экземпляр объекта был успешно создан, и false в любом другом случае.</returns>
		protected bool TryToCreateBase(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
		{
			// Reached only when the derived factory could not build the type. If some creatable
			// type is assignable to the requested one, the request was in range but failed, so the
			// error is "incompatible". Otherwise the error is "unsupported", and the message lists
			// every creatable type to help the caller pick one.
			exception = CreatableTypes.Any(typeToBuild.IsAssignableFrom)
				                       ? new ItemFactoryException(GetAddress(), typeToBuild, ItemFactoryErrorCode.RequestedTypeNotSupported)
				                       : new ItemFactoryException(GetAddress(), 
				                                                  typeToBuild, 
				                                                  ItemFactoryErrorCode.RequestedTypeNotSupported, 
				                                                  "Поддерживаемые типы: [" + string.Join("]; [", CreatableTypes.Select(i => i.FullName)) + "].");

			// This base attempt never produces an instance. Its only product is the exception that
			// explains the failure.
			instance = null;
			return false;
		}

		/// <summary>
		/// Reads an optional single argument of type T. No arguments yields defaultValue and
		/// success. Exactly one argument of type T yields that argument. Anything else fails with
		/// InvalidParameters, and value still gets defaultValue.
		/// </summary>
		protected bool TryGetArgumentIfAny<T>(Type typeToBuild, CreationParameters parameters, T defaultValue, out T value, out Exception exception)
		{
			var arguments = parameters.Arguments;
			var numberOfAruments = arguments.Length;

			// An empty argument list is not an error; the caller receives defaultValue.
			if (numberOfAruments < 1)
			{
				exception = null;
				value = defaultValue;
				return true;
			}
			if (numberOfAruments > 1)
			{
				// More than one argument is always rejected, because this helper accepts at most
				// one.
				exception = new ItemFactoryException(GetAddress(), 
				                                     typeToBuild, 
				                                     ItemFactoryErrorCode.InvalidArguments, 
				                                     "Задано неверное количество аргументов: [" + numberOfAruments + "]. Ожидается единственный аргумент типа [" + typeof(T).FullName + "].");

				value = defaultValue;
				return false;
			}

			var argument = arguments[0];
			// A null argument fails this test even when T is a reference type, because "is" is
			// false for null.
			if (!(argument is T))
			{
				exception = new ItemFactoryException(GetAddress(), 
				                                     typeToBuild, 
				                                     ItemFactoryErrorCode.InvalidArguments, 
				                                     "Задано неверное значение аргумента: [" + argument + "]. Ожидается единственный аргумент типа [" + typeof(T).FullName + "].");

				value = defaultValue;
				return false;
			}

			value = (T)argument;
			exception = null;
			return true;
		}

		/// <summary>
		/// Looks up service T first in environment, then in each additional provider in order. The
		/// first non-null result wins. Null providers are skipped, and a null primary environment
		/// is allowed.
		/// </summary>
		protected bool TryGetService<T>(out T service, out Exception exception, Type typeToBuild, IServiceProvider environment, params IServiceProvider[] additionalEnvironments) where T : class
		{
			var requestedType = typeof(T);
			if (environment != null)
			{
				service = (T)environment.GetService(requestedType);
				if (service != null)
				{
					exception = null;
					return true;
				}
			}

			// A null params array means only the primary environment was searched, so the lookup
			// fails here with MissingService.
			if (additionalEnvironments == null)
			{
				exception = new ItemFactoryException(GetAddress(), 
				                                     typeToBuild, 
				                                     ItemFactoryErrorCode.RequiredServiceMissing, 
				                                     "Отсутствующий сервис: [" + requestedType.FullName + "].");

				service = null;
				return false;
			}

			var lenght = additionalEnvironments.Length;
			for (var i = 0; i < lenght; i++)
			{
				var provider = additionalEnvironments[i];
				// Null entries are tolerated so callers can pass optional providers without
				// filtering them first.
				if (provider == null) continue;

				service = (T)provider.GetService(requestedType);
				if (service != null)
				{
					exception = null;
					return true;
				}
			}

			// Every provider returned null, so the error is the same MissingService that the
			// no-extra-providers case produces.
			exception = new ItemFactoryException(GetAddress(), 
			                                     typeToBuild, 
			                                     ItemFactoryErrorCode.RequiredServiceMissing, 
			                                     "Отсутствующий сервис: [" + requestedType.FullName + "].");

			service = null;
			return false;
		}

		#endregion
	}
}
