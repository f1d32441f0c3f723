/*
 * Host lifecycle stages as bit flags, so Built, Initialized and Activated can combine.
 */
namespace LorreNor.GenericHost
{
    using System;

    [Flags]
    internal enum HostStatus
    {
        None = 0,

        Built = 0x1,

        Initialized = 0x2,

        Activated = 0x4
    }
}
