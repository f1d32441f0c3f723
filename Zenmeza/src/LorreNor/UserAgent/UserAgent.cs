namespace LorreNor.UserAgent
{
    /// <summary>
    /// Represents field names in persisted instance participant metadata.
    /// </summary>
    public class ParticipantNodeMetadataFields
    {
        /// <summary>
        /// Gets the process identifier of agent.
        /// </summary>
        public const string ProcessId = "ProcessId";
        /// <summary>
        /// Gets the process start time of agent.
        /// </summary>
        public const string ProcessStartTime = "ProcessStartTime";

        /// <summary>
        /// Gets the accumulated identity of agent (auto-generated identity).
        /// </summary>
        public const string NodeId = "NodeId";
        /// <summary>
        /// Gets the name of agent.
        /// </summary>
        public const string NodeName = "NodeName";

        /// <summary>
        /// Gets the role name of agent.
        /// </summary>
        public const string RoleName = "RoleName";
        /// <summary>
        /// Gets the role version of agent.
        /// </summary>
        public const string RoleVersion = "Version";

        /// <summary>
        /// Gets the flag of possibility for agent to lead (to be pushed to upper hierarchical chain).
        /// </summary>
        public const string CanBeLeader = "CanBeLeader";

        /// <summary>
        /// Gets the version of user properties of agent.
        /// </summary>
        public const string PropertiesVersion = "PropertiesVersion";
        /// <summary>
        /// Gets the user properties of agent.
        /// </summary>
        public const string Properties = "Properties";
    }

    /// <summary>
    /// Represents plugin 'named pipes' specific constants.
    /// </summary>
    public class RolePluginNamedPipes
    {
        /// <summary>
        /// Gets the name of opposite service in named pipe, that should be registered on clients.
        /// </summary>
        public const string ClassicCommunicationsNamedPipe = @"ClusterAgent.Role.Classic";
    }
}

namespace LorreNor.UserAgent
{
    /// <summary>
    /// Represents auto-generated names of client configuration.
    /// </summary>
    internal static class ClientAssistantName
    {
        /// <summary>
        /// Gets the default assistant name contained in client configuration.
        /// </summary>
        public static string DefaultAssistant = "ClientAssistantWindow";
    }
}
