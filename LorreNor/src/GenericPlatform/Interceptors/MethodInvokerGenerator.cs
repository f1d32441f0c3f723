using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;

namespace LorreNor.GenericPlatform.Interceptors
{
	/// <summary>
	/// Генератор инвокеров (делегатов для выполнения) методов классов.
	/// </summary>
	/// <remarks>
	/// <para>
	/// Используется для ускорения работы перехватывающего прокси по сравнению с выполнением целевых методов через класс <code>MethodInfo</code>.
	/// </para>
	/// <para>
	/// Генератор метода основан на использовании деревьев выражений (<code>Expression Trees</code>).
	/// Для инвокеров создаётся отдельное дерево выражений для каждого метода, которое затем компилируется в делегат.
	/// </para>
	/// <para>
	/// Инвокеры, полученные через <see cref="GetInvoker{TContract}"/>, кэшируются для каждого контракта.
	/// </para>
	/// <para>
	/// Поддерживаются следующие сигнатуры методов:<br />
	/// <code>TResult SomeMethodName();</code><br />
	/// <code>TResult SomeMethodName(TParameter1 param1,...);</code><br />
	/// <code>void SomeMethodName();</code>
	/// </para>
	/// <para>
	/// Generic-методы и статические методы не поддерживаются!
	/// </para>
	/// </remarks>
	internal static class MethodInvokerGenerator
	{
		/// <summary>
		/// Cached so that every compiled expression boxes through one shared Type instance.
		/// </summary>
		private static readonly Type TypeOfObject = typeof(object);
		private static readonly Type TypeOfVoid = typeof(void);

		/// <summary>
		/// Создать инвокер для метода.
		/// </summary>
		/// <param name="declaringType">Описывающий тип.</param>
		/// <param name="methodInfo">Данные о методе.</param>
		/// <param name="invoker">Созданный инвокер метода.</param>
		/// <param name="errorMessage">Текст сообщения об ошибке, возникшей при создании инвокера целевого метода.</param>
		/// <returns>
		/// Удалось ли создать инвокер метода.
		/// <lb />
		/// <c>True</c> – инвокер для метода создался и может быть получен из параметра <paramref name="invoker"/>.
		/// <lb />
		/// <c>False</c> – невозможно создать инвокер для указанного метода, причина возникновения ошибки помещается в <paramref name="errorMessage"/>.
		/// </returns>
		public static bool TryCreate(Type declaringType, MethodInfo methodInfo, out Func<object, object[], object> invoker, out string errorMessage)
		{
			// Проверить метод на Generic-реализацию (инвокеры для Generic-определений методов не поддерживаются).
			if (methodInfo.IsGenericMethodDefinition)
			{
				// An open generic method cannot be called without type arguments, so there is no
				// single delegate to compile.
				errorMessage = string.Concat("Метод [", methodInfo.Name, "] типа [", declaringType.AssemblyQualifiedName, "] является Generic-определением. Создание инвокеров для Generic-определений методов не поддерживается.");
				invoker = null;
				return false;
			}

			// Проверить метод на статическую реализацию (инвокеры для статических методов не поддерживаются).
			if (methodInfo.IsStatic)
			{
				// Forwarders always call through a casted instance, which a static method has no
				// use for.
				errorMessage = string.Concat("Метод [", methodInfo.Name, "] типа [", declaringType.AssemblyQualifiedName, "] является статическим. Создание инвокеров для статических методов не поддерживается.");
				invoker = null;
				return false;
			}

			// Определить сигнатуру метода.
			invoker = TypeOfVoid != methodInfo.ReturnType ? CreateValueInvoker(declaringType, methodInfo) : CreateVoidInvoker(declaringType, methodInfo);

			// Инвокер для переданного методы был успешно создан.
			errorMessage = null;
			// Reaching here means both expression trees compiled; compile errors throw rather than
			// return false.
			return true;
		}

