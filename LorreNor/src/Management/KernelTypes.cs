using System;
using System.Xml.Linq;

namespace LorreNor.Management
{
	/// <summary>A command the management service runs by name, with an XML context in and out.</summary>
	public interface IManagementCommand
	{
		string CommandName { get; }
		bool TryExecuteCommand(XElement context, out XElement outContext);
	}
}
