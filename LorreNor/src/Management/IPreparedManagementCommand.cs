namespace LorreNor.Management
{
   using System;
   using System.Collections.Generic;
   using KeyValueList = System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>>;

   /// <summary>
   /// Represents command prepared to execution by management service
   /// </summary>
   public interface IPreparedManagementCommand : IManagementCommand
   {
      /// <summary>
      /// Tries the execute the prepared command.
      /// </summary>
      /// <param name="inContext">The request context.</param>
      /// <param name="outContext">The response context.</param>
      /// <returns><b>true</b> if command executed without errors.</returns>
      Boolean TryExecuteCommand(KeyValueList inContext, KeyValueList outContext);
   }
}
