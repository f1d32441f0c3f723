using LorreNor.GenericPlatform.Entities;

namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// Runs in the preview processing batch beside EventInfoTrigger: a published value shows its type's display name,
    /// description and the value itself.
    /// </summary>
    [VisitorTrigger(Batch=new[]{"PreviewProcessingBatchName"})]
    internal sealed class AbstractPublishingValueTypeTrigger : TypeTrigger<IAbstractPublishingValueType>
    {
        [TriggerAction]
        public void CollectAspectsAction(ObjectCollectAspectsContext executingContext,object value)
        {
            IAbstractPublishingValueType actual;
            if(TryCastValue(value,out actual))
            {
                // All three aspects share the "Value" group and differ only by key.
                executingContext.AddAspect("Value",ObjectAspectKey.DisplayName, actual , (v)=> v.DisplayName);
                executingContext.AddAspect("Value",ObjectAspectKey.Description, actual , (v)=> v.Description);
                executingContext.AddAspect("Value",ObjectAspectKey.DisplayValue, actual , (v)=> v.ObjectValue);
            }
        }
    }
}
