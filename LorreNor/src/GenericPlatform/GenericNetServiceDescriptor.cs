namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Contains information required for calling services via the IPC.
    /// </summary>
    internal sealed class GenericNetServiceDescriptor
    {
        /// <summary>
        /// Values come from a parsed service key as they stand; any of them may be an empty string.
        /// </summary>
        public GenericNetServiceDescriptor(string domain, string name, string version)
        {
            Domain = domain;
            Name = name;
            Version = version;
        }

        public string Domain { get; }

        public string Name { get; }

        public string Version { get; }
    }
}
