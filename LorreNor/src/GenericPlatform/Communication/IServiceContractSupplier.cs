/*
 * Exposes a contract type, invokes a method given a MethodInfo and arguments, and checks whether
 * an object can be cast.
 */
using System;
using System.Reflection;

namespace LorreNor.GenericPlatform.Communication
{
	internal interface IServiceContractSupplier
	{
		object SafeInvoke(MethodInfo methodInfo, object[] parameters);
		Type ContractType { get; }
		bool CanCastTo(Type fromType, object o);
	}
}
