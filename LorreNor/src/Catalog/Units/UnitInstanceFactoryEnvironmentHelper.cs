using System;

namespace LorreNor.Catalog.Units
{
    /// <summary>
    ///  Методы расширения для <see cref="IUnitInstanceFactoryEnvironment"/>, 
    ///  позволяющие доступиться к аргументам для создания.
    /// </summary>
    public static class UnitInstanceFactoryEnvironmentHelper
    {
        /// <summary>
        ///     Попыток получить доступ к первому аргументу для создания <see cref="Unit"/> 
        ///     указанного типа  из переданнного контекста создания. 
        ///     
        ///     Метода предназначен для работы в методе-фабрики <see cref="Unit"/>.
        /// </summary>
        /// <typeparam name="TArgument">Тип аргумента.</typeparam>
        /// <param name="envi">Контекст создания.</param>
        /// <param name="typeToBuild">Созадаваемы: тип.</param>
        /// <param name="arguments"><see cref="Unit"/> аргументы.</param>
        /// <param name="argValue">
        ///     В случае успешного попадания, данный параметр получает, значение первого аргумента.
        /// </param>
        /// <param name="ex">
        ///     В случаае, если рузельтат вызова метода <see cref="TryParseArguments{TArgument}"/> 
        ///     содержит <see cref="UnitFactoryArgumentsParseResult.InvalidArguments"/>
        ///     то данный параметр будет содержать исключение выявленной ошибки.
        /// </param>
        /// <returns>
        ///     Результат попытки разбора аргументов.
        /// </returns>
        public static UnitFactoryArgumentsParseResult TryParseArguments<TArgument>(this IUnitInstanceFactoryEnvironment envi, Type typeToBuild, object[] arguments, ref TArgument argValue, out Exception ex)
        {
            // No arguments at all is not an error: the result is None, ex is null and argValue
            // keeps the value the caller passed in by ref.
            if (arguments == null || arguments.Length < 1)
            {
                ex = null;
                return UnitFactoryArgumentsParseResult.None;
            }

            // More than one argument is rejected before any type check, so a correctly typed first
            // argument followed by extras still fails.
            if (arguments.Length > 1)
            {
                ex = new ItemFactoryException(envi.GetUnitAddress(), typeToBuild, ItemFactoryErrorCode.InvalidArguments,
                                                       "Задано неверное количество аргументов для создания экземпляра: [" + arguments.Length + "]. " +
                                                       "Ожидается единственный аргумент типа [" + typeof(TArgument).AssemblyQualifiedName + "].");
                return UnitFactoryArgumentsParseResult.InvalidArguments;
            }

            var arg0 = arguments[0];

            // The "is" test is false for null, so a null argument is reported as invalid even when
            // TArgument is a reference or nullable type.
            if (!(arg0 is TArgument))
            {
                ex = new ItemFactoryException(envi.GetUnitAddress(), typeToBuild, ItemFactoryErrorCode.InvalidArguments,
                                                       arg0 == null
                                                           ? "Задано неверное значение аргумента для создания экземпляра: [null]. " +
                                                             "Ожидается единственный аргумент типа [" + typeof(TArgument).AssemblyQualifiedName + "]."
                                                           : "Задан аргумент неверного типа [" + arg0.GetType().AssemblyQualifiedName + "] для создания экземпляра. " +
                                                             "Ожидаемый тип аргумента: [" + typeof(TArgument).AssemblyQualifiedName + "].");
                return UnitFactoryArgumentsParseResult.InvalidArguments;
            }

            // argValue is written only on success; on every other path it keeps the caller's
            // value, which is why it is ref rather than out.
            argValue = (TArgument)arg0;
            ex = null;

            // The result is a set of flags: First means exactly argument 1 was read.
            return UnitFactoryArgumentsParseResult.First;
        }

