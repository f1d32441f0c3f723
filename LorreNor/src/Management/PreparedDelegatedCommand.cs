/*
 * Adapts a named delegate to the management command interfaces. Only the list overload of
 * TryExecuteCommand invokes the delegate, handing both lists through and returning its bool. The
 * XElement overload returns false with a null output and never calls it. Exceptions from the
 * delegate are traced with the command name and then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Diagnostics;

namespace LorreNor.Management
{
    public sealed class PreparedDelegatedCommand : IPreparedManagementCommand, IManagementCommand
    {
        private readonly string commandName;
        private readonly Func<List<KeyValuePair<string, object>>, List<KeyValuePair<string, object>>, bool> command;

        public PreparedDelegatedCommand(string commandName, Func<List<KeyValuePair<string, object>>, List<KeyValuePair<string, object>>, bool> command)
        {
            // Empty names are rejected as well as null, because the name is how the trace message
            // identifies the command.
            if (string.IsNullOrEmpty(commandName))
                throw new ArgumentException("commandName is null or empty.", "commandName");
            if (command == null)
                throw new ArgumentNullException("command", "command is null.");

            this.commandName = commandName;
            this.command = command;
        }

        public string CommandName
        {
            get { return commandName; }
        }

        public bool TryExecuteCommand(XElement context, out XElement outContext)
        {
            outContext = null;
            return false;
        }

        public bool TryExecuteCommand(List<KeyValuePair<string, object>> inContext, List<KeyValuePair<string, object>> outContext)
        {
            try
            {
                return command(inContext, outContext);
            }
            catch (Exception ex)
            {
                Trace.TraceError(string.Format("handle exception: [{0}] from Management command: [{1}]", ex, commandName));
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }
    }
}
