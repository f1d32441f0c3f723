/*
 * Represents a condition that can never match. It sorts first because its cost is 0, it reports no
 * further parts, and each scanned interval yields zero matches.
 */
namespace LorreNor.PygmyDatabase
{
    internal sealed class NotApplicableCondition<TColumnType> : CompiledCondition
    {
        public NotApplicableCondition(IDataColumnInternal<TColumnType> owner)
            : base(owner)
        {
            // Marks the condition as invalid and gives it a cost of 0, so that sorting by cost
            // puts it ahead of real conditions.
            IsValidCondition = false;
            Cost = 0;
        }

        public override bool MoveNextPart(byte partId) => false;

        public override void SkanInterval(int startInterval, int endInterval)
        {
            // Moves the match index to the end of the interval and records no matches, so a scan
            // over this condition finds nothing.
            IndexOfMatches = endInterval;
            MatchesCount = 0;
        }
    }
}