        /// <summary>
        ///     Попыток получить доступ к аргументам для создания <see cref="Unit"/> 
        ///     указанного типа  из переданнного контекста создания. 
        ///     Номер максимального аргумента в последовательности: 2. 
        ///     
        ///     Метода предназначен для работы в методе-фабрики <see cref="Unit"/>.
        /// </summary>
        /// <typeparam name="TArgument1">Тип аргумента под номером 1.</typeparam>
        /// <typeparam name="TArgument2">Тип аргумента под номером 2.</typeparam>
        /// <param name="envi">Контекст создания.</param>
        /// <param name="typeToBuild">Созадаваемы: тип.</param>
        /// <param name="arguments"><see cref="Unit"/> аргументы.</param>
        /// <param name="argValue1">
        ///     В случае успешного попадания, данный параметр получает, значение первого аргумента.
        /// </param>
        /// <param name="argValue2">
        ///     В случае успешного попадания, данный параметр получает, значение второго аргумента.
        /// </param>
        /// <param name="ex">
        ///     В случаае, если рузельтат вызова метода <see cref="TryParseArguments{TArgument1,TArgument2}"/> 
        ///     содержит <see cref="UnitFactoryArgumentsParseResult.InvalidArguments"/>
        ///     то данный параметр будет содержать исключение выявленной ошибки.
        /// </param>
        /// <returns>
        ///     Результат попытки разбора аргументов.
        /// </returns>
        public static UnitFactoryArgumentsParseResult TryParseArguments<TArgument1, TArgument2>(this IUnitInstanceFactoryEnvironment envi, Type typeToBuild, object[] arguments, ref TArgument1 argValue1, ref TArgument2 argValue2,  out Exception ex)
        {
            // Same contract as the single-argument overload: an empty or null array gives None
            // with no exception and leaves both ref values untouched.
            if (arguments == null || arguments.Length < 1)
            {
                ex = null;
                return UnitFactoryArgumentsParseResult.None;
            }

            // Up to two arguments are accepted; argument 2 is optional, so a single argument is a
            // valid call.
            if (arguments.Length > 2)
            {
                ex = new ItemFactoryException(envi.GetUnitAddress(), typeToBuild, ItemFactoryErrorCode.InvalidArguments,
                                                       "Задано неверное количество аргументов для создания экземпляра: [" + arguments.Length + "]. " +
                                                       "Ожидается максимум 2 аргумента типов: [" + typeof(TArgument1).AssemblyQualifiedName + "], [" + typeof(TArgument2).AssemblyQualifiedName + "].");
                return UnitFactoryArgumentsParseResult.InvalidArguments;
            }
            
            var arg0 = arguments[0];

            // A null first argument fails here because "is" is false for null.
            if (!(arg0 is TArgument1))
            {
                ex = new ItemFactoryException(envi.GetUnitAddress(), typeToBuild, ItemFactoryErrorCode.InvalidArguments,
                                                       arg0 == null
                                                           ? "Задано неверное значение аргумента 1 для создания экземпляра: [null]. " +
                                                             "Ожидается аргумент типа [" + typeof(TArgument1).AssemblyQualifiedName + "]."
                                                           : "Задан аргумент 1 неверного типа [" + arg0.GetType().AssemblyQualifiedName + "] для создания экземпляра. " +
                                                             "Ожидаемый тип аргумента: [" + typeof(TArgument1).AssemblyQualifiedName + "].");
                return UnitFactoryArgumentsParseResult.InvalidArguments;
            }

            // argValue1 is assigned before argument 2 is checked, so if argument 2 then fails,
            // argValue1 already holds the new value while the result is InvalidArguments.
            argValue1 = (TArgument1)arg0;

            // With only one argument supplied, the result is just First and argValue2 keeps the
            // caller's value.
            if (arguments.Length < 2)
            {
                ex = null;
                return UnitFactoryArgumentsParseResult.First;
            }

            var arg1 = arguments[1];

            // Argument 2 is checked only when it is present; a present null still fails the "is"
            // test.
            if (!(arg1 is TArgument2))
            {
                ex = new ItemFactoryException(envi.GetUnitAddress(), typeToBuild, ItemFactoryErrorCode.InvalidArguments,
                                                       arg1 == null
                                                           ? "Задано неверное значение аргумента 2 для создания экземпляра: [null]. " +
                                                             "Ожидается аргумент типа [" + typeof(TArgument2).AssemblyQualifiedName + "]."
                                                           : "Задан аргумент 2 неверного типа [" + arg1.GetType().AssemblyQualifiedName + "] для создания экземпляра. " +
                                                             "Ожидаемый тип аргумента: [" + typeof(TArgument2).AssemblyQualifiedName + "].");
                return UnitFactoryArgumentsParseResult.InvalidArguments;
            }

            argValue2 = (TArgument2)arg1;
            ex = null;

            // Both flags are combined, for example First|Second when two arguments of the right
            // types were given.
            return UnitFactoryArgumentsParseResult.First|UnitFactoryArgumentsParseResult.Second;
        }

