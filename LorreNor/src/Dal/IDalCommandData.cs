/*
 * Everything needed to build a command: provider name, id, text, ADO.NET CommandType, timeout and
 * parameters.
 */
using System;
using System.Data;

namespace LorreNor.Dal
{
	public interface IDalCommandData
	{
		string DbProvider { get; }

		DalCommandId DalCommandId { get; }

		String CommandText { get; }

		CommandType CommandType { get; }
		
		Int32 CommandTimeout { get; }

		IDalCommandParameter[] ParameterCollection { get; }
	}
}
