namespace LorreNor.Instrumentation
{
    public partial class Profiling
    {
        /// <summary>
        /// Message levels of script calls: Monitor for regular calls, Defect for failed or traced ones
        /// (a lower level is written under more settings).
        /// </summary>
        public static class SeverityOptions
        {
            public const int Defect = (int)Levels.Troubleshooting;
            public const int Monitor = (int)Levels.RegularEvents;
        }
    }
}
