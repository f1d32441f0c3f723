/*
 * Handles the debug-logicalhost management command by asking the runtime to launch and attach a
 * debugger to this process. The command's success is exactly the flag returned by Debugger.Launch,
 * and the output is an empty Context element.
 */
namespace LorreNor.Management
{
   using System;
   using System.Collections.Generic;
   using System.Diagnostics;
   using System.Xml.Linq;
   using KeyValueList = System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>>;

   /// <summary>
   /// Provides simple command prepared to be executed by the app.
   /// </summary>
   internal sealed class LaunchDebuggerCommand : IManagementCommand
   {
      public String CommandName
      {
         get { return "debug-logicalhost"; }
      }

      public Boolean TryExecuteCommand(XElement context, out XElement outContext)
      {
         outContext = new XElement("Context");

         return Debugger.Launch();
      }
   }
}
