/*
 * Creates a command container object inside a sandbox environment and wraps it for scripts. Create
 * looks up the environment-holder plugin at the metadata's catalog address, takes a fresh task key
 * and passes a serializable factory to TryCreateEnviHolder. The factory's task registers a
 * ModuleBridge in a public-service adapter, resolves the container type from it, and RunTask packs
 * the resulting wrapper into a CreateResult, which Create unwraps. Disposing the task goes through
 * the wrapper the task stored when it created it.
 */
using System;
using System.Diagnostics;
using LorreNor.GenericHost;
using LorreNor.GenericPlatform;

namespace LorreNor.GenericPlatform.Automation
{
    [DebuggerDisplay("CommandContainerProxy({containerInstance}): {containerType}")]
    internal class ScriptSandboxedCommandContainerInstance : ScriptCommandContainerInstance
    {
        private readonly ModuleBridge bridge;
        /// <summary>
        /// Holds the task key the container was created under.
        /// </summary>
        private readonly long containerInstance;
        private readonly Type containerType;
        private readonly object commandContainerInstance;

        private ScriptSandboxedCommandContainerInstance(long containerInstance, ModuleBridge bridge, Type containerType, 
            object commandContainerInstance)
        {
            this.containerInstance = containerInstance;
            this.bridge = bridge;
            this.containerType = containerType;
            this.commandContainerInstance = commandContainerInstance;
        }

        public static ScriptSandboxedCommandContainerInstance Create(ScriptCommandsContainerMetadata commandContainerMetadata, 
            ISandboxService sandboxService, PerformTaskKeyGenerator keyGenerator, ScenarioContext scenario)
        {
            var containerType = commandContainerMetadata.ContainerType;

            var enviHolderSandboxPlugin = sandboxService.GetSandboxPlugin<IGenericPlatformEnviHolderSandboxPluginService>(commandContainerMetadata.CatalogAddress);
            // Each container gets a new key from the generator; the same key also names the task's
            // service adapter.
            var containerProxyKey = keyGenerator.CreateKey();
            var factory = new PerformCreateCommandContainerFactory(
                scenario,
                containerProxyKey,
                commandContainerMetadata,
                new ModuleBridge());

            GenericPlatformPerformResult result;
            // A plugin failure and a null result raise the same InvalidOperationException, naming
            // the container type and unit.
            if (!enviHolderSandboxPlugin.TryCreateEnviHolder(factory, out result) || result == null)
                throw new InvalidOperationException("Ошибка создания контейнера команд с типом: [" +
                    containerType + "] и именем: [" + commandContainerMetadata.ContainerUnitDescriptor.UnitName + "] в среде");

            // The cast expects a CreateResult, the type RunTask returns; any other result type
            // throws InvalidCastException.
            var createResult = (PerformCreateCommandContainerFactory.CreateResult)result;
            var container = createResult.Container;

            // A CreateResult can still carry a null container, which is rejected with the same
            // error.
            if (container == null)
                throw new InvalidOperationException("Ошибка создания контейнера команд с типом: [" +
                    containerType + "] и именем: [" + commandContainerMetadata.ContainerUnitDescriptor.UnitName + "] в среде");

            return container;
        }

        public override object ContainerInstance
        {
            get { return commandContainerInstance; }
        }

        /// <summary>
        /// Disposal does nothing here, so DisposeProxy calling Dispose has no effect on the
        /// sandboxed object.
        /// </summary>
        public override void Dispose()
        {
        }

        public class ModuleBridge
        {
        }

