/*
 * Keeps a MethodInfo for Object.GetType, which the intercepting proxy compares against each call's
 * MethodBase so that GetType returns the contract type rather than the proxy's.
 */
using System;
using System.Reflection;

namespace LorreNor.GenericPlatform.Interceptors
{
	internal static class InterceptingProxyConstants
	{
		/// <summary>
		/// Описывает метод <code>GetType</code> класса <code>Object</code>.
		/// </summary>
		public static readonly MethodInfo GetTypeMethodInfo = typeof(object).GetMethod("GetType", BindingFlags.Public | BindingFlags.Instance);
	}
}
