/*
 * Adds message aspects for ObjectProcessingEventInfo values during aspect collection, in the batch
 * named on the attribute, by exposing four of the event's text properties.
 */
using System.ComponentModel.Composition;
namespace LorreNor.GenericPlatform.Automation
{
    [VisitorTrigger(Batch=new[]{"PreviewProcessingBatchName"})]
    internal sealed class EventInfoTrigger : TypeTrigger<ObjectProcessingEventInfo>
    {
        [TriggerAction]
        public void CollectAspectsAction(ObjectCollectAspectsContext executingContext,object value)
        {
            ObjectProcessingEventInfo actual;
            // If the value does not cast to ObjectProcessingEventInfo, no aspects are added.
            if(TryCastValue(value,out actual))
            {
                // All four aspects share the "Message" group and differ only by aspect key and by
                // the property their selector reads.
                executingContext.AddAspect("Message",ObjectAspectKey.EventInfo, actual , (v)=> v.TechnicalMessage);
                executingContext.AddAspect("Message",ObjectAspectKey.Description, actual , (v)=> v.Description);
                executingContext.AddAspect("Message",ObjectAspectKey.DisplayName, actual , (v)=> v.DisplayName);
                executingContext.AddAspect("Message",ObjectAspectKey.DisplayValue, actual , (v)=> v.DisplayMessage);
            }
        }
    }
}
