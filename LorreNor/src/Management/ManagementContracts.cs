using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace LorreNor.Management
{
	/// <summary>Management commands of the host: registration and execution by name over an XML context.</summary>
	public interface IManagementService
	{
		IList<Type> SupportedContextTypes { get; }
		XElement Context { get; }
		bool ContainsCommand(string commandName);
		bool TryRegisterCommand(IManagementCommand command);
		void RegisterCommand(IManagementCommand command);
		void UnRegisterCommand(IManagementCommand command);
		bool TryParseContext(XElement context, List<KeyValuePair<string, object>> items, out Exception error);
		bool TryMadeContext(List<KeyValuePair<string, object>> items, XElement context, out Exception error);
		bool TryExecuteCommand(string commandName, XElement context, out XElement outContext);
	}

	/// <summary>Message levels of the management service profiling entries.</summary>
	public enum ManagementServiceProfilingCategories
	{
		Commands = 3,
		Messages = 4
	}
}
