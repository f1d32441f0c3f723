/*
 * Defines the "HI" record, sent to the All log destination with no extra fields.
 */
namespace UniversalPlatform.LogFormatter
{
    internal class HostInfoRecord : ProfilingAbstractRecord
    {
        public HostInfoRecord() : base(ProfilingLogDestination.All, "HI")
        {
        }
    }
}
