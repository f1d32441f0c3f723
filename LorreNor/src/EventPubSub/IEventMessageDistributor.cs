/*
 * An internal distributor that moves event envelopes between client and server. The client takes
 * outgoing envelopes per transport channel and the server processes them and builds replies. The
 * client then processes incoming envelopes on that channel. Newly published events are fed in, and
 * its threads can be stopped.
 */
using LorreNor.Communication;
using LorreNor.AttributeFilter;
using LorreNor.Communication.Transport;

namespace LorreNor.EventPubSub
{
	internal interface IEventMessageDistributor
	{
		bool TryGetOutgoingEnvelopeClientToServer(TransportChannelInfo channelInfo, out EventMessageEnvelope envelope);

		void ProcessIncomingEnvelopeOnServer(EventMessageEnvelope envelope);

		EventMessageEnvelope GetOutgoingEnvelopeServerToClient(EventMessageEnvelope clientEnvelopeToReplyTo);

		void ProcessIncomingEnvelopeOnClient(EventMessageEnvelope envelope, TransportChannelInfo channelInfo);

		void OnNewEventPublished(EventMessage e);

		void StopAllThreads();

	}
}
