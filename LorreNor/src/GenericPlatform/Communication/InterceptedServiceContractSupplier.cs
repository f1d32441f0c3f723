/*
 * Dispatches calls on a service contract to a wrapped instance through prebuilt invokers.
 * InternalInvoke chooses by the method's declaring type. Methods of the contract or its base types
 * run on the wrapped instance, and any other method runs on an instance supplied by the
 * extensibility object. GetInvoker closes InternalGetInvoker over a runtime type by reflection.
 * Cache<TContract> builds an invoker for every public instance method of that type once, in its
 * static constructor, and afterwards only looks them up.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using LorreNor.GenericPlatform.Interceptors;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform.Communication
{
	internal class InterceptedServiceContractSupplier : IServiceContractSupplier
	{
		private static readonly Type TypeOfThis;
		private readonly IInternalCommunicationService internalCommunicationService;
		private static MethodInfo getTypedInvokerMethod;

		private readonly Type contractType;
		private readonly InvokeContext context;
		private readonly KeyValuePair<string, string>[] markers;
		private readonly object instance;
		private readonly IServiceContractSupplierExtensibility castInfo;

		static InterceptedServiceContractSupplier()
		{
			TypeOfThis = typeof(InterceptedServiceContractSupplier);
			getTypedInvokerMethod = TypeOfThis.GetMethod("InternalGetInvoker", BindingFlags.Static | BindingFlags.NonPublic);
		}

		public InterceptedServiceContractSupplier(IInternalCommunicationService internalCommunicationService, Type contractType, InvokeContext context, KeyValuePair<string, string>[] markers, object instance)
		{
			this.internalCommunicationService = internalCommunicationService;
			this.contractType = contractType;
			this.context = context;
			this.markers = markers;
			this.instance = instance;
			// The wrapped instance may supply its own casting rules; otherwise the default is
			// used, which accepts only the contract and its base types.
			castInfo = (instance as IServiceContractSupplierExtensibility) ?? ServiceContractSupplierExtensibility.Default;
		}

		public static Func<object, object[], object> GetInvoker(Type contractType, MethodInfo methodBase)
		{
			// For example, contractType IFoo closes InternalGetInvoker<IFoo>, which is turned into
			// a delegate and called at once, so the invoker comes from Cache<IFoo>.
			var genericMethodInfo = InvokerMethod.MakeGenericMethod(contractType);
			var getInvoker = (Func<MethodInfo, Func<object, object[], object>>)Delegate.CreateDelegate(typeof(Func<MethodInfo, Func<object, object[], object>>), genericMethodInfo);
			return getInvoker(methodBase);
		}

		public static Func<object, object[], object> GetInvoker<TContract>(MethodInfo methodBase)
		{
			return InternalGetInvoker<TContract>(methodBase);
		}

		private static Func<object, object[], object> InternalGetInvoker<TContract>(MethodInfo methodBase)
		{
			return Cache<TContract>.GetInvoker(methodBase);
		}

		private static MethodInfo InvokerMethod
		{
			get
			{
				var method = getTypedInvokerMethod;
				if (method == null)
				{
					// If the stored MethodInfo is null, the method is looked up again and the
					// result is kept for later calls.
					method = typeof(InterceptedServiceContractSupplier).GetMethod("InternalGetInvoker", BindingFlags.Static | BindingFlags.NonPublic);
				}
				getTypedInvokerMethod = method;
				return method;
			}
		}

		internal class Cache<TContract>
		{
			private static readonly Type TypeOfT;
			private static readonly Dictionary<MethodBase, Func<object, object[], object>> MethodInvokers;

			static Cache()
			{
				TypeOfT = typeof(TContract);
				MethodInvokers = new Dictionary<MethodBase, Func<object, object[], object>>(10);
				// The walk covers the contract and, for interfaces, the interfaces they inherit.
				// GetInterfaces returns every inherited interface, so a method met twice is
				// skipped by the ContainsKey check.
				var types = new Queue<Type>(new[] { TypeOfT });
				while (types.Count > 0)
				{
					var type = types.Dequeue();
					var methods = type.GetMethods(BindingFlags.Instance | BindingFlags.Public);
					for (int i = 0; i < methods.Length; ++i)
					{
						var methodInfo = methods[i];
						if (MethodInvokers.ContainsKey(methodInfo)) continue;
						Func<object, object[], object> invoker;
						string message;
						// One method that cannot get an invoker makes the static constructor
						// throw, and the type initialization error then repeats on every later use
						// of this Cache<TContract>.
						if (!MethodInvokerGenerator.TryCreate(TypeOfT, methodInfo, out invoker, out message))
							throw new InvalidOperationException("Не удалось создать перехватывающий прокси для типа [" + TypeOfT.AssemblyQualifiedName + "] по причине невозможности создания инвокера для метода [" + methodInfo.Name + "]: " + message);
						MethodInvokers.Add(methodInfo, invoker);
					}
					if (type.IsInterface)
					{
						foreach (var i in type.GetInterfaces())
						{
							types.Enqueue(i);
						}
					}
				}
			}

			public static Func<object, object[], object> GetInvoker(MethodBase methodBase)
			{
				Func<object, object[], object> invoker;
				// The key must be a MethodInfo found during the walk above; a method of an
				// unrelated type is not found and is rejected.
				if (!MethodInvokers.TryGetValue(methodBase, out invoker))
					throw new NotSupportedException("Вызываемый метод [" + methodBase.Name + "] с контрактом [" + methodBase.CallingConvention + "] контракта [" + TypeOfT.AssemblyQualifiedName + "] не поддерживается.");
				return invoker;
			}
		}

		public object InternalInvoke(MethodInfo methodInfo, object[] parameters)
		{
			try
			{
				var declaringType = methodInfo.DeclaringType;
				// For contract IFoo that extends IBar, a call to IBar.M passes this check and uses
				// Cache<IFoo>, which holds the IBar methods from the interface walk.
				if (declaringType != null && declaringType.IsAssignableFrom(contractType))
				{
					var invoker = GetInvoker(contractType, methodInfo);
					var result = invoker(instance, parameters);
					return result;
				}

				object extendedInstance;
				// With the default extensibility this repeats the check above and returns false,
				// so such a method ends in NotSupportedException.
				if (castInfo.TryGetInstance(contractType, methodInfo, instance, out extendedInstance))
				{
					var invoker = GetInvoker(declaringType, methodInfo);
					var result = invoker(extendedInstance, parameters);
					return result;
				}
				throw new NotSupportedException("Данный метод не поддерживается: " + methodInfo.Name);
			}
			finally
			{
			}
		}

		public Type ContractType
		{
			get
			{
				return contractType;
			}
		}

		public object SafeInvoke(MethodInfo methodInfo, object[] parameters)
		{
			return InternalInvoke(methodInfo, parameters);
		}

		public bool CanCastTo(Type fromType, object o)
		{
			// The first test accepts the contract and its base types; with the default
			// extensibility the second test only repeats it.
			return fromType.IsAssignableFrom(contractType) || castInfo.CanCastTo(contractType, fromType ,o);
		}
	}
}
