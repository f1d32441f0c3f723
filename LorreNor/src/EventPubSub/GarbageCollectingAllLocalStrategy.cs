/*
 * A garbage-collecting pre-handler that marks every local-scope event in the queue for removal.
 * The predicate is added without a count, so it selects every matching event rather than only the
 * first few.
 */
using LorreNor.Shared;
using LorreNor.EventPubSub.Utils;

namespace LorreNor.EventPubSub
{
    internal class GarbageCollectingAllLocalStrategy : IStrategy
    {
        #region IStrategy Members

        [PreHandler("EventPubSub.GarbageCollecting")]
        public void ExecutePreHandler(IStrategyContext context)
        {
            var garbageCollectingContext = StrategyHelper.GetGarbageCollectingContext(context);
            garbageCollectingContext.AddEventMessagePredicate(e => e.Scope == EventScope.Local);
        }

        public string InstanceType
        {
            get
            {
                return typeof (GarbageCollectingAllLocalStrategy).Name;
            }
        }

        public void ExecutePostHandler(IStrategyContext context)
        {
        }

        #endregion
    }
}
