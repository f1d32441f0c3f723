/*
 * Exposes a globally registered command module to MScript as an MModule and resolves its commands
 * by name the first time a script touches them. TryGetInvoker builds one MScriptMethodInvoker per
 * command name from the command instances the module container yields for the host's execution
 * context. OpGetField wraps that invoker in an MObjectFunction. Both results are cached in plain
 * dictionaries, so later lookups of the same name reuse the same objects.
 */
using System.Collections.Generic;
using MScript;
using MScript.Runtime;
using MScript.Runtime.ObjectModel;

namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// Адаптер для глобальных вызова модуля в режиме MScript
    /// </summary>
    internal sealed class MScriptGlobalModuleAdapter: MModule
    {
        private readonly MScriptHost host;
        private readonly ScriptModuleContainer moduleContainer;
        /// <summary>
        /// Caches the function objects handed to scripts, keyed by command name, so repeated field
        /// reads of one name return the same MObjectFunction.
        /// </summary>
        private readonly Dictionary<string,MObjectFunction> functions = new Dictionary<string, MObjectFunction>();
        /// <summary>
        /// Caches one invoker per command name; the first lookup fills it and later lookups return
        /// the cached entry without touching the module container again.
        /// </summary>
        private readonly Dictionary<string,IMethodInvoker> invokers = new Dictionary<string, IMethodInvoker>();

        public MScriptGlobalModuleAdapter(MScriptHost host, ScriptModuleContainer moduleContainer)
            : base(moduleContainer.Name)
        {
            this.host = host;
            this.moduleContainer = moduleContainer;
        }

        public override object ToObject()
        {
            return this;
        }

        /// <summary>
        /// Never returns false: a name the container does not know throws MissingMethodException,
        /// and any known name ends with a cached invoker. The mObject argument becomes the owner
        /// recorded in a newly built invoker.
        /// </summary>
        public override bool TryGetInvoker(MObject mObject, string methodName, out IMethodInvoker methodInvoker)
        {
            if (invokers.TryGetValue(methodName, out methodInvoker))
                return true;

            ScriptCommandOverloads commandOverloads;
            if (!moduleContainer.TryGetCommandContainer(methodName, out commandOverloads))
                throw new System.MissingMethodException("Команда с именем [" + methodName + "] не зарегестрирована в модуле [" + ModuleKey + "]");

            var mScriptMethodInvoker = new MScriptMethodInvoker(host, mObject, methodName);

            // GetCommands asks the execution context for one container object per container
            // metadata, so overloads declared on the same container share an instance. Every
            // overload registered under this name is added to the single invoker.
            foreach (var commandInstance in moduleContainer.GetCommands(methodName, host.ExecutionContext))
            {
                mScriptMethodInvoker.Add(commandInstance.Instance, commandInstance.MethodInfo);
            }

            // Stored only after all overloads are added, so a cached invoker is always complete
            // for that name.
            invokers.Add(methodName, mScriptMethodInvoker);
            methodInvoker = mScriptMethodInvoker;

            return true;
        }


        protected override MObject OpGetField(string methodName)
        {
            MObjectFunction mObjectFunction;
            if (functions.TryGetValue(methodName, out mObjectFunction))
                return mObjectFunction;

            IMethodInvoker methodInvoker;

            // TryGetInvoker either returns true or throws, so an unknown name surfaces as the
            // exception raised inside it.
            if (!TryGetInvoker(this, methodName, out methodInvoker))
                throw new System.MissingMethodException("Команда с именем [" + methodName + "] не зарегестрирована в модуле [" + ModuleKey + "]");

            mObjectFunction = MObjectFunction.Create(this, methodInvoker, methodName);
            functions.Add(methodName, mObjectFunction);
            return mObjectFunction;

        }
    }
}