		/// <summary>
		/// Создать инвокер указанного метода, возвращающий результат выполнения метода.
		/// </summary>
		/// <param name="declaringType">Тип, описывающий метод, для приведения экземпляра.</param>
		/// <param name="methodInfo">Информация о методе.</param>
		/// <returns>Созданный метод инвокера.</returns>
		private static Func<object, object[], object> CreateValueInvoker(Type declaringType, MethodInfo methodInfo)
		{
			// Основные выражения.
			var expressionParameterInstance = Expression.Parameter(typeof(object), "instance");
			// The forwarder signature is fixed as (object instance, object[] args) so every method
			// fits one dictionary value type.
			var expressionParameterArgs = Expression.Parameter(typeof(object[]), "args");
			// The label carries the boxed result out of the block; its default null is never
			// reached because a Return always precedes it.
			var expressionReturnLabel = Expression.Label(TypeOfObject, "return");
			var expressionVariableResult = Expression.Variable(TypeOfObject, "result");

			// Выражения инвокера.
			var methodParameters = methodInfo.GetParameters();
			// The first pass only counts by-ref parameters so every array below can be sized
			// exactly before filling.
			var methodParametersLength = methodParameters.Length;
			var refParameterCounter = 0;
			for (var parameterIndex = 0; parameterIndex < methodParametersLength; ++parameterIndex)
			{
				var parameterInfo = methodParameters[parameterIndex];
				if (parameterInfo.ParameterType.IsByRef)
					refParameterCounter++;
			}

			// Slot 0 holds the result variable, slots 1..n hold one local per by-ref parameter, in
			// parameter order.
			var expressionParameters = new ParameterExpression[refParameterCounter + 1];
			expressionParameters[0] = expressionVariableResult;
			var parameterCounter = 1;

			// Each by-ref parameter needs one load and one write-back, plus call, return and
			// label: with 2 ref parameters, 2*2+3 = 7 entries.
			var blockExpressions = new Expression[refParameterCounter * 2 + 3];
			var blockExpressionsCounter = 0;

			var callExpressionParameters = new Expression[methodParametersLength];
			// Remembers which args positions are by-ref, so the write-back loop knows where each
			// local's value belongs.
			var refParameters = new int[refParameterCounter];
			var refParametersCounter = 0;
			for (var parameterIndex = 0; parameterIndex < methodParametersLength; ++parameterIndex)
			{
				var parameterInfo = methodParameters[parameterIndex];
				var parameterType = parameterInfo.ParameterType;

				// Обработать параметры метода.
				if (!parameterType.IsByRef)
				{
					// Обработать обычные параметры, их значения передаются по значению.
					callExpressionParameters[parameterIndex] = Expression.Convert(Expression.ArrayIndex(expressionParameterArgs, Expression.Constant(parameterIndex)), parameterType);
				}
				else
				{
					// Обработать параметры типа ref (в метод) и out (из метода) необходимо передавать по ссылке.
					// Так как создаётся инвокер для обёртки метода, необходимо поместить значения ref-аргументов в промежуточные параметры, 
					// после выполнения метода результаты ref-параметров необходимо возвратить обратно в массив.

					// Сохранить данные о ref-параметре.
					refParameters[refParametersCounter++] = parameterIndex;

					// Актуализировать тип параметра.
					parameterType = parameterType.GetElementType();
					// For a by-ref type GetElementType returns the referenced type, e.g. Int32&
					// gives Int32.
					Debug.Assert(parameterType != null, "parameterType != null");

					// Заполнить выражения.
					Expression valueExpression;
					// Expression trees can pass a block variable by reference but not an array
					// element of type object, hence the intermediate local.
					var refParameter = Expression.Variable(parameterType, "p_" + parameterInfo.Name);
					expressionParameters[parameterCounter++] = refParameter;

					// Определить тип передаваемого ref-параметра для обработки в методе.
					if (parameterInfo.IsOut)
						valueExpression = Expression.Default(parameterType);
					else
						valueExpression = Expression.Convert(Expression.ArrayIndex(expressionParameterArgs, Expression.Constant(parameterIndex)), parameterType);

					// Передать значение в ref-параметр.
					blockExpressions[blockExpressionsCounter++] = Expression.Assign(refParameter, valueExpression);

					// Передать ref-параметр в параметры целевого метода..
					callExpressionParameters[parameterIndex] = refParameter;
				}
			}

			// Записать вызов целевого метода.
			blockExpressions[blockExpressionsCounter++] = Expression.Assign(
				expressionParameters[0],
				Expression.Convert(
					Expression.Call(
						Expression.Convert(expressionParameterInstance, declaringType),
						methodInfo,
						callExpressionParameters
						),
					TypeOfObject
					)
				);

			// Записать изменённые ref-параметры обратно в массив.
			for (var refParameterIndex = 0; refParameterIndex < refParameterCounter; ++refParameterIndex)
			{
				// Runs after the call, so ref and out results land in args even though the call
				// itself wrote only to the locals; nothing is written back if the target throws.
				blockExpressions[blockExpressionsCounter++] = Expression.Assign(
					Expression.ArrayAccess(expressionParameterArgs, new[] { Expression.Constant(refParameters[refParameterIndex]) }),
					 Expression.Convert(expressionParameters[refParameterIndex + 1], TypeOfObject)
					);
			}

			// Записать возвращаемое из метода значение.
			blockExpressions[blockExpressionsCounter++] = Expression.Return(expressionReturnLabel, expressionParameters[0], TypeOfObject);
			// Записать метку возврата и её значения.
			blockExpressions[blockExpressionsCounter] = Expression.Label(expressionReturnLabel, Expression.Constant(null, TypeOfObject));

			// Собрать финальное выражение инвокера.
			var lambda = Expression.Lambda<Func<object, object[], object>>(
				Expression.Block(
					expressionParameters,
					blockExpressions
					),
				expressionParameterInstance,
				expressionParameterArgs
				);

			// Получить и вернуть финальный инвокер.
			return lambda.Compile();
		}

