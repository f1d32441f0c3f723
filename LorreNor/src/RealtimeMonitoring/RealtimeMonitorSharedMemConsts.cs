/*
 * Fixes the names and byte layout of a shared memory region: publisher descriptor at offset 0,
 * data descriptor right after it, then a data block of at most MaxDataSize bytes, with MemSize as
 * their sum.
 */
using System.Runtime.InteropServices;
using LorreNor.Shared.SharedMemory;

namespace LorreNor.RealtimeMonitoring
{
    public static class RealtimeMonitorSharedMemConsts
    {
        /// <summary>
        /// The "Global\" prefix makes the mapping name visible across all sessions on the machine.
        /// </summary>
        public const string MemFileName = "Global\\LorreNor.RealtimeMonitor.Config";
        public const string PublisherMutexName = "LorreNor.RealtimeMonitor.Config.Mutex";
        public static readonly long PublisherDescriptorSize = Marshal.SizeOf(typeof (PublisherDescriptor));
        public static readonly long DataDescriptorSize = Marshal.SizeOf(typeof (DataDescriptor));

        public static readonly long PublisherDescriptorOffset = 0;
        public static readonly long DataDescriptorOffset = PublisherDescriptorOffset + PublisherDescriptorSize;
        public static readonly long DataBlockOffset = DataDescriptorOffset + DataDescriptorSize;

        /// <summary>
        /// 100*1024*1024/50 = 2,097,152 bytes.
        /// </summary>
        public static readonly long MaxDataSize = 100*1024*1024/50;
        public static readonly long MemSize = PublisherDescriptorOffset + PublisherDescriptorSize + DataDescriptorSize + MaxDataSize;
    }
}
