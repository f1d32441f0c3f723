/*
 * Internal access to the event message distributor behind the pub-sub service.
 */
namespace LorreNor.EventPubSub
{
	internal interface IInternalEventPubSubService
	{
		IEventMessageDistributor Distributor { get; }
	}
}
