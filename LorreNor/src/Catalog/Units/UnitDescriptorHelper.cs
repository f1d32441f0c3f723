namespace LorreNor.Catalog.Units
{
	using System;
	using Catalog;

	/// <summary>
	/// Предоставляет методы расширения для <see cref="IUnitDescriptor"/>.
	/// </summary>
	public static class UnitDescriptorHelper
	{
		#region IUnitDescriptor Methods

		#region TryCreateInstance - general

		/// <summary>
		/// Метод, возвращающий объект запрошенного типа для данного описателя.
		/// </summary>
		/// <param name="descriptor">Описатель объекта.</param>
		/// <param name="typeToBuild">Ожидаемый тип объекта или его базового типа.</param>
		/// <param name="serviceProvider">Контейнер необходимых сервисов.</param>
		/// <param name="instance">Созданный объект.</param>
		/// <param name="exception">Объект исключения, если было получено исключение в процессе формирования юнита.</param>
		/// <returns>Результат операции - true, если создание объекта прошло успешно, и false в любом другом случае.</returns>
		public static bool TryCreateInstance(this IUnitDescriptor descriptor, 
		                                     Type typeToBuild, 
		                                     IServiceProvider serviceProvider, 
		                                     out object instance, 
		                                     out Exception exception)
		{
			// Forwards with no constructor arguments. The only source of dependencies is the
			// service provider.
			return descriptor.TryCreateInstance(typeToBuild, serviceProvider, null, out instance, out exception);
		}

		/// <summary>
		/// Метод, возвращающий объект запрошенного типа для данного описателя.
		/// </summary>
		/// <param name="descriptor">Описатель объекта.</param>
		/// <param name="serviceProvider">Контейнер необходимых сервисов.</param>
		/// <param name="instance">Созданный объект.</param>
		/// <param name="exception">Объект исключения, если было получено исключение в процессе формирования юнита.</param>
		/// <returns>Результат операции - true, если создание объекта прошло успешно, и false в любом другом случае.</returns>
		public static bool TryCreateInstance<T>(this IUnitDescriptor descriptor, 
		                                        IServiceProvider serviceProvider, 
		                                        out object instance, 
		                                        out Exception exception)
		{
			// Generic form of the overload above, with typeof(T) as the requested type. The
			// instance is still returned as object.
			return descriptor.TryCreateInstance(typeof(T), serviceProvider, null, out instance, out exception);
		}

		/// <summary>
		/// Метод, возвращающий объект запрошенного типа для данного описателя.
		/// </summary>
		/// <param name="descriptor">Описатель объекта.</param>
		/// <param name="typeToBuild">Ожидаемый тип объекта или его базового типа.</param>
		/// <param name="arguments">Аргументы конструктора.</param>
		/// <param name="instance">Созданный объект.</param>
		/// <param name="exception">Объект исключения, если было получено исключение в процессе формирования юнита.</param>
		/// <returns>Результат операции - true, если создание объекта прошло успешно, и false в любом другом случае.</returns>
		public static bool TryCreateInstance(this IUnitDescriptor descriptor, 
		                                     Type typeToBuild, 
		                                     object[] arguments, 
		                                     out object instance, 
		                                     out Exception exception)
		{
			// Forwards with no service provider, so only the given arguments are available for
			// construction.
			return descriptor.TryCreateInstance(typeToBuild, null, arguments, out instance, out exception);
		}

		/// <summary>
		/// Метод, возвращающий объект запрошенного типа для данного описателя.
		/// </summary>
		/// <param name="descriptor">Описатель объекта.</param>
		/// <param name="arguments">Аргументы конструктора.</param>
		/// <param name="instance">Созданный объект.</param>
		/// <param name="exception">Объект исключения, если было получено исключение в процессе формирования юнита.</param>
		/// <returns>Результат операции - true, если создание объекта прошло успешно, и false в любом другом случае.</returns>
		public static bool TryCreateInstance<T>(this IUnitDescriptor descriptor, 
		                                        object[] arguments, 
		                                        out object instance, 
		                                        out Exception exception)
		{
			// Generic form of the arguments-only overload.
			return descriptor.TryCreateInstance(typeof(T), null, arguments, out instance, out exception);
		}

		/// <summary>
		/// Метод, возвращающий объект запрошенного типа для данного описателя.
		/// </summary>
		/// <param name="descriptor">Описатель объекта.</param>
		/// <param name="typeToBuild">Ожидаемый тип объекта или его базового типа.</param>
		/// <param name="instance">Созданный объект.</param>
		/// <param name="exception">Объект исключения, если было получено исключение в процессе формирования юнита.</param>
		/// <returns>Результат операции - true, если создание объекта прошло успешно, и false в любом другом случае.</returns>
		public static bool TryCreateInstance(this IUnitDescriptor descriptor, 
		                                     Type typeToBuild, 
		                                     out object instance, 
		                                     out Exception exception)
		{
			// Forwards with neither services nor arguments.
			return descriptor.TryCreateInstance(typeToBuild, null, null, out instance, out exception);
		}

		/// <summary>
		/// Метод, возвращающий объект запрошенного типа для данного описателя.
		/// </summary>
		/// <param name="descriptor">Описатель объекта.</param>
		/// <param name="instance">Созданный объект.</param>
		/// <param name="exception">Объект исключения, если было получено исключение в процессе формирования юнита.</param>
		/// <returns>Результат операции - true, если создание объекта прошло успешно, и false в любом другом случае.</returns>
		public static bool TryCreateInstance<T>(this IUnitDescriptor descriptor, 
		                                        out object instance, 
		                                        out Exception exception)
		{
			// Generic form with neither services nor arguments.
			return descriptor.TryCreateInstance(typeof(T), null, null, out instance, out exception);
		}
		
		#endregion

		#region CreateInstance - general

		/// <summary>
		/// Метод, создающий объект запрошенного типа для данного описателя.
		/// </summary>
		/// <param name="descriptor">Описатель объекта.</param>
		/// <param name="typeToBuild">Ожидаемый тип объекта или его базового типа.</param>
		/// <param name="serviceProvider">Контейнер необходимых сервисов.</param>
		/// <param name="arguments">Дополнительные аргументы для конструктора.</param>
		/// <returns>Созданный объект.</returns>
		/// <remarks>Если возникает исключение при выполнении операции создания объекта, информация об ошибке вложится во внутреннее исключение.</remarks>
		public static object CreateInstance(this IUnitDescriptor descriptor, Type typeToBuild, IServiceProvider serviceProvider, object[] arguments)
		{
			object instance;
			Exception exception;
			// On failure the returned exception becomes the inner exception, and the wrapper
			// reports UnknownError with the unit address. Callers must inspect InnerException to
			// find the actual cause.
			if (descriptor.TryCreateInstance(typeToBuild, serviceProvider, arguments, out instance, out exception)) return instance;
			throw new ItemFactoryException(descriptor.GetUnitAddress(), 
			                               typeToBuild, 
			                               ItemFactoryErrorCode.Undefined, 
			                               "Не удалось выполнить создание экземпляра запрошенного типа для юнита.", 
			                               exception);
		}

		/// <summary>
		/// Метод, создающий объект запрошенного типа для данного описателя.
		/// </summary>
		/// <param name="descriptor">Описатель объекта.</param>
		/// <param name="typeToBuild">Ожидаемый тип объекта или его базового типа.</param>
		/// <param name="serviceProvider">Контейнер необходимых сервисов.</param>
		/// <returns>Созданный объект.</returns>
		/// <remarks>Если возникает исключение при выполнении операции создания объекта, информация об ошибке вложится во внутреннее исключение.</remarks>
		public static object CreateInstance(this IUnitDescriptor descriptor, 
		                                    Type typeToBuild, 
		                                    IServiceProvider serviceProvider)
		{
			object instance;
			Exception exception;
			// Same wrapping as above, with no constructor arguments.
			if (descriptor.TryCreateInstance(typeToBuild, serviceProvider, null, out instance, out exception)) return instance;
			throw new ItemFactoryException(descriptor.GetUnitAddress(), 
			                               typeToBuild, 
			                               ItemFactoryErrorCode.Undefined, 
			                               "Не удалось выполнить создание экземпляра запрошенного типа для юнита.", 
			                               exception);
		}

		/// <summary>
		/// Метод, создающий объект запрошенного типа для данного описателя.
		/// </summary>
		/// <param name="descriptor">Описатель объекта.</param>
		/// <param name="typeToBuild">Ожидаемый тип объекта или его базового типа.</param>
		/// <param name="arguments">Дополнительные аргументы для конструктора.</param>
		/// <returns>Созданный объект.</returns>
		/// <remarks>Если возникает исключение при выполнении операции создания объекта, информация об ошибке вложится во внутреннее исключение.</remarks>
		public static object CreateInstance(this IUnitDescriptor descriptor, 
		                                    Type typeToBuild, 
		                                    object[] arguments)
		{
			object instance;
			Exception exception;
			// Same wrapping as above, with no service provider.
			if (descriptor.TryCreateInstance(typeToBuild, null, arguments, out instance, out exception)) return instance;
			throw new ItemFactoryException(descriptor.GetUnitAddress(), 
			                               typeToBuild, 
			                               ItemFactoryErrorCode.Undefined, 
			                               "Не удалось выполнить создание экземпляра запрошенного типа для юнита.", 
			                               exception);
		}

		/// <summary>
		/// Метод, создающий объект запрошенного типа для данного описателя.
		/// </summary>
		/// <typeparam name="T">Ожидаемый тип объекта или его базового типа.</typeparam>
		/// <param name="descriptor">Описатель объекта.</param>
		/// <param name="serviceProvider">Контейнер необходимых сервисов.</param>
		/// <param name="arguments">Дополнительные аргументы для конструктора.</param>
		/// <returns>Созданный объект.</returns>
		/// <remarks>Если возникает исключение при выполнении операции создания объекта, информация об ошибке вложится во внутреннее исключение.</remarks>
		public static object CreateInstance<T>(this IUnitDescriptor descriptor, 
		                                             IServiceProvider serviceProvider, 
		                                             object[] arguments)
		{
			// The return type is object even though T is known, so callers still need to cast.
			var requestedType = typeof(T);
			object instance;
			Exception exception;
			if (descriptor.TryCreateInstance(requestedType, serviceProvider, arguments, out instance, out exception)) return instance;
			throw new ItemFactoryException(descriptor.GetUnitAddress(), 
			                               requestedType, 
			                               ItemFactoryErrorCode.Undefined, 
			                               "Не удалось выполнить создание экземпляра запрошенного типа для юнита.", 
			                               exception);
		}

		/// <summary>
		/// Метод, создающий объект запрошенного типа для данного описателя.
		/// </summary>
		/// <typeparam name="T">Ожидаемый тип объекта или его базового типа.</typeparam>
		/// <param name="descriptor">Описатель объекта.</param>
		/// <param name="serviceProvider">Контейнер необходимых сервисов.</param>
		/// <returns>Созданный объект.</returns>
		/// <remarks>Если возникает исключение при выполнении операции создания объекта, информация об ошибке вложится во внутреннее исключение.</remarks>
		public static object CreateInstance<T>(this IUnitDescriptor descriptor, IServiceProvider serviceProvider)
		{
			var requestedType = typeof(T);
			object instance;
			Exception exception;
			// Same wrapping, passing services only.
			if (descriptor.TryCreateInstance(requestedType, serviceProvider, null, out instance, out exception)) return instance;
			throw new ItemFactoryException(descriptor.GetUnitAddress(), 
																		 requestedType, 
																		 ItemFactoryErrorCode.Undefined, 
																		 "Не удалось выполнить создание экземпляра запрошенного типа для юнита.", 
																		 exception);
		}

		/// <summary>
		/// Метод, создающий объект запрошенного типа для данного описателя.
		/// </summary>
		/// <typeparam name="T">Ожидаемый тип объекта или его базового типа.</typeparam>
		/// <param name="descriptor">Описатель объекта.</param>
		/// <param name="arguments">Дополнительные аргументы для конструктора.</param>
		/// <returns>Созданный объект.</returns>
		/// <remarks>Если возникает исключение при выполнении операции создания объекта, информация об ошибке вложится во внутреннее исключение.</remarks>
		public static object CreateInstance<T>(this IUnitDescriptor descriptor, object[] arguments)
		{
			var requestedType = typeof(T);
			object instance;
			Exception exception;
			// Same wrapping, passing arguments only.
			if (descriptor.TryCreateInstance(requestedType, null, arguments, out instance, out exception)) return instance;
			throw new ItemFactoryException(descriptor.GetUnitAddress(), 
			                               requestedType, 
			                               ItemFactoryErrorCode.Undefined, 
			                               "Не удалось выполнить создание экземпляра запрошенного типа для юнита.", 
			                               exception);
		}

		/// <summary>
		/// Метод, создающий объект запрошенного типа для данного описателя.
		/// </summary>
		/// <param name="descriptor">Описатель объекта.</param>
		/// <param name="typeToBuild">Ожидаемый тип объекта или его базового типа.</param>
		/// <returns>Созданный объект.</returns>
		/// <remarks>Если возникает исключение при выполнении операции создания объекта, информация об ошибке вложится во внутреннее исключение.</remarks>
		public static object CreateInstance(this IUnitDescriptor descriptor, 
		                                    Type typeToBuild)
		{
			object instance;
			Exception exception;
			// Same wrapping, passing neither services nor arguments.
			if (descriptor.TryCreateInstance(typeToBuild, null, null, out instance, out exception)) return instance;
			throw new ItemFactoryException(descriptor.GetUnitAddress(), 
			                               typeToBuild, 
			                               ItemFactoryErrorCode.Undefined, 
			                               "Не удалось выполнить создание экземпляра запрошенного типа для юнита.", 
			                               exception);
		}

		/// <summary>
		/// Метод, создающий объект запрошенного типа для данного описателя.
		/// </summary>
		/// <typeparam name="T">Ожидаемый тип объекта или его базового типа.</typeparam>
		/// <param name="descriptor">Описатель объекта.</param>
		/// <returns>Созданный объект.</returns>
		/// <remarks>Если возникает исключение при выполнении операции создания объекта, информация об ошибке вложится во внутреннее исключение.</remarks>
		public static object CreateInstance<T>(this IUnitDescriptor descriptor)
		{
			var requestedType = typeof(T);
			object instance;
			Exception exception;
			// Same wrapping for typeof(T), passing neither services nor arguments.
			if (descriptor.TryCreateInstance(requestedType, null, null, out instance, out exception)) return instance;
			throw new ItemFactoryException(descriptor.GetUnitAddress(), 
			                               requestedType, 
			                               ItemFactoryErrorCode.Undefined, 
			                               "Не удалось выполнить создание экземпляра запрошенного типа для юнита.",
			                               exception);
		}

		#endregion

		#endregion
	}
}
