using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Security;

namespace LorreNor.GenericPlatform.Interceptors
{
	/// <summary>
	/// Динамический прокси-объект с перехватываением вызовов методов целевого объекта.
	/// </summary>
	/// <typeparam name="T">Тип контракта объекта.</typeparam>
	internal class InterceptingProxy<T>:
		RealProxy
	{
		/// <summary>
		/// The proxy holds this reference and forwards every contract call to it; the constructor
		/// accepts null without complaint, and a null target fails only when a forwarder casts and
		/// calls it.
		/// </summary>
		private readonly T instance;
		/// <summary>
		/// Passed to RealProxy and returned for GetType, so the transparent proxy reports the
		/// contract type rather than its own.
		/// </summary>
		private static readonly Type TypeOfT;
		/// <summary>
		/// Filled once per closed generic type in the static constructor and only read afterwards,
		/// so concurrent Invoke calls share it without locking.
		/// </summary>
		private static readonly Dictionary<MethodBase, Func<object, object[], object>> MethodInvokers;

		/// <summary>
		/// Any method that cannot get a forwarder makes this throw, which surfaces as a
		/// TypeInitializationException the first time the proxy type is touched.
		/// </summary>
		static InterceptingProxy()
		{
			// Получить объект Type для контракта.
			TypeOfT = typeof(T);

			// Получить информацию о методах контракта.
			var methodList = new List<MethodInfo>(TypeOfT.GetMethods(BindingFlags.Public | BindingFlags.Instance));
			// GetMethods on an interface does not include methods of inherited interfaces, so
			// those are collected from each inherited interface separately.
			if (TypeOfT.IsInterface)
				foreach (var baseInterface in TypeOfT.GetInterfaces())
					methodList.AddRange(baseInterface.GetMethods(BindingFlags.Public | BindingFlags.Instance));
			var methodInfos = methodList.ToArray();
			var methodQueueLength = methodInfos.Length;

			// Создать коллекцию инвокеров.
			MethodInvokers = new Dictionary<MethodBase, Func<object, object[], object>>(methodQueueLength);
			for (var methodIndex = 0; methodIndex < methodQueueLength; ++methodIndex)
			{
				var methodInfo = methodInfos[methodIndex];

				// Создать инвокер для метода.
				Func<object, object[], object> invoker;
				string errorMessage;
				// Forwarders are compiled against T, so a generic method definition on the
				// contract stops construction of every proxy for T.
				if (!MethodInvokerGenerator.TryCreate(TypeOfT, methodInfo, out invoker, out errorMessage))
					throw new InvalidOperationException(string.Concat("Не удалось создать перехватывающий прокси для типа [", TypeOfT.AssemblyQualifiedName, "] по причине невозможности создания инвокера для метода [", methodInfo.Name, "]: ", errorMessage));

				// Сохранить инвокер.
				MethodInvokers.Add(methodInfo, invoker);
			}
		}

		/// <summary>
		/// Инициализировать экземпляр динамического прокси-объекта с перехватываением вызовов методов указанного целевого объекта.
		/// </summary>
		/// <param name="instance">Целевой объект.</param>
		public InterceptingProxy(T instance)
			: base(TypeOfT)
		{
			this.instance = instance;
		}

		/// <summary>
		/// Метод-перехватчик.
		/// </summary>
		/// <param name="msg">Сообщение.</param>
		/// <returns>Сообщение с информацией о возвращённом из метода результате.</returns>
		[SecurityCritical]
		public override IMessage Invoke(IMessage msg)
		{
			// The transparent proxy only delivers method calls here, so this cast holds for every
			// message it sends.
			var message = (IMethodCallMessage)msg;

			// Object members are not contract methods and have no entry in the dictionary, so they
			// must be handled before the lookup.
			if (message.MethodBase.DeclaringType == typeof(object))
			{
				// Обработка метода GetType() отдельно, в противном случае мы получим тот же тип прокси, а не исходного целевого объекта (instance).
				if (InterceptingProxyConstants.GetTypeMethodInfo == message.MethodBase)
					return new ReturnMessage(TypeOfT, null, 0, message.LogicalCallContext, message);

				// Прочие методы класса Object выполняются на самом прокси-объекте.
				var objectMethodResult = message.MethodBase.Invoke(this, message.Args);
				// Runs on the proxy itself, so Equals, GetHashCode and ToString reflect the proxy
				// object, not the target.
				return new ReturnMessage(objectMethodResult, message.Args, message.ArgCount, message.LogicalCallContext, message);
			}

			// Получить информацию о целевом методе и значения его аргументов.
			Func<object, object[], object> invoker;
			// The key is the exact MethodBase from the call message, so only methods collected for
			// T and its inherited interfaces will match.
			if (!MethodInvokers.TryGetValue(message.MethodBase, out invoker))
				throw new NotSupportedException(string.Concat("Вызываемый метод [", message.MethodName, "] контракта [", TypeOfT.AssemblyQualifiedName, "] не поддерживается."));

			// Выполнить целевой метод.
			var args = new object[message.ArgCount];
			// A private copy lets the forwarder write ref and out results into it without touching
			// the message's own argument array.
			Array.Copy(message.Args, args, message.ArgCount);
			// Exceptions thrown by the target propagate unchanged out of Invoke, because no try
			// block wraps this call.
			var result = invoker(instance, args);

			// Returning the updated copy is what carries ref and out values back to the caller.
			return new ReturnMessage(result, args, args.Length, message.LogicalCallContext, message);
		}

		/// <summary>
		/// Duplicates Invoke line for line; nothing in this class calls it.
		/// </summary>
		protected IMessage InvokeInternal(IMessage msg)
		{
			// Получить информацию о вызываемом методе и значения его аргументов.
			var message = (IMethodCallMessage)msg;

			if (message.MethodBase.DeclaringType == typeof(object))
			{
				// Обработка метода GetType() отдельно, в противном случае мы получим тот же тип прокси, а не исходного целевого объекта (instance).
				if (InterceptingProxyConstants.GetTypeMethodInfo == message.MethodBase)
					return new ReturnMessage(TypeOfT, null, 0, message.LogicalCallContext, message);

				// Прочие методы класса Object выполняются на самом прокси-объекте.
				var objectMethodResult = message.MethodBase.Invoke(this, message.Args);
				return new ReturnMessage(objectMethodResult, message.Args, message.ArgCount, message.LogicalCallContext, message);
			}

			// Получить информацию о целевом методе и значения его аргументов.
			Func<object, object[], object> invoker;
			if (!MethodInvokers.TryGetValue(message.MethodBase, out invoker))
				throw new NotSupportedException(string.Concat("Вызываемый метод [", message.MethodName, "] контракта [", TypeOfT.AssemblyQualifiedName, "] не поддерживается."));

			// Выполнить целевой метод.
			var args = new object[message.ArgCount];
			Array.Copy(message.Args, args, message.ArgCount);
			var result = invoker(instance, args);

			// Сформировать сообщение с возвращённым из метода результатом.
			return new ReturnMessage(result, args, args.Length, message.LogicalCallContext, message);
		}
	}
}
