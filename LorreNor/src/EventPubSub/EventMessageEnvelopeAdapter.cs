/*
 * Converts between typed envelope fields and the keyed EventMessageEnvelope carried by the
 * transport. ToEventMessageEnvelope writes seven named entries and splits LastBucketTime into its
 * DateTime value and its discretization level. TryParse reads the same names back and rebuilds the
 * DiscreteDateTime from both, so the names and types must stay in step on both sides.
 */
namespace LorreNor.EventPubSub
{
    using LorreNor.AttributeFilter;
    using Communication.Transport;
    using System;
    using System.Linq;

    internal sealed class EventMessageEnvelopeAdapter
    {
        [Serializable]
        public enum EnvelopeTypes
        {
            ClientHandshake,
            ServerHandshake,
            ClientCommunicate,
            ServerCommunicate

        }

        /// <summary>
        /// TryParse requires every one of these names to be present; extra keys in the envelope are
        /// ignored.
        /// </summary>
        static readonly string[] EnvelopeAttributesNames = new[]
        {
            "EnvelopeType",
            "ServerKey",
            "ClientKey",
            "MyFilters",
            "EventMessages",
            "LastBucketTime",
            "BucketDiscretizationLevel"
        };

        public EventMessageEnvelopeAdapter(EnvelopeTypes envelopeType, Guid serverKey, Guid clientKey, AttributeFilterGlobal[] myFilters,
            EventMessage[] eventMessages, DiscreteDateTime lastBucketTime)
        {
            EnvelopeType = envelopeType;
            ServerKey = serverKey;
            ClientKey = clientKey;
            // Null filters or messages become empty arrays; GetOutgoingEnvelopeServerToClient
            // passes null filters for ServerCommunicate, so that envelope carries an empty filter
            // array.
            MyFilters = myFilters ?? new AttributeFilterGlobal[0];
            EventMessages = eventMessages ?? new EventMessage[0];
            LastBucketTime = lastBucketTime;
        }

        public EnvelopeTypes EnvelopeType { get; private set; }

        public EventMessage[] EventMessages { get; private set; }

        public AttributeFilterGlobal[] MyFilters { get; private set; }

        public Guid ServerKey { get; private set; }

        public Guid ClientKey { get; private set; }

        public DiscreteDateTime LastBucketTime { get; private set; }

        public EventMessageEnvelope ToEventMessageEnvelope()
        {
            var envelope = new EventMessageEnvelope();
            envelope.Add("EnvelopeType", EnvelopeType);
            envelope.Add("ServerKey", ServerKey);
            envelope.Add("ClientKey", ClientKey);
            envelope.Add("MyFilters", MyFilters);
            envelope.Add("EventMessages", EventMessages);
            // The level is stored next to the raw value because TryParse needs both to rebuild the
            // same DiscreteDateTime.
            envelope.Add("BucketDiscretizationLevel", LastBucketTime.DiscretizationLevel);
            envelope.Add("LastBucketTime", LastBucketTime.Value);
            return envelope;
        }

        /// <summary>
        /// A null envelope throws; a missing name or a failed cast returns false and leaves adapter
        /// null.
        /// </summary>
        public static bool TryParse(EventMessageEnvelope env, out EventMessageEnvelopeAdapter adapter)
        {
            if (env == null)
                throw new ArgumentNullException("env", "env is null.");

            adapter = null;
            try
            {
                // Counting the intersection with the required names checks that all seven are
                // present, whatever other keys exist.
                if(env.Keys.Intersect(EnvelopeAttributesNames).Count() != EnvelopeAttributesNames.Count())
                    return false;

                var envelopeType = (EnvelopeTypes)env["EnvelopeType"];
                var serverKey = (Guid)env["ServerKey"];
                var clientKey = (Guid)env["ClientKey"];
                var myFilters = (AttributeFilterGlobal[])env["MyFilters"];
                var eventMessages = (EventMessage[])env["EventMessages"];
                var lastBucketTime = (DateTime)env["LastBucketTime"];
                var bucketDiscretizationLevel = (int)env["BucketDiscretizationLevel"];

                adapter = new EventMessageEnvelopeAdapter(envelopeType, serverKey, clientKey, myFilters, eventMessages,
                    DiscreteDateTime.FromDateTime(lastBucketTime, bucketDiscretizationLevel));

                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
