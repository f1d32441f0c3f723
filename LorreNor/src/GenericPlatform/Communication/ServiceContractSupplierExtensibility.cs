/*
 * Default casting rules that add nothing. Both members accept only the contract type or a base of
 * it, and TryGetInstance hands back the same instance unchanged.
 */
using System;
using System.Reflection;

namespace LorreNor.GenericPlatform.Communication
{
	internal sealed class ServiceContractSupplierExtensibility : IServiceContractSupplierExtensibility
	{
		public static readonly IServiceContractSupplierExtensibility Default = new ServiceContractSupplierExtensibility();

		public bool CanCastTo(Type contractType, Type fromType, object o)
		{
			return fromType.IsAssignableFrom(contractType);
		}

		public bool TryGetInstance(Type contractType, MethodInfo methodInfo, object instance, out object extendedInstance)
		{
			var declaringType = methodInfo.DeclaringType;
			// A null declaring type fails this check and yields false with a null instance.
			if (declaringType != null && declaringType.IsAssignableFrom(contractType))
			{
				extendedInstance = instance;
				return true;
			}

			extendedInstance = null;
			return false;
		}
	}
}
