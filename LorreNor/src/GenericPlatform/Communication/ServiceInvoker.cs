/*
 * Invokes a contract method on a service object by reflection and packs the outcome into a result
 * info. The contract method is mapped through the service type's interface map to its implementing
 * method, and a generic method is closed with the contract method's type arguments. After the
 * call, the arguments at by-ref positions are gathered so out and ref values return with the
 * result. When the target throws, the failure is logged through a shared aggregated event store,
 * and the innermost exception is rethrown in place of the reflection wrapper.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using LorreNor.GenericPlatform.Communication;

namespace LorreNor.GenericPlatform.Communication {
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	static class ServiceInvoker {
		/// <summary>
		/// A static store shared by every invocation. Each failure is appended to it under the
		/// failing method's name.
		/// </summary>
		private static readonly AggregatedEventStore InvokeErrorEvents = new AggregatedEventStore();
		/// <summary>
		/// Only reorders the arguments for InvokeContractMethod and adds no handling of its own.
		/// </summary>
		public static ServiceMethodInvokeResultInfo SafeInvokeContractMethod(
			ServiceMethodInvokeInfo serviceMethodInvokeInfo,
			object serviceObj, IInstrumentationService instrumentationService) {
			return InvokeContractMethod(serviceObj, serviceMethodInvokeInfo, instrumentationService);
		}
		// Вызов метода контракта сервиса.
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private static ServiceMethodInvokeResultInfo InvokeContractMethod(
			object serviceInstance,
			ServiceMethodInvokeInfo serviceMethodInvokeInfo, IInstrumentationService instrumentationService) {
			// Resolved outside the try, so an unimplemented contract method surfaces as the
			// InvalidOperationException from GetServiceMethodInfo without being logged here.
			MethodInfo method = GetServiceMethodInfo(serviceInstance.GetType(), serviceMethodInvokeInfo);
			try {
			    // Kept in a local array because MethodInfo.Invoke writes out and ref results back
			    // into the array it was given.
			    object[] paramsArr = serviceMethodInvokeInfo.GetMethodParams().ToArray();
                object returnValue = method.Invoke(serviceInstance, paramsArr);
				var refParams = new List<object>();
				ParameterInfo[] parameterInfoList = method.GetParameters();
				// For a method (int a, out string b, ref int c), this collects paramsArr[1] and
				// paramsArr[2] in declaration order.
				for (int i = 0; i < parameterInfoList.Length; i++) {
					if (parameterInfoList[i].ParameterType.IsByRef) refParams.Add(paramsArr[i]);
				}
				return new ServiceMethodInvokeResultInfo(false, returnValue, refParams.ToArray(), Array.Empty<IDisposable>());
			}
			catch (TargetInvocationException exception) {
				IProfilingEntry profilingEntry = InvokeErrorEvents.Append(method.Name, instrumentationService,
						Profiling.MadeMessageType("Core-GenericPlatform", new[] {
								"ServiceInvoker", "InvokeContractMethod", "Failed"
							}), TraceEventType.Error, 2, 1)
					.AddMonitoringItem("Exception", exception)
					.AddMonitoringItem("serviceMethodInvokeInfo", serviceMethodInvokeInfo);
				profilingEntry.MessageText = "Ошибка вызова сервиса " + "'" + method + "'" + ".";
				instrumentationService.Write(profilingEntry);
				// Unwraps any further TargetInvocationException layers down to the first exception
				// of another kind.
				Exception localException = exception.InnerException;
				while (localException is TargetInvocationException) {
					localException = localException.InnerException;
				}
				if (localException != null) {
					// AccessViolationException and SEHException are not thrown directly; the bare
					// throw rethrows the outer TargetInvocationException instead. Any other inner
					// exception is thrown as is, which starts a new stack trace for it.
					if (localException is AccessViolationException || localException is SEHException) throw;
					throw localException;
				}
				// Reached only when the wrapper had no inner exception at all.
				throw;
			}
		}
		/// <summary>
		/// Maps a contract method to the method of serviceType that implements it.
		/// </summary>
		private static MethodInfo GetServiceMethodInfo(Type serviceType, 
			ServiceMethodInvokeInfo serviceMethodInvokeInfo) {
			// Идентификация целевого метода.
			// Определение типа интерфейса.
			MethodInfo contractMethod = serviceMethodInvokeInfo.GetContractMethod();
			Type contractType = contractMethod.DeclaringType;
			// GetInterfaceMap below throws ArgumentException when serviceType does not implement
			// this interface.
			System.Diagnostics.Debug.Assert(contractType != null, "contractType != null");
			//
			InterfaceMapping interfaceMap = serviceType.GetInterfaceMap(contractType);
			
			// Поиск кандидата.
			MethodInfo[] methods = interfaceMap.InterfaceMethods;
			// An interface map lists generic methods by their open definition. A closed contract
			// method such as Get<int> is therefore found through Get<T>, and the implementing
			// Get<T> is then closed as Get<int>.
			if (contractMethod.IsGenericMethod) {
				int definitionIndex = Array.IndexOf(methods, contractMethod.GetGenericMethodDefinition());
				if (definitionIndex == -1) {
					throw new InvalidOperationException(String.Format(CultureInfo.CurrentCulture, "Невозможно вызвать операцию сервиса. Метод \"{0}\" контракта \"{1}\" не реализован.",
							contractMethod.Name, serviceMethodInvokeInfo.GetContractType().FullName));
				}
				return interfaceMap.TargetMethods[definitionIndex].MakeGenericMethod(contractMethod.GetGenericArguments());
			}
			// InterfaceMethods and TargetMethods are parallel arrays, so the index found here
			// selects the implementing method.
			int methodIndex = Array.IndexOf(methods, contractMethod);
			if (methodIndex == -1) {
				throw new InvalidOperationException(String.Format(CultureInfo.CurrentCulture, "Невозможно вызвать операцию сервиса. Метод \"{0}\" контракта \"{1}\" не реализован.",
						contractMethod.Name, serviceMethodInvokeInfo.GetContractType().FullName));
			}
			return interfaceMap.TargetMethods[methodIndex];
		}
	}
}
