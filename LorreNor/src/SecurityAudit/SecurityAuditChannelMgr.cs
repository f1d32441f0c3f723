/*
 * Defines modes: a source is on or off; events are off, counted, sampled or carry data.
 */
namespace LorreNor.SecurityAudit
{
    enum SourceModeEnum
    {
        Disabled,
        Enabled,
    }

    enum EventModeTypeEnum
    {
        Disabled,
        Counting,
        Sampling,
        Data,
    }
}
