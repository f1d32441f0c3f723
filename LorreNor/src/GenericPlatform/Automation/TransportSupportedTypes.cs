/*
 * Lists the types NamedParameter keeps without a JSON body. Contains uses IsAssignableFrom, so
 * subclasses of a listed type also count, but object does not.
 */
using System;

using GalveBex.BlobInfrastructure;

namespace LorreNor.GenericPlatform.Automation
{
	internal static class TransportSupportedTypes
	{
		private static readonly Type[] Types = new Type[] 
		{
			typeof(CachedBlob),
			typeof(string),
		};

		public static bool Contains(Type type)
		{
			for (int i = 0; i < TransportSupportedTypes.Types.Length; i++)
			{
				if (TransportSupportedTypes.Types[i].IsAssignableFrom(type))
					return true;
			}
			return false;
		}
	}
}