		/// <summary>
		/// Создать инвокер указанного метода без возвращаемого значения (инвокер возвращает <c>null</c>).
		/// </summary>
		/// <param name="declaringType">Тип, описывающий метод, для приведения экземпляра.</param>
		/// <param name="methodInfo">Информация о методе.</param>
		/// <returns>Созданный метод инвокера.</returns>
		private static Func<object, object[], object> CreateVoidInvoker(Type declaringType, MethodInfo methodInfo)
		{
			// Основные выражения.
			var expressionParameterInstance = Expression.Parameter(typeof(object), "instance");
			// Same shape as the value forwarder but without a result variable, so by-ref locals
			// start at slot 0.
			var expressionParameterArgs = Expression.Parameter(typeof(object[]), "args");
			var expressionReturnLabel = Expression.Label(TypeOfObject, "return");

			// Выражения инвокера.
			var methodParameters = methodInfo.GetParameters();
			var methodParametersLength = methodParameters.Length;
			var refParameterCounter = 0;
			for (var parameterIndex = 0; parameterIndex < methodParametersLength; ++parameterIndex)
			{
				var parameterInfo = methodParameters[parameterIndex];
				if (parameterInfo.ParameterType.IsByRef)
					refParameterCounter++;
			}

			// No result slot here, so the array holds only the by-ref locals.
			var expressionParameters = new ParameterExpression[refParameterCounter];
			var parameterCounter = 0;

			// One of the three fixed slots goes unused, since the call is emitted directly rather
			// than assigned; that slot remains null in the array.
			var blockExpressions = new Expression[refParameterCounter * 2 + 3];
			var blockExpressionsCounter = 0;

			var callExpressionParameters = new Expression[methodParametersLength];
			var refParameters = new int[refParameterCounter];
			var refParametersCounter = 0;
			for (var parameterIndex = 0; parameterIndex < methodParametersLength; ++parameterIndex)
			{
				var parameterInfo = methodParameters[parameterIndex];
				var parameterType = parameterInfo.ParameterType;

				// Обработать параметры метода.
				if (!parameterType.IsByRef)
				{
					// Обработать обычные параметры, их значения передаются по значению.
					callExpressionParameters[parameterIndex] = Expression.Convert(Expression.ArrayIndex(expressionParameterArgs, Expression.Constant(parameterIndex)), parameterType);
				}
				else
				{
					// Обработать параметры типа ref (в метод) и out (из метода) необходимо передавать по ссылке.
					// Так как создаётся инвокер для обёртки метода, необходимо поместить значения ref-аргументов в промежуточные параметры, 
					// после выполнения метода результаты ref-параметров необходимо возвратить обратно в массив.

					// Сохранить данные о ref-параметре.
					refParameters[refParametersCounter++] = parameterIndex;

					// Актуализировать тип параметра.
					parameterType = parameterType.GetElementType();
					Debug.Assert(parameterType != null, "parameterType != null");

					// Заполнить выражения.
					Expression valueExpression;
					var refParameter = Expression.Variable(parameterType, "p_" + parameterInfo.Name);
					expressionParameters[parameterCounter++] = refParameter;

					// Определить тип передаваемого ref-параметра для обработки в методе.
					if (parameterInfo.IsOut)
						valueExpression = Expression.Default(parameterType);
					else
						valueExpression = Expression.Convert(Expression.ArrayIndex(expressionParameterArgs, Expression.Constant(parameterIndex)), parameterType);

					// Передать значение в ref-параметр.
					blockExpressions[blockExpressionsCounter++] = Expression.Assign(refParameter, valueExpression);

					// Передать ref-параметр в параметры целевого метода..
					callExpressionParameters[parameterIndex] = refParameter;
				}
			}

			// Записать вызов целевого метода.
			blockExpressions[blockExpressionsCounter++] = Expression.Call(
				Expression.Convert(expressionParameterInstance, declaringType),
				methodInfo,
				callExpressionParameters
				);

			// Записать изменённые ref-параметры обратно в массив.
			for (var refParameterIndex = 0; refParameterIndex < refParameterCounter; ++refParameterIndex)
			{
				// Index is not offset here because this array has no result slot at position 0.
				blockExpressions[blockExpressionsCounter++] = Expression.Assign(
					Expression.ArrayAccess(expressionParameterArgs, new[] { Expression.Constant(refParameters[refParameterIndex]) }),
					 Expression.Convert(expressionParameters[refParameterIndex], TypeOfObject)
					);
			}

			// Записать возвращаемое из метода значение.
			blockExpressions[blockExpressionsCounter++] = Expression.Return(expressionReturnLabel, Expression.Constant(null), TypeOfObject);
			// Записать метку возврата и её значения.
			blockExpressions[blockExpressionsCounter] = Expression.Label(expressionReturnLabel, Expression.Constant(null, TypeOfObject));

			// Собрать финальное выражение инвокера.
			var lambda = Expression.Lambda<Func<object, object[], object>>(
				Expression.Block(
					expressionParameters,
					blockExpressions
					),
				expressionParameterInstance,
				expressionParameterArgs
				);

			// Получить и вернуть финальный инвокер.
			return lambda.Compile();
		}

