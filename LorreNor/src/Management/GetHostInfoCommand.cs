/*
 * Answers the get-logicalhost management command by copying host information from IHostInfoService
 * into a flat key-value response list. The service is resolved once in the constructor, and each
 * run of the key-value overload calls GetInfo again, so the response reflects the host at call
 * time. The XML overload only returns an empty Context element and reports success.
 */
namespace LorreNor.Management
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Xml.Linq;
   using LorreNor.GenericHost;
   using LorreNor.Shared;
   using KeyValueList = System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>>;

   /// <summary>
   /// Provides simple command prepared to be executed by the app.
   /// </summary>
   internal sealed class GetHostInfoCommand : IPreparedManagementCommand
   {
      private readonly IHostInfoService hostInfoService;

      public GetHostInfoCommand(IReadOnlyServiceCollection environment)
      {
         if (environment == null)
            throw new ArgumentNullException("environment");

         this.hostInfoService = environment.Get<IHostInfoService>();
      }

      public String CommandName
      {
         get { return "get-logicalhost"; }
      }

      public Boolean TryExecuteCommand(XElement context, out XElement outContext)
      {
         outContext = new XElement("Context");
         return true;
      }

      public bool TryExecuteCommand(KeyValueList inContext, KeyValueList outContext)
      {
         var info = this.hostInfoService.GetInfo();

         outContext.Add(new KeyValuePair<string, object>("Id", info.Id));
         outContext.Add(new KeyValuePair<string, object>("ConfiguredRole", info.ConfiguredRole));
         outContext.Add(new KeyValuePair<string, object>("InterprocessId", info.InterProcessId));
         outContext.Add(new KeyValuePair<string, object>("InterprocessKey", info.InterProcessKey));
         outContext.Add(new KeyValuePair<string, object>("Name", info.Name));
         outContext.Add(new KeyValuePair<string, object>("PerformCapacity", info.PerformCapacity));

         // Attributes that are null, or whose runtime type is not in Definitions.SupportedTypes,
         // are dropped without notice. The rest are appended after the six fixed entries in
         // enumeration order. The output is a List, so an attribute named like a fixed entry (for
         // example "Id") is added a second time.
         foreach (var i in info.Attributes)
         {
            if (i.Value == null ||
                !Definitions.SupportedTypes.Contains(i.Value.GetType()))
               continue;
            outContext.Add(i);
         }

         return true;
      }
   }
}
