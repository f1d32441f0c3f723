/*
 * Wraps an already existing container object together with its metadata, with no sandbox step
 * involved. The debugger display shows the object and its container type.
 */
using System.Diagnostics;

namespace LorreNor.GenericPlatform.Automation
{
    [DebuggerDisplay("CommandContainerProxy({containerInstance}): {Metadata.ContainerType}")]
    internal class ScriptInfrastructureCommandContainerInstance : ScriptCommandContainerInstance
    {
        private readonly ScriptCommandsContainerMetadata metadata;
        private readonly object containerInstance;

        public ScriptInfrastructureCommandContainerInstance(ScriptCommandsContainerMetadata metadata, object containerInstance)
        {
            this.metadata = metadata;
            this.containerInstance = containerInstance;
        }

        public override object ContainerInstance
        {
            get { return containerInstance; }
        }

        public ScriptCommandsContainerMetadata Metadata
        {
            get { return metadata; }
        }

        /// <summary>
        /// Disposing does nothing, so the wrapped object's lifetime is not tied to this wrapper.
        /// </summary>
        public override void Dispose()
        {
        }
    }
}
