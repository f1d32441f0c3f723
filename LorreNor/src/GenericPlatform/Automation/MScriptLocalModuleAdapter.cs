/*
 * Exposes the public instance methods of a host-supplied object as an MScript module. The
 * constructor reflects over TContract rather than the instance's runtime type, groups the methods
 * by name and builds one MScriptMethodInvoker per name holding every overload. OpGetField wraps an
 * invoker in an MObjectFunction on first access and caches it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Reflection;
using MScript;
using MScript.Runtime;
using MScript.Runtime.ObjectModel;
using System;

namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// Адаптер объекта модуля
    /// </summary>
    [DebuggerDisplay("Module: {ModuleKey}  Type: {typeof(TContract)}")]
    internal sealed class MScriptLocalModuleAdapter<TContract>: MModule
    {
        private readonly Dictionary<string,MObjectFunction> functions;
        private readonly Dictionary<string,IMethodInvoker> invokers;

        public MScriptLocalModuleAdapter(MScriptHost host, string moduleName, TContract instance): base(moduleName)
        {
            functions = new Dictionary<string, MObjectFunction>();
            invokers = new Dictionary<string, IMethodInvoker>();
            var contractType = typeof (TContract);
            // For a class contract this list includes public methods inherited from object, such
            // as ToString, so they become commands too. For an interface contract only that
            // interface's own methods are listed.
            var methods = contractType.GetMethods(BindingFlags.Public | BindingFlags.Instance);
            foreach (var overloads in methods.GroupBy(m => m.Name))
            {
                var invoker = new MScriptMethodInvoker(host, this, overloads.Key);
                // All overloads of one name share one invoker and are bound to the same instance.
                invoker.AddRange(instance, overloads);
                invokers.Add(overloads.Key, invoker);

            }
        }

        public override object ToObject()
        {
            return this;
        }

        /// <summary>
        /// Unlike the global adapter, an unknown name returns false here instead of throwing.
        /// </summary>
        public override bool TryGetInvoker(MObject mObject, string methodName, out IMethodInvoker methodInvoker)
        {
            return invokers.TryGetValue(methodName, out methodInvoker);
        }

        protected override MObject OpGetField(string methodName)
        {
            MObjectFunction mObjectFunction;
            if (functions.TryGetValue(methodName, out mObjectFunction))
                return mObjectFunction;

            IMethodInvoker methodInvoker;

            // Turns the false result from the invoker lookup into a MissingMethodException for
            // scripts reading an unknown field.
            if (!TryGetInvoker(this, methodName, out methodInvoker))
                throw new System.MissingMethodException("Команда с именем [" + methodName + "] не зарегестрирована в модуле [" + ModuleKey + "]");

            mObjectFunction = MObjectFunction.Create(this, methodInvoker, methodName);
            functions.Add(methodName, mObjectFunction);
            return mObjectFunction;
        }
    }
}
