/*
 * A disposable source of connections, picked by command id and connection alias name.
 */
using System;

namespace LorreNor.Dal
{
	public interface IDalEngineConnections : IDisposable
	{
		DalConnection CreateConnection(DalCommandId dalCommandId, String connectionAliasName);
	}
}
