/*
 * Supplies the functions of the script-visible "context" module that MScriptHost registers. The
 * Server overloads forward an external function that belongs to a module to the sandbox service as
 * a remote "Server" command. They pack arguments into named parameters p0, p1 and so on, and turn
 * a missing return value into MNil. Client and Local return the given function unchanged, and
 * Execute calls one function object with another as its argument.
 */
using System;
using LorreNor.GenericPlatform.Script.MScript;
using MScript.Runtime.ObjectModel;
using GalveBex.BlobInfrastructure;
using System.Linq;
using System.Threading;

namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// Набор функций для MScript
    /// </summary>
    internal sealed class MScriptLibrary
    {
        private readonly IScriptEngineSanboxService engineSanboxService;
        private GenericServicesHub servicesHub;
        private CancellationToken cancellationToken;

        public MScriptLibrary(MScriptLanguage language, IScriptEngineSanboxService engineSanboxService, InternalScriptExecutionParameters executionParameters)
        {
            // The sandbox service is needed by both Server overloads, so a null one is rejected at
            // construction rather than at the first remote call.
            if (engineSanboxService == null) throw new ArgumentNullException("engineSanboxService");

            this.engineSanboxService = engineSanboxService;
            cancellationToken = language.Engine.CancellationToken;
            servicesHub = language.Engine.ServicesHub;
        }

        /// <summary>
        /// Запуск указанной команды указанного модуля
        /// </summary>
        /// <param name="function"></param>
        /// <returns></returns>
        public object Server(MObjectFunction function)
        {
            // Only functions whose IsExternal is true can be forwarded; anything else is rejected
            // before any remote work starts.
            if (!function.IsExternal)
                throw new NotSupportedException("Удаленные вызовы поддерживают только встраиваемые функции");

            var module = function.Module;
            // The remote call is addressed by module key plus function name, so a function without
            // a module has no target.
            if (module == null)
                throw new NotSupportedException("Вызов немодульной функции не допустим");

            var moduleKey = module.ModuleKey; var functionName = function.FunctionName;
            // No script arguments, so the remote command receives an empty parameter set.
            var namedParameters = new ScriptNamedParameters();
            var callResult = engineSanboxService.CallRemoteCommand("Server", moduleKey, functionName, namedParameters);
            object returnValue;
            // When the remote result carries no return value, MNil is returned so the script
            // always gets a value.
            return callResult.TryGetReturnValue(out returnValue) ? returnValue : MNil.Instance;
        }

        /// <summary>
        /// Запуск указанной команды указанного модуля
        /// </summary>
        /// <param name="function"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public object Server(MObjectFunction function, MObject parameters)
        {
            if (!function.IsExternal)
                throw new NotSupportedException("Удаленные вызовы поддерживают только встраиваемые функции");

            var module = function.Module;
            if (module == null)
                throw new NotSupportedException("Вызов немодульной функции не допустим");

            var moduleKey = module.ModuleKey;
            var functionName = function.FunctionName;
            var namedParameters = new ScriptNamedParameters();
            // A tuple spreads into positional names. For example, the tuple (5, "a") becomes p0 =
            // 5 typed Int32 and p1 = "a" typed String.
            var tuple = parameters as MTuple;
            if (tuple != null)
            {
                var mObjects = tuple.ToArray();
                for (int i = 0; i < mObjects.Length; ++i)
                {
                    var instance = mObjects[i];
                    var parameterName = "p" + i;
                    var value = instance.ToObject();
                    if (value == null)
                    {
                        // A null element is recorded through the two-argument SetValue with only
                        // the type object and no value.
                        namedParameters.SetValue(parameterName, typeof (object));
                    }
                    else
                    {
                        var type = value.GetType();
                        // A type passes if it is serializable or assignable to one of
                        // ScriptTransportSupportedTypes. Any other type throws before
                        // CallRemoteCommand, so an unsupported argument prevents the whole remote
                        // call.
                        if (!type.IsSerializable && !ScriptTransportSupportedTypes.Contains(type))
                            throw new ScriptRemoteExecutionException("Тип " + type.FullName + " не поддерживается для указания в качестве параметра удаленной команды");
                        namedParameters.SetValue(parameterName, value, type);
                    }
                }
            }
            else
            {
                var parameterName = "p0";
                var value = parameters.ToObject();
                if (value == null)
                {
                    namedParameters.SetValue(parameterName, typeof(object));
                }
                else
                {
                    var type = value.GetType();
                    if (!type.IsSerializable && !ScriptTransportSupportedTypes.Contains(type))
                        throw new ScriptRemoteExecutionException("Тип " + type.FullName + " не поддерживается для указания в качестве параметра удаленной команды");
                    namedParameters.SetValue(parameterName, value, type);
                    
                }
            }

            var callResult = engineSanboxService.CallRemoteCommand("Server", moduleKey, functionName, namedParameters);
            object returnValue;
            return callResult.TryGetReturnValue(out returnValue) ? returnValue : MNil.Instance;
        }

        /// <summary>
        /// Запуск указанной команды сервиса клиентского ПО
        /// </summary>
        /// <param name="function"></param>
        public MObject Client(MObjectFunction function)
        {
            return function;
        }

        /// <summary>
        /// Запуск указанной команды сервиса клиентского ПО
        /// </summary>
        /// <param name="function"></param>
        /// <param name="parameters"></param>
        public MObject Client(MObjectFunction function, MObject parameters)
        {
            return function;
        }

        /// <summary>
        /// Запуск указанной команды сервиса хоста
        /// </summary>
        /// <param name="function"></param>
        public MObject Local(MObjectFunction function)
        {
            return function;
        }

        /// <summary>
        /// Запуск указанной команды сервиса хоста
        /// </summary>
        /// <param name="function"></param>
        /// <param name="parameters"></param>
        public MObject Local(MObjectFunction function, MObject parameters)
        {
            return function;
        }

        /// <summary>
        /// Выполнение функции в контексте выполнения
        /// </summary>
        /// <param name="context">Контекст выполнения</param>
        /// <param name="function">Вызываемая функция</param>
        /// <returns></returns>
        public MObject Execute(MObjectFunction context, MObjectFunction function)
        {
            return context.Call(function);
        }

        /// <summary>
        /// Выполнение функции в контексте выполнения
        /// </summary>
        /// <param name="context">Контекст выполнения</param>
        /// <param name="function">Вызываемая функция</param>
        /// <param name="parameters">Набор параметров</param>
        /// <returns></returns>
        public MObject Execute(MObjectFunction context, MObjectFunction function, MObject parameters)
        {
            return context.Call(function, parameters);
        }
    }
}
