/*
 * Runs perform tasks inside a sandbox and tracks live tasks in activeTasks under their factory's
 * key. A plain task is registered, created in a temporary environment, run, and then removed and
 * disposed before TryCreateAndRunTask returns, so commands reach it only while RunTask executes.
 * An environment holder stays registered after creation until TryDisposeEnviHolder removes it, and
 * commands reach it by key in between. ActiveTask links a factory to its task and disposes the
 * task and the factory's scenario together.
 */
using System;
using System.Collections.Concurrent;

using LorreNor.Catalog;
using LorreNor.Configuration;
using LorreNor.GenericHost;
using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Sandbox plugin for GenericPlatformPerformerPackage.
    /// </summary>
    [SandboxPluginServiceContract(typeof(IGenericPlatformPerformerSandboxPluginService), typeof(IGenericPlatformEnviHolderSandboxPluginService))]
    internal class GenericPlatformPerformerSandboxPlugin : SandboxPlugin, IGenericPlatformPerformerSandboxPluginService, IGenericPlatformEnviHolderSandboxPluginService
    {
        private readonly IInstrumentationService instrumentationService;
        /// <summary>
        /// Keyed by the factory's TaskKey; a duplicate key is refused rather than replaced, and
        /// concurrent lookups let commands arrive from other threads while a task runs.
        /// </summary>
        private readonly ConcurrentDictionary<long, ActiveTask> activeTasks = new ConcurrentDictionary<long, ActiveTask>();

        public GenericPlatformPerformerSandboxPlugin(string key, CreateSandboxPluginParameters parameters)
            : base(key, parameters)
        {
            var serviceCollection = parameters.PluginEnvironmentShell.ServiceCollection;
            instrumentationService = serviceCollection.Get<IInstrumentationService>();
        }


        protected internal override void OnPrepareTemporaryEnvironment(ScenarioContext scenario, SandboxTemporaryEnvironment temporaryEnvironment)
        {
        }


        bool IGenericPlatformEnviHolderSandboxPluginService.TryCreateEnviHolder(GenericPlatformEnviHolderFactory factory, out GenericPlatformPerformResult result)
        {
            var activeTask = new ActiveTask(factory);

            // The key is already taken, so this holder is torn down at once; no task exists yet,
            // so the factory's TryDisposeEnviHolder receives a null task, and Dispose disposes the
            // scenario.
            if (!activeTasks.TryAdd(activeTask.Key, activeTask))
            {
                activeTask.TryDisposeEnviHolder(out result);
                activeTask.Dispose();
                return false;
            }

            try
            {
                // On success the holder stays registered, and the caller gets whatever RunTask
                // returned.
                result = activeTask.CreateAndRun(this);
                return true;
            }
            catch (Exception)
            {
                // A failed create or run removes the entry; the exception is not rethrown, so the
                // caller sees false with the disposal result.
                activeTasks.TryRemove(activeTask.Key, out ActiveTask _);
            }

            activeTask.TryDisposeEnviHolder(out result);
            activeTask.Dispose();
            return false;
        }

        bool IGenericPlatformEnviHolderSandboxPluginService.TryPerformCommand(long taskKey, GenericPlatformPerformCommand command,
            out GenericPlatformPerformResult result)
        {
            ActiveTask activeTask;
            // Unknown keys, including holders already disposed, give false with a null result.
            if (activeTasks.TryGetValue(taskKey, out activeTask) && activeTask != null)
                return activeTask.TryPerformCommand(command, out result);

            result = null;
            return false;
        }

        bool IGenericPlatformEnviHolderSandboxPluginService.TryDisposeEnviHolder(long taskKey,
            out GenericPlatformPerformResult result)
        {
            ActiveTask activeTask;
            // Removing before disposing means a second dispose call for the same key finds nothing
            // and returns false.
            if (activeTasks.TryRemove(taskKey, out activeTask) && activeTask != null)
            {
                var r = activeTask.TryDisposeEnviHolder(out result);
                activeTask.Dispose();
                return r;
            }

            result = null;
            return false;
        }

        bool IGenericPlatformPerformerSandboxPluginService.TryCreateAndRunTask(GenericPlatformPerformTaskFactory factory, out GenericPlatformPerformResult result)
        {
            // The using block disposes the task and its scenario after the finally has removed the
            // entry, on success, on an exception, and also on a duplicate key.
            using (var activeTask = new ActiveTask(factory))
            {
                if (!activeTasks.TryAdd(activeTask.Key, activeTask))
                {
                    result = null;
                    return false;
                }

                try
                {
                    result = activeTask.CreateAndRun(this);
                    return true;
                }
                finally
                {
                    activeTasks.TryRemove(activeTask.Key, out var _);
                }
            }
        }

        bool IGenericPlatformPerformerSandboxPluginService.TryPerformCommand(long taskKey, GenericPlatformPerformCommand command,
            out GenericPlatformPerformResult result)
        {
            ActiveTask activeTask;
            if (activeTasks.TryGetValue(taskKey, out activeTask) && activeTask != null)
                return activeTask.TryPerformCommand(command, out result);

            result = null;
            return false;
        }


        private sealed class ActiveTask : IDisposable
        {
            private readonly GenericPlatformPerformTaskFactory factory;
            private GenericPlatformPerformingTask task;

            public ActiveTask(GenericPlatformPerformTaskFactory factory)
            {
                this.factory = factory;
            }

            public long Key => factory.TaskKey;

            public GenericPlatformPerformResult CreateAndRun(GenericPlatformPerformerSandboxPlugin plugin)
            {
                // The temporary environment is created under the factory's scenario, with a
                // call-stack item built from its catalog address.
                var temporaryEnvironment = plugin.CreateTemporaryEnvironment(factory.Scenario, new SandboxCallStackItem(factory.CatalogAddressString));

                // The task is stored before RunTask so that commands can find it while the task is
                // still running.
                var thisTask = task = factory.CreateTask(temporaryEnvironment);
                return factory.RunTask(thisTask);
            }

            public bool TryPerformCommand(GenericPlatformPerformCommand command, out GenericPlatformPerformResult result)
            {
                // Reads the task once into a local, so Dispose clearing the field cannot intervene
                // between the check and the call.
                var thisTask = task;
                if (thisTask != null)
                    return factory.TryPerformCommand(thisTask, command, out result);

                result = null;
                return false;
            }

            /// <summary>
            /// A factory that is not an environment-holder factory has nothing to dispose; that
            /// counts as success with the Unspecified result.
            /// </summary>
            public bool TryDisposeEnviHolder(out GenericPlatformPerformResult result)
            {
                var factory = this.factory as GenericPlatformEnviHolderFactory;
                if (factory != null)
                    return factory.TryDisposeEnviHolder(task, out result);

                result = GenericPlatformPerformResult.Unspecified;
                return true;
            }

            public void Dispose()
            {
                try
                {
                    // The scenario is disposed in the finally so it still happens if the task's
                    // Dispose throws, and clearing the task makes later commands return false.
                    task?.Dispose();
                }
                finally
                {
                    task = null;
                    factory.Scenario.Dispose();
                }
            }
        }
    }
}