        /// <summary>
        ///     Попыток получить доступ к аргументам для создания <see cref="Unit"/> 
        ///     указанного типа  из переданнного контекста создания. 
        ///     Номер максимального аргумента в последовательности: 3.
        ///     
        ///     Метода предназначен для работы в методе-фабрики <see cref="Unit"/>.
        /// </summary>
        /// <typeparam name="TArgument1">Тип аргумента под номером 1.</typeparam>
        /// <typeparam name="TArgument2">Тип аргумента под номером 2.</typeparam>
        /// <typeparam name="TArgument3">Тип аргумента под номером 3.</typeparam>
        /// <param name="envi">Контекст создания.</param>
        /// <param name="typeToBuild">Созадаваемы: тип.</param>
        /// <param name="arguments"><see cref="Unit"/> аргументы.</param>
        /// <param name="argValue1">
        ///     В случае успешного попадания, данный параметр получает, значение первого аргумента.
        /// </param>
        /// <param name="argValue2">
        ///     В случае успешного попадания, данный параметр получает, значение второго аргумента.
        /// </param>
        /// <param name="argValue3">
        ///     В случае успешного попадания, данный параметр получает, значение третьего аргумента.
        /// </param>
        /// <param name="ex">
        ///     В случаае, если рузельтат вызова метода <see cref="TryParseArguments{TArgument1,TArgument2,TArgument3}"/> 
        ///     содержит <see cref="UnitFactoryArgumentsParseResult.InvalidArguments"/>
        ///     то данный параметр будет содержать исключение выявленной ошибки.
        /// </param>
        /// <returns>
        ///     Результат попытки разбора аргументов.
        /// </returns>
        public static UnitFactoryArgumentsParseResult TryParseArguments<TArgument1, TArgument2, TArgument3>(this IUnitInstanceFactoryEnvironment envi, Type typeToBuild, object[] arguments, ref TArgument1 argValue1, ref TArgument2 argValue2, ref TArgument3 argValue3, out Exception ex)
        {
            // An empty or null array gives None with no exception; none of the three ref values is
            // touched.
            if (arguments == null || arguments.Length < 1)
            {
                ex = null;
                return UnitFactoryArgumentsParseResult.None;
            }

            // At most three arguments are allowed; the trailing arguments are optional, so one to
            // three are all accepted.
            if (arguments.Length > 3)
            {
                ex = new ItemFactoryException(envi.GetUnitAddress(), typeToBuild, ItemFactoryErrorCode.InvalidArguments,
                                                       "Задано неверное количество аргументов для создания экземпляра: [" + arguments.Length + "]. " +
                                                       "Ожидается максимум 3 аргумента типов: [" + typeof(TArgument1).AssemblyQualifiedName + "], [" + typeof(TArgument2).AssemblyQualifiedName + "], [" + typeof(TArgument3).AssemblyQualifiedName + "].");
                return UnitFactoryArgumentsParseResult.InvalidArguments;
            }

            var arg0 = arguments[0];

            if (!(arg0 is TArgument1))
            {
                ex = new ItemFactoryException(envi.GetUnitAddress(), typeToBuild, ItemFactoryErrorCode.InvalidArguments,
                                                       arg0 == null
                                                           ? "Задано неверное значение аргумента 1 для создания экземпляра: [null]. " +
                                                             "Ожидается аргумент типа [" + typeof(TArgument1).AssemblyQualifiedName + "]."
                                                           : "Задан аргумент 1 неверного типа [" + arg0.GetType().AssemblyQualifiedName + "] для создания экземпляра. " +
                                                             "Ожидаемый тип аргумента: [" + typeof(TArgument1).AssemblyQualifiedName + "].");
                return UnitFactoryArgumentsParseResult.InvalidArguments;
            }

            // Each value is assigned as soon as its own check passes, so a later failure leaves
            // the earlier ref values already overwritten.
            argValue1 = (TArgument1)arg0;

            // One argument stops here with only First set.
            if (arguments.Length < 2)
            {
                ex = null;
                return UnitFactoryArgumentsParseResult.First;
            }

            var arg1 = arguments[1];

            if (!(arg1 is TArgument2))
            {
                ex = new ItemFactoryException(envi.GetUnitAddress(), typeToBuild, ItemFactoryErrorCode.InvalidArguments,
                                                       arg1 == null
                                                           ? "Задано неверное значение аргумента 2 для создания экземпляра: [null]. " +
                                                             "Ожидается аргумент типа [" + typeof(TArgument2).AssemblyQualifiedName + "]."
                                                           : "Задан аргумент 2 неверного типа [" + arg1.GetType().AssemblyQualifiedName + "] для создания экземпляра. " +
                                                             "Ожидаемый тип аргумента: [" + typeof(TArgument2).AssemblyQualifiedName + "].");
                return UnitFactoryArgumentsParseResult.InvalidArguments;
            }

            argValue2 = (TArgument2)arg1;

            // Two arguments stop here with First|Second; argValue3 keeps the caller's value.
            if (arguments.Length < 3)
            {
                ex = null;
                return UnitFactoryArgumentsParseResult.First | UnitFactoryArgumentsParseResult.Second;
            }

            var arg2 = arguments[2];

            if (!(arg2 is TArgument3))
            {
                ex = new ItemFactoryException(envi.GetUnitAddress(), typeToBuild, ItemFactoryErrorCode.InvalidArguments,
                                                       arg2 == null
                                                           ? "Задано неверное значение аргумента 3 для создания экземпляра: [null]. " +
                                                             "Ожидается аргумент типа [" + typeof(TArgument3).AssemblyQualifiedName + "]."
                                                           : "Задан аргумент 3 неверного типа [" + arg2.GetType().AssemblyQualifiedName + "] для создания экземпляра. " +
                                                             "Ожидаемый тип аргумента: [" + typeof(TArgument3).AssemblyQualifiedName + "].");
                return UnitFactoryArgumentsParseResult.InvalidArguments;
            }

            argValue3 = (TArgument3)arg2;
            ex = null;

            // All three flags are set only when all three arguments were present and of the right
            // types.
            return UnitFactoryArgumentsParseResult.First | UnitFactoryArgumentsParseResult.Second | 
                   UnitFactoryArgumentsParseResult.Third;
        }
    }
}
