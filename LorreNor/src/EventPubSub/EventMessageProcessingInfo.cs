/*
 * Outcome, caught exception and elapsed time of processing one event message.
 */
using System;

namespace LorreNor.EventPubSub
{
   internal struct EventMessageProcessingInfo
   {
      public Boolean Result;
      public Exception ExceptionOccured;
      public TimeSpan TimeTaken;
   }
}
