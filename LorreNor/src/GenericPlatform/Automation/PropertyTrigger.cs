using LorreNor.GenericPlatform.Entities;

namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// Runs in the preview processing batch beside EventInfoTrigger: a content's property shows its name and hands
    /// its value on to processing, so the value's own triggers describe it.
    /// </summary>
    [VisitorTrigger(Batch=new[]{"PreviewProcessingBatchName"})]
    internal sealed class PropertyTrigger : TypeTrigger<Property>
    {
        [TriggerAction]
        public void CollectAspectsAction(ObjectCollectAspectsContext executingContext,object value)
        {
            Property actual;
            if(TryCastValue(value,out actual))
            {
                executingContext.AddAspect("Property",ObjectAspectKey.DisplayName, actual , (v)=> v.Name);
                executingContext.AddToProcessing(actual.GetInternalValueContainer().ObjectValue);
            }
        }
    }
}
