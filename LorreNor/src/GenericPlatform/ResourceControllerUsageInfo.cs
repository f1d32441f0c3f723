namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Container of the resource controller statistics information.
    /// </summary>
    internal class ResourceControllerUsageInfo
    {
        /// <summary>
        /// Contoller name.
        /// </summary>
        public string ControllerName { get; set; }

        /// <summary>
        /// Controller version.
        /// </summary>
        public int Version { get; set; }

        /// <summary>
        /// How many times the resource was entered.
        /// </summary>
        public long EntryCount { get; set; }

        /// <summary>
        /// How many threads are currently executing.
        /// </summary>
        public int ExecutingCount { get; set; }

        /// <summary>
        /// How many times the resource was released.
        /// </summary>
        public long ExitCount { get; set; }

        /// <summary>
        /// Controller parameters.
        /// </summary>
        public string ControllerParameters { get; set; }

        /// <summary>
        /// Controller setting values.
        /// </summary>
        public string ControllerSettings { get; set; }
    }
}