		/// <summary>
		/// Получить инвокер метода класса.
		/// </summary>
		/// <typeparam name="TContract">Контракт для получения инвокера.</typeparam>
		/// <param name="methodBase">Информация о методе.</param>
		/// <returns>Кэшированный инвокер метода.</returns>
		public static Func<object, object[], object> GetInvoker<TContract>(MethodBase methodBase)
		{
			// Each TContract gets its own nested static class, so the CLR builds its dictionary
			// once and thread-safely on first use.
			return Cache<TContract>.GetInvoker(methodBase);
		}

		/// <summary>
		/// A generic static class per contract serves as a lock-free per-type cache.
		/// </summary>
		private sealed class Cache<TContract>
		{
			private static readonly Type TypeOfT;
			private static readonly Dictionary<MethodBase, Func<object, object[], object>> MethodInvokers;

			static Cache()
			{
				TypeOfT = typeof(TContract);
				// The capacity of 10 is only an initial size; the dictionary grows as methods are
				// added.
				MethodInvokers = new Dictionary<MethodBase, Func<object, object[], object>>(10);

				// Создать очередь и обработать её, включая унаследованные контракты.
				var typeQueue = new Queue<Type>(new[] { TypeOfT });
				// Breadth-first walk over the contract and the interfaces it inherits.
				while (typeQueue.Count > 0)
				{
					var currentType = typeQueue.Dequeue();
					// Each method comes from its own declaring interface, so its MethodInfo
					// matches the one in a call message for that method.
					var typeMethods = currentType.GetMethods(BindingFlags.Instance | BindingFlags.Public);

					foreach (var typeMethod in typeMethods)
					{
						// Метод с такой сигнатурой уже существует в кэше.
						if (MethodInvokers.ContainsKey(typeMethod))
							continue;

						// Создать новый инвокер для вызова метода.
						Func<object, object[], object> invoker;
						string errorMessage;
						// Forwarders cast the instance to TypeOfT, which works for inherited
						// interface methods because TContract implements each base interface.
						if (!TryCreate(TypeOfT, typeMethod, out invoker, out errorMessage))
							throw new InvalidOperationException(string.Concat("Не удалось создать перехватывающий прокси для типа [", TypeOfT.AssemblyQualifiedName, "] по причине невозможности создания инвокера для метода [", typeMethod.Name, "]: ", errorMessage));

						// Сохранить инвокер.
						MethodInvokers.Add(typeMethod, invoker);
					}

					// For a class GetMethods already includes inherited public methods, so only
					// interfaces need their bases queued.
					if (!currentType.IsInterface)
						continue;

					// Добавить найденный интерфейс в очередь на обработку.
					// Обработка необходима, так как для интерфейсов метод GetMethods не возвращает методы из унаследованных интерфейсов.
					foreach (var @interface in currentType.GetInterfaces())
					{
						// GetInterfaces on an interface returns all bases, transitive ones
						// included, so the same interface may be queued more than once; the
						// ContainsKey check absorbs the repeats.
						typeQueue.Enqueue(@interface);
					}
				}
			}

			public static Func<object, object[], object> GetInvoker(MethodBase methodBase)
			{
				Func<object, object[], object> result;
				// An unknown method means the call is not part of TContract or its inherited
				// interfaces; this throws instead of returning null.
				if (!MethodInvokers.TryGetValue(methodBase, out result))
					throw new NotSupportedException(string.Concat("Вызываемый метод [", methodBase.Name, "] с контрактом [", methodBase.CallingConvention, "] контракта [", TypeOfT.AssemblyQualifiedName, "] не поддерживается."));
				return result;
			}
		}
	}
}
