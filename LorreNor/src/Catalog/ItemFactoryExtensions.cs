namespace LorreNor.Catalog
{
    using System;

    #region ItemFactoryExtensions class.

    /// <summary>
    /// Методы-расширения, предоставляющие дополнительные перегрузки
    /// метода создания элемента.
    /// </summary>
    public static class ItemFactoryExtensions
    {
        /// <summary>
        /// Создает элемент заданного типа и параметров.
        /// </summary>
        /// <typeparam name="T">Тип создаваемого объекта.</typeparam>
        /// <param name="factory">Фабрика элементов.</param>
        /// <returns>Созданный фабрикой объект.</returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="factory"/> is a null reference.</exception>
        /// <exception cref="InvalidOperationException">Failed to create an instance
        /// of requested type and/or parameters.</exception>
        public static T Create<T>(this IItemFactory factory)
        {
            // Checked here because calling an extension method on a null receiver does not throw
            // on its own.
            if (factory == null)
            {
                throw new ArgumentNullException("factory");
            }

            object instance;
            Exception exception;
            // Passing null as the environment lets the factory know no environment was supplied;
            // CreationParameters.Default stands for having no arguments.
            if (!factory.TryCreate(typeof(T), null,
                CreationParameters.Default, out instance, out exception))
            {
                // The factory's exception, possibly null, becomes the inner exception, so the
                // original cause is kept.
                throw new InvalidOperationException(
                    "Не удалось создать экземляр элемента.", exception);
            }

            // A direct cast: if the factory returns an object of another type it throws
            // InvalidCastException, and a null result for a value type T throws too.
            return (T)instance;
        }

        /// <summary>
        /// Создает элемент в заданной среде заданного типа и параметров.
        /// </summary>
        /// <typeparam name="T">Тип создаваемого объекта.</typeparam>
        /// <param name="factory">Фабрика элементов.</param>
        /// <param name="environment">Среда хранения, значения из которой могут
        /// потребоваться для создания требуемого объекта.</param>
        /// <param name="arguments">Параметры, требуемые для создания
        /// объекта.</param>
        /// <returns>Созданный фабрикой объект.</returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="factory"/> is a null reference;
        /// <paramref name="environment"/> is a null reference;
        /// <paramref name="arguments"/> is a null reference.
        /// </exception>
        /// <exception cref="InvalidOperationException">Failed to create an instance
        /// of requested type and/or parameters.</exception>
        public static T Create<T>(this IItemFactory factory,
            IServiceProvider environment, object[] arguments)
        {
            if (factory == null)
            {
                throw new ArgumentNullException("factory");
            }

            // Arguments are checked before the environment, so when both are null the exception
            // names arguments.
            if (arguments == null)
            {
                throw new ArgumentNullException("arguments");
            }

            if (environment == null)
            {
                throw new ArgumentNullException("environment");
            }

            object instance;
            Exception exception;
            // Both the environment and the arguments go to the factory; the arguments are wrapped
            // in a new CreationParameters.
            if (!factory.TryCreate(typeof(T), environment,
                new CreationParameters(arguments), out instance, out exception))
            {
                throw new InvalidOperationException(
                    "Не удалось создать экземляр элемента.", exception);
            }

            // The same cast rules as the parameterless overload apply.
            return (T)instance;
        }

        /// <summary>
        /// Создает элемент в заданной среде заданного типа.
        /// </summary>
        /// <typeparam name="T">Тип создаваемого объекта.</typeparam>
        /// <param name="factory">Фабрика элементов.</param>
        /// <param name="environment">Среда хранения, значения из которой могут
        /// потребоваться для создания требуемого объекта.</param>
        /// <returns>Созданный фабрикой объект.</returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="factory"/> is a null reference;
        /// <paramref name="environment"/> is a null reference.
        /// </exception>
        /// <exception cref="InvalidOperationException">Failed to create an instance
        /// of requested type and/or parameters.</exception>
        public static T Create<T>(this IItemFactory factory,
            IServiceProvider environment)
        {
            if (factory == null)
            {
                throw new ArgumentNullException("factory");
            }

            // This overload requires an environment and passes default parameters.
            if (environment == null)
            {
                throw new ArgumentNullException("environment");
            }

            object instance;
            Exception exception;
            if (!factory.TryCreate(typeof(T), environment,
                CreationParameters.Default, out instance, out exception))
            {
                throw new InvalidOperationException(
                    "Не удалось создать экземляр элемента.", exception);
            }

            return (T)instance;
        }

        /// <summary>
        /// Создает элемент заданного типа и параметров.
        /// </summary>
        /// <typeparam name="T">Тип создаваемого объекта.</typeparam>
        /// <param name="factory">Фабрика элементов.</param>
        /// <param name="arguments">Параметры, требуемые для создания
        /// объекта.</param>
        /// <returns>Созданный фабрикой объект.</returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="factory"/> is a null reference;
        /// <paramref name="arguments"/> is a null reference.
        /// </exception>
        /// <exception cref="InvalidOperationException">Failed to create an instance
        /// of requested type and/or parameters.</exception>
        public static T Create<T>(this IItemFactory factory,
            object[] arguments)
        {
            if (factory == null)
            {
                throw new ArgumentNullException("factory");
            }

            // Passing an empty array is allowed and goes through CreationParameters, not Default.
            if (arguments == null)
            {
                throw new ArgumentNullException("arguments");
            }

            object instance;
            Exception exception;
            // With no environment the factory gets null, so factories that need services fail
            // here.
            if (!factory.TryCreate(typeof(T), null,
                new CreationParameters(arguments), out instance, out exception))
            {
                throw new InvalidOperationException(
                    "Не удалось создать экземляр элемента.", exception);
            }

            return (T)instance;
        }

        /// <summary>
        /// Пытается создать элемент заданного типа и параметров.
        /// </summary>
        /// <typeparam name="T">Тип создаваемого объекта.</typeparam>
        /// <param name="factory">Фабрика элементов.</param>
        /// <param name="instance">
        /// Созданный фабрикой объект в случае если она его создала;
        /// <c>default(T)</c> в противном случае.</param>
        /// <param name="exception">
        /// Исключительная ситуация, возникшая при попытке создания,
        /// в случае если она возникла; <c>null</c> в противном случае.</param>
        /// <returns>Признак успешности создания объекта.</returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="factory"/> is a null reference.</exception>
        public static bool TryCreate<T>(this IItemFactory factory,
            out T instance, out Exception exception)
        {
            if (factory == null)
            {
                throw new ArgumentNullException("factory");
            }

            // The factory writes the exception output straight to the caller's out parameter.
            object created;
            if (!factory.TryCreate(typeof(T), null,
                CreationParameters.Default, out created, out exception))
            {
                // On failure instance is default(T): null for reference types and zero for value
                // types.
                instance = default(T);
                return false;
            }

            // On success the cast can still throw, so a true-returning Try method can throw after
            // all.
            instance = (T)created;
            return true;
        }

        /// <summary>
        /// Пытается создать элемент заданного типа и параметров.
        /// </summary>
        /// <typeparam name="T">Тип создаваемого объекта.</typeparam>
        /// <param name="factory">Фабрика элементов.</param>
        /// <param name="environment">Среда хранения, значения из которой могут
        /// потребоваться для создания требуемого объекта.</param>
        /// <param name="arguments">Параметры, требуемые для создания
        /// объекта.</param>
        /// <param name="instance">
        /// Созданный фабрикой объект в случае если она его создала;
        /// <c>default(T)</c> в противном случае.</param>
        /// <param name="exception">
        /// Исключительная ситуация, возникшая при попытке создания,
        /// в случае если она возникла; <c>null</c> в противном случае.</param>
        /// <returns>Признак успешности создания объекта.</returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="factory"/> is a null reference;
        /// <paramref name="environment"/> is a null reference;
        /// <paramref name="arguments"/> is a null reference.
        /// </exception>
        public static bool TryCreate<T>(this IItemFactory factory,
            IServiceProvider environment, object[] arguments,
            out T instance, out Exception exception)
        {
            if (factory == null)
            {
                throw new ArgumentNullException("factory");
            }

            // Same check order as the Create overloads: factory, then arguments, then environment.
            if (arguments == null)
            {
                throw new ArgumentNullException("arguments");
            }

            if (environment == null)
            {
                throw new ArgumentNullException("environment");
            }

            object created;
            if (!factory.TryCreate(typeof(T), environment,
                new CreationParameters(arguments), out created, out exception))
            {
                // Failure leaves exception as the factory set it; it may be null.
                instance = default(T);
                return false;
            }

            instance = (T)created;
            return true;
        }

        /// <summary>
        /// Пытается создать элемент в заданной среде заданного типа.
        /// </summary>
        /// <typeparam name="T">Тип создаваемого объекта.</typeparam>
        /// <param name="factory">Фабрика элементов.</param>
        /// <param name="environment">Среда хранения, значения из которой могут
        /// потребоваться для создания требуемого объекта.</param>
        /// <param name="instance">
        /// Созданный фабрикой объект в случае если она его создала;
        /// <c>default(T)</c> в противном случае.</param>
        /// <param name="exception">
        /// Исключительная ситуация, возникшая при попытке создания,
        /// в случае если она возникла; <c>null</c> в противном случае.</param>
        /// <returns>Признак успешности создания объекта.</returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="factory"/> is a null reference;
        /// <paramref name="environment"/> is a null reference.
        /// </exception>
        public static bool TryCreate<T>(this IItemFactory factory,
            IServiceProvider environment, out T instance, out Exception exception)
        {
            if (factory == null)
            {
                throw new ArgumentNullException("factory");
            }

            if (environment == null)
            {
                throw new ArgumentNullException("environment");
            }

            object created;
            if (!factory.TryCreate(typeof(T), environment,
                CreationParameters.Default, out created, out exception))
            {
                instance = default(T);
                return false;
            }

            // The cast can throw when the object does not match T.
            instance = (T)created;
            return true;
        }

        /// <summary>
        /// Пытается создать элемент заданного типа и параметров.
        /// </summary>
        /// <typeparam name="T">Тип создаваемого объекта.</typeparam>
        /// <param name="factory">Фабрика элементов.</param>
        /// <param name="arguments">Параметры, требуемые для создания
        /// объекта.</param>
        /// <param name="instance">
        /// Созданный фабрикой объект в случае если она его создала;
        /// <c>default(T)</c> в противном случае.</param>
        /// <param name="exception">
        /// Исключительная ситуация, возникшая при попытке создания,
        /// в случае если она возникла; <c>null</c> в противном случае.</param>
        /// <returns>Признак успешности создания объекта.</returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="factory"/> is a null reference;
        /// <paramref name="arguments"/> is a null reference.
        /// </exception>
        public static bool TryCreate<T>(this IItemFactory factory,
            object[] arguments, out T instance, out Exception exception)
        {
            if (factory == null)
            {
                throw new ArgumentNullException("factory");
            }

            if (arguments == null)
            {
                throw new ArgumentNullException("arguments");
            }

            object created;
            if (!factory.TryCreate(typeof(T), null,
                new CreationParameters(arguments), out created, out exception))
            {
                instance = default(T);
                return false;
            }

            // A null object returned with success and a value type T makes this cast throw.
            instance = (T)created;
            return true;
        }

        /// <summary>
        /// Создает элемент заданного типа и параметров.
        /// </summary>
        /// <param name="factory">Фабрика элементов.</param>
        /// <param name="type">Тип создаваемого объекта.</param>
        /// <returns>
        /// Созданный фабрикой объект.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="factory"/> is a null reference.</exception>
        /// <exception cref="InvalidOperationException">Failed to create an instance
        /// of requested type and/or parameters.</exception>
        public static object Create(this IItemFactory factory, Type type)
        {
            // The type is not checked here; a null type is passed on to the factory as is.
            if (factory == null)
            {
                throw new ArgumentNullException("factory");
            }

            object instance;
            Exception exception;
            if (!factory.TryCreate(type, null,
                CreationParameters.Default, out instance, out exception))
            {
                throw new InvalidOperationException(
                    "Не удалось создать экземляр элемента.", exception);
            }

            // Returned without a cast, so the non-generic overloads never throw
            // InvalidCastException.
            return instance;
        }

        /// <summary>
        /// Создает элемент в заданной среде заданного типа и параметров.
        /// </summary>
        /// <param name="factory">Фабрика элементов.</param>
        /// <param name="type">Тип создаваемого объекта.</param>
        /// <param name="environment">Среда хранения, значения из которой могут
        /// потребоваться для создания требуемого объекта.</param>
        /// <param name="arguments">Параметры, требуемые для создания
        /// объекта.</param>
        /// <returns>
        /// Созданный фабрикой объект.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="factory"/> is a null reference;
        /// <paramref name="environment"/> is a null reference;
        /// <paramref name="arguments"/> is a null reference.
        /// </exception>
        /// <exception cref="InvalidOperationException">Failed to create an instance
        /// of requested type and/or parameters.</exception>
        public static object Create(this IItemFactory factory, Type type,
            IServiceProvider environment, object[] arguments)
        {
            if (factory == null)
            {
                throw new ArgumentNullException("factory");
            }

            if (arguments == null)
            {
                throw new ArgumentNullException("arguments");
            }

            if (environment == null)
            {
                throw new ArgumentNullException("environment");
            }

            object instance;
            Exception exception;
            // The factory alone decides whether the type and arguments fit.
            if (!factory.TryCreate(type, environment,
                new CreationParameters(arguments), out instance, out exception))
            {
                throw new InvalidOperationException(
                    "Не удалось создать экземляр элемента.", exception);
            }

            return instance;
        }

        /// <summary>
        /// Создает элемент в заданной среде заданного типа.
        /// </summary>
        /// <param name="factory">Фабрика элементов.</param>
        /// <param name="type">Тип создаваемого объекта.</param>
        /// <param name="environment">Среда хранения, значения из которой могут
        /// потребоваться для создания требуемого объекта.</param>
        /// <returns>
        /// Созданный фабрикой объект.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="factory"/> is a null reference;
        /// <paramref name="environment"/> is a null reference.
        /// </exception>
        /// <exception cref="InvalidOperationException">Failed to create an instance
        /// of requested type and/or parameters.</exception>
        public static object Create(this IItemFactory factory, Type type,
            IServiceProvider environment)
        {
            if (factory == null)
            {
                throw new ArgumentNullException("factory");
            }

            if (environment == null)
            {
                throw new ArgumentNullException("environment");
            }

            object instance;
            Exception exception;
            // Default parameters together with the environment that is given.
            if (!factory.TryCreate(type, environment,
                CreationParameters.Default, out instance, out exception))
            {
                throw new InvalidOperationException(
                    "Не удалось создать экземляр элемента.", exception);
            }

            return instance;
        }

        /// <summary>
        /// Создает элемент заданного типа и параметров.
        /// </summary>
        /// <param name="factory">Фабрика элементов.</param>
        /// <param name="type">Тип создаваемого объекта.</param>
        /// <param name="arguments">Параметры, требуемые для создания
        /// объекта.</param>
        /// <returns>
        /// Созданный фабрикой объект.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="factory"/> is a null reference;
        /// <paramref name="arguments"/> is a null reference.
        /// </exception>
        /// <exception cref="InvalidOperationException">Failed to create an instance
        /// of requested type and/or parameters.</exception>
        public static object Create(this IItemFactory factory, Type type,
            object[] arguments)
        {
            if (factory == null)
            {
                throw new ArgumentNullException("factory");
            }

            if (arguments == null)
            {
                throw new ArgumentNullException("arguments");
            }

            object instance;
            Exception exception;
            // The arguments are passed with a null environment.
            if (!factory.TryCreate(type, null,
                new CreationParameters(arguments), out instance, out exception))
            {
                throw new InvalidOperationException(
                    "Не удалось создать экземляр элемента.", exception);
            }

            return instance;
        }

        /// <summary>
        /// Пытается создать элемент заданного типа и параметров.
        /// </summary>
        /// <param name="factory">Фабрика элементов.</param>
        /// <param name="typeToCreate">Тип создаваемого объекта.</param>
        /// <param name="instance">
        /// Созданный фабрикой объект в случае если она его создала;
        /// <c>null</c> в противном случае.</param>
        /// <param name="exception">
        /// Исключительная ситуация, возникшая при попытке создания,
        /// в случае если она возникла; <c>null</c> в противном случае.</param>
        /// <returns>Признак успешности создания объекта.</returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="factory"/> is a null reference.</exception>
        public static bool TryCreate(this IItemFactory factory, Type typeToCreate,
            out object instance, out Exception exception)
        {
            if (factory == null)
            {
                throw new ArgumentNullException("factory");
            }

            // This simply forwards; only the factory reference is validated.
            return factory.TryCreate(typeToCreate, null,
                CreationParameters.Default, out instance, out exception);
        }

        /// <summary>
        /// Пытается создать элемент заданного типа и параметров.
        /// </summary>
        /// <param name="factory">Фабрика элементов.</param>
        /// <param name="typeToCreate">Тип создаваемого объекта.</param>
        /// <param name="environment">Среда хранения, значения из которой могут
        /// потребоваться для создания требуемого объекта.</param>
        /// <param name="arguments">Параметры, требуемые для создания
        /// объекта.</param>
        /// <param name="instance">
        /// Созданный фабрикой объект в случае если она его создала;
        /// <c>null</c> в противном случае.</param>
        /// <param name="exception">
        /// Исключительная ситуация, возникшая при попытке создания,
        /// в случае если она возникла; <c>null</c> в противном случае.</param>
        /// <returns>Признак успешности создания объекта.</returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="factory"/> is a null reference;
        /// <paramref name="environment"/> is a null reference;
        /// <paramref name="arguments"/> is a null reference.
        /// </exception>
        public static bool TryCreate(this IItemFactory factory,
            Type typeToCreate, IServiceProvider environment,
            object[] arguments, out object instance, out Exception exception)
        {
            if (factory == null)
            {
                throw new ArgumentNullException("factory");
            }

            // Arguments are checked first, then the environment, as in the other overloads.
            if (arguments == null)
            {
                throw new ArgumentNullException("arguments");
            }

            if (environment == null)
            {
                throw new ArgumentNullException("environment");
            }

            return factory.TryCreate(typeToCreate, environment,
                new CreationParameters(arguments), out instance, out exception);
        }

        /// <summary>
        /// Пытается создать элемент в заданной среде заданного типа.
        /// </summary>
        /// <param name="factory">Фабрика элементов.</param>
        /// <param name="typeToCreate">Тип создаваемого объекта.</param>
        /// <param name="environment">Среда хранения, значения из которой могут
        /// потребоваться для создания требуемого объекта.</param>
        /// <param name="instance">
        /// Созданный фабрикой объект в случае если она его создала;
        /// <c>null</c> в противном случае.</param>
        /// <param name="exception">
        /// Исключительная ситуация, возникшая при попытке создания,
        /// в случае если она возникла; <c>null</c> в противном случае.</param>
        /// <returns>Признак успешности создания объекта.</returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="factory"/> is a null reference;
        /// <paramref name="environment"/> is a null reference.
        /// </exception>
        public static bool TryCreate(this IItemFactory factory,
            Type typeToCreate, IServiceProvider environment,
            out object instance, out Exception exception)
        {
            if (factory == null)
            {
                throw new ArgumentNullException("factory");
            }

            if (environment == null)
            {
                throw new ArgumentNullException("environment");
            }

            // The factory sets the outputs directly, so their values on failure depend on the
            // factory.
            return factory.TryCreate(typeToCreate, environment,
                CreationParameters.Default, out instance, out exception);
        }

        /// <summary>
        /// Пытается создать элемент заданного типа и параметров.
        /// </summary>
        /// <param name="factory">Фабрика элементов.</param>
        /// <param name="typeToCreate">Тип создаваемого объекта.</param>
        /// <param name="arguments">Параметры, требуемые для создания
        /// объекта.</param>
        /// <param name="instance">
        /// Созданный фабрикой объект в случае если она его создала;
        /// <c>null</c> в противном случае.</param>
        /// <param name="exception">
        /// Исключительная ситуация, возникшая при попытке создания,
        /// в случае если она возникла; <c>null</c> в противном случае.</param>
        /// <returns>Признак успешности создания объекта.</returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="factory"/> is a null reference;
        /// <paramref name="arguments"/> is a null reference.
        /// </exception>
        public static bool TryCreate(this IItemFactory factory,
            Type typeToCreate, object[] arguments,
            out object instance, out Exception exception)
        {
            if (factory == null)
            {
                throw new ArgumentNullException("factory");
            }

            if (arguments == null)
            {
                throw new ArgumentNullException("arguments");
            }

            // With no environment the factory gets null and the arguments are wrapped in
            // CreationParameters.
            return factory.TryCreate(typeToCreate, null,
                new CreationParameters(arguments), out instance, out exception);
        }
    }
    #endregion
}
