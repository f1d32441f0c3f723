/*
 * Handles the shutdown-logicalhost command by sending a ShutDown request to the IHostingService
 * found through the root publisher of the host's service collection. Success is returned
 * immediately after sending, and the output is an empty Context element.
 */
namespace LorreNor.Management
{
   using System;
   using System.Collections.Generic;
   using System.Xml.Linq;
   using LorreNor.Shared;
   using LorreNor.GenericHost;
   using KeyValueList = System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>>;

   internal sealed class ShutdownHostCommand : IManagementCommand
   {
      private readonly IReadOnlyServiceCollection environment;    

      public ShutdownHostCommand(IReadOnlyServiceCollection environment)
      {
         if (environment == null)
            throw new ArgumentNullException("environment");

         this.environment = environment;
      }

      public String CommandName
      {
         get { return "shutdown-logicalhost"; }
      }

      public Boolean TryExecuteCommand(XElement context, out XElement outContext)
      {
         outContext = new XElement("Context");

         // If the Reason attribute is missing, the reason "ManagementCommand" is used. An empty
         // attribute passes an empty string.
         var managementCommand = context.Attribute("Reason");

         var rootServices = GenericHostHelpers.GetRootPublisher(this.environment);
         var hostController = rootServices.GetService<IHostingService>();

         hostController.SendRequest(
            new HostingRequest(
               HostingOperation.ShutDown,
               managementCommand == null ? "ManagementCommand" : managementCommand.Value));

         return true;
      }
   }
}
