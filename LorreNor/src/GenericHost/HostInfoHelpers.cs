using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.GenericHost
{
	public static class HostInfoHelpers
	{
		/// <summary>
		/// Задает атрибут хостовой информации.
		/// </summary>
		/// <param name="hostInfo">Информация о хосте.</param>
		/// <param name="key">Ключ атрибута.</param>
		/// <param name="value">Значение атрибута.</param>
		/// <returns></returns>
		public static HostInfo SetHostAttribute(this HostInfo hostInfo,string key,object value)
		{
			if (hostInfo == null)
				throw new ArgumentNullException("hostInfo");
			hostInfo.SetAttribute(key, value);
			return hostInfo;
		}
		/// <summary>
		/// Задает набор атрибутов хостовой информации.
		/// </summary>
		/// <param name="hostInfo">Информация о хосте.</param>
		/// <param name="attributes">Набор атрибутов.</param>
		/// <returns></returns>
		public static HostInfo SetHostAttributes(this HostInfo hostInfo, IEnumerable<KeyValuePair<string,object>> attributes)
		{
			if (hostInfo == null)
				throw new ArgumentNullException("hostInfo");
			// Passes a list through as it is; any other sequence is copied once into a list before
			// the call. A null attributes argument makes ToList throw ArgumentNullException.
			hostInfo.SetAttributes(attributes as IList<KeyValuePair<string, object>> ?? attributes.ToList());
			return hostInfo;
		}
	}
}
