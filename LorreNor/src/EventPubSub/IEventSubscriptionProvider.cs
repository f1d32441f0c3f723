/*
 * Subscription side of pub/sub, notified of new events and able to stop its threads.
 */
namespace LorreNor.EventPubSub
{
   internal interface IEventSubscriptionProvider
   {
      void Initialize(EventPubSubService service);
      void OnNewEventPublished();
      void StopAllThreads();
   }
}