        /// <summary>
        /// Passes the scenario, task key and catalog address to the base class, and keeps the
        /// metadata and bridge for each task it creates.
        /// </summary>
        [Serializable]
        private sealed class PerformCreateCommandContainerFactory
            : GenericPlatformEnviHolderFactory
        {
            private readonly ScriptCommandsContainerMetadata metadata;
            private readonly ModuleBridge bridge;

            public PerformCreateCommandContainerFactory(ScenarioContext scenario, long taskKey, 
                ScriptCommandsContainerMetadata metadata, ModuleBridge bridge)
                : base(scenario, taskKey, (string)metadata.CatalogAddress)
            {
                this.metadata = metadata;
                this.bridge = bridge;
            }

            public override GenericPlatformPerformingTask CreateTask(SandboxTemporaryEnvironment temporaryEnvironment)
            {
                return new PerformingTask(TaskKey, metadata, temporaryEnvironment, bridge);
            }

            public override GenericPlatformPerformResult RunTask(GenericPlatformPerformingTask task)
            {
                // CreateControl both builds the container and stores it on the task, which
                // TryDisposeEnviHolder relies on later.
                var control = ((PerformingTask)task).CreateControl();

                return new CreateResult(control);
            }

            public override bool TryPerformCommand(GenericPlatformPerformingTask task, GenericPlatformPerformCommand command, out GenericPlatformPerformResult result)
            {
                // Commands are not handled: every command reports success with an Unspecified
                // result.
                result = GenericPlatformPerformResult.Unspecified;
                return true;
            }

            public override bool TryDisposeEnviHolder(GenericPlatformPerformingTask task, out GenericPlatformPerformResult result)
            {
                // A null task has nothing to dispose and still reports success.
                if (task == null)
                {
                    result = GenericPlatformPerformResult.Unspecified;
                    return true;
                }
                ((PerformingTask)task).DisposeProxy();
                result = GenericPlatformPerformResult.Unspecified;
                return true;
            }

            public class CreateResult : GenericPlatformPerformResult
            {
                private readonly ScriptSandboxedCommandContainerInstance container;

                public CreateResult(ScriptSandboxedCommandContainerInstance container)
                {
                    this.container = container;
                }

                public ScriptSandboxedCommandContainerInstance Container
                {
                    get { return container; }
                }
            }

            private class PerformingTask : GenericPlatformPerformingTask
            {
                private readonly long key;
                private readonly ScriptCommandsContainerMetadata metadata;
                private readonly SandboxPublicServiceCollectionAdapter publicServiceCollectionAdapter;
                private readonly ModuleBridge bridge;
                private ScriptSandboxedCommandContainerInstance containerInstance;

                public PerformingTask(long key, ScriptCommandsContainerMetadata metadata, SandboxTemporaryEnvironment temporaryEnvironment, 
                    ModuleBridge bridge)
                {
                    this.key = key;
                    this.metadata = metadata;
                    this.bridge = bridge;
                    // The adapter is named from the unit name and key, for example "Reports: 42"
                    // for unit Reports and key 42.
                    this.publicServiceCollectionAdapter = 
                        new SandboxPublicServiceCollectionAdapter(metadata.ContainerUnitDescriptor.UnitName + ": " + this.key,
                            temporaryEnvironment);
                }

                public ScriptSandboxedCommandContainerInstance CreateControl()
                {
                    // The bridge is added first, so it is already in the adapter when the
                    // container type is resolved.
                    publicServiceCollectionAdapter.Add(bridge);

                    var containerType = metadata.ContainerType;

                    // The null check comes after the bridge is registered, so a missing type still
                    // leaves the bridge in the adapter.
                    if (containerType == null)
                        throw new InvalidOperationException("Тип [" + metadata.ContainerUnitDescriptor.UnitName + "] не найден. ");

                    var containerInstance = publicServiceCollectionAdapter.Resolve(containerType);
                    return this.containerInstance = new ScriptSandboxedCommandContainerInstance(key, bridge, 
                        containerType, containerInstance);
                }

                /// <summary>
                /// Valid only after CreateControl has stored a container; before that the field is
                /// null.
                /// </summary>
                public void DisposeProxy()
                {
                    containerInstance.Dispose();
                }
            }
        }
    }
}
