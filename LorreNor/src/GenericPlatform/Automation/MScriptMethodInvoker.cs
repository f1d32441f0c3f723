/*
 * Lets MScript code call .NET methods by name on one owner object. An invoker is created for an
 * owner and a method name, then Add or AddRange register candidate overloads with their target
 * instances. On each Invoke it checks the owner and name, scores every overload against the
 * MScript arguments with TypeBinder, calls the best one through reflection and converts the result
 * back to an MObject. Profiling entries record the call depending on the host's TraceCalls and
 * TraceArgs flags, and a separate error entry is written when the call throws.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using LorreNor.Instrumentation;
using MScript;
using MScript.Runtime.ObjectModel;

namespace LorreNor.GenericPlatform.Automation
{
    internal sealed class MScriptMethodInvoker : IMethodInvoker
    {
        private readonly MScriptHost host;
        /// <summary>
        /// Candidate overloads kept in registration order; that order decides ties in Call.
        /// </summary>
        private readonly List<MethodSignature> methods;
        private readonly MObject owner;
        private readonly string name;

        public MScriptMethodInvoker(MScriptHost host, MObject owner, string name)
        {
            if (host == null)
                throw new ArgumentNullException("host");

            this.host = host;
            this.owner = owner;
            this.methods = new List<MethodSignature>();
            this.name = name;
        }

        public void Add(object instance, MethodInfo methodInfo)
        {
            var signature = new MethodSignature(methodInfo, instance);
            methods.Add(signature);
        }

        public void AddRange(object instance, IEnumerable<MethodInfo> methodInfos)
        {
            methods.AddRange(methodInfos.Select(m =>
                new MethodSignature(m, instance)));
        }

        private MObject Call(IProfilingEntry profilingEntry, params MObject[] args)
        {
            // Starting at -1 means an overload is chosen only if it scores zero or more. The
            // strict comparison below keeps the first registered overload when two score the same.
            var maxRank = -1;
            MethodSignature invokeMethod = default(MethodSignature);

            for (int index = 0; index < methods.Count; index++)
            {
                MethodSignature method = methods[index];

                // Example: for Test(string) and Test(object), called with a value that converts to
                // a string, the first scores 1 for an exact type and the second 0 for an
                // assignable one, so Test(string) wins.
                var rank = method.GetRank(args);
                if (maxRank < rank)
                {
                    invokeMethod = method;
                    maxRank = rank;
                }
            }

            if (maxRank < 0)
                return null; // NULL - Нужно отдавать обратно null, так как на основании него передается контроль обработчику на уровне среды

            if (profilingEntry.IsEnabled)
            {
                invokeMethod.ProfileMethodSignature(profilingEntry);
            }

            // GetRank gave -1 to every overload whose parameter count differs from args, so args
            // and bindings have the same length here.
            var bindings = invokeMethod.MBindings;
            var parameters = new object[bindings.Length];
            for (var i = 0; i < parameters.Length; i++)
            {
                var bind = bindings[i];
                // Each binder converts its own argument: MObject parameters get the script object
                // itself, others get its ToObject value, and a null argument becomes null.
                parameters[i] = bind.ToObject(args[i]);
            }

            var result = invokeMethod.Invoke(parameters);

            // A void method yields MNil.Instance rather than null, keeping null for the no-match
            // case above.
            var mResult = invokeMethod.ResultBinding.FromObject(host, result);

            return mResult;
        }

        #region Implementation of IMethodInvoker

        /// <summary>
        /// Вызов метода конкретного экземпляра объекта
        /// </summary>
        /// <param name="caller">Вызывающий</param>
        /// <param name="instance">Вызываемый экземпляр</param>
        /// <param name="methodName">Имя вызываемого метода</param>
        /// <param name="args">Передаваемые параметры</param>
        /// <returns>Result</returns>
        public MObject Invoke(MObject caller, MObject instance, string methodName, MObject[] args)
        {
            // TraceCalls raises the entry's severity from Monitor to Defect. The arguments are
            // recorded only when the entry is enabled or TraceArgs is set.
            var profilingEntry = host.InstrumentationService.CreateProfilingEntry(TraceEventType.Information, host.TraceCalls ? Profiling.SeverityOptions.Defect : Profiling.SeverityOptions.Monitor, Profiling.MadeMessageType("Core-Automation", "Invoke", methodName));
            profilingEntry.AddMonitoringItem("caller", caller);
            profilingEntry.AddMonitoringItem("instance", instance);
            if (profilingEntry.IsEnabled || host.TraceArgs)
            {
                profilingEntry.AddMonitoringItem("Args", args);
            }

            // These checks run before the try block, so a mismatch throws without the finally
            // block writing any profiling entry.
            if (!ReferenceEquals(owner, instance))
                throw new ArgumentException("Нарушен контекст вызова. Владелец адаптера не совпадает с экземпляром в параметре instance ", "instance");

            if (!string.Equals(name, methodName))
                throw new MissingMethodException("Метод с именем: [" + methodName + "] не найден");


            try
            {

                var result = Call(profilingEntry, args);
                if (profilingEntry.IsEnabled || host.TraceArgs)
                {
                    profilingEntry.AddMonitoringItem("Result", result);
                }

                return result;
            }

            catch (Exception ex)
            {
                // Replacing the variable means the finally block writes this error entry instead
                // of the information entry.
                profilingEntry = host.InstrumentationService.CreateProfilingEntry(TraceEventType.Error, Profiling.SeverityOptions.Defect, Profiling.MadeMessageType("Core-Automation", "Invoke", methodName));

                profilingEntry.AddMonitoringItem("MethodName", methodName);
                profilingEntry.AddMonitoringItem("Args", args);
                profilingEntry.AddMonitoringItem("Exception", ex);
                profilingEntry.SetMessage("Исключение при вызове метода");
                throw;
            }
            finally
            {
                host.InstrumentationService.Write(profilingEntry);
            }
        }

        #endregion

        private struct MethodSignature
        {
            private readonly MethodInfo method;
            private readonly TypeBinder[] mBindings;
            private readonly TypeBinder resultBinding;
            private readonly object instance;

            public MethodSignature(MethodInfo method, object instance)
            {
                this.method = method;
                this.instance = instance;

                Func<int, ParameterInfo, TypeBinder> createMBind = (i, p)
                    => new TypeBinder(i, p.ParameterType, p);
                var parameters = method.GetParameters();
                this.mBindings = new TypeBinder[parameters.Length];
                for (var index = 0; index < parameters.Length; index++)
                {
                    var parameterInfo = parameters[index];
                    this.mBindings[index] = createMBind(index, parameterInfo);
                }
                // The return value gets a binder with index -1. For a void method its type is
                // typeof(void), which FromObject maps to MNil.
                this.resultBinding = createMBind(-1, method.ReturnParameter);
            }

            public TypeBinder[] MBindings
            {
                get { return mBindings; }
            }

            public TypeBinder ResultBinding
            {
                get { return resultBinding; }
            }

            public object Invoke(object[] arguments)
            {
                return method.Invoke(instance, arguments);
            }

            public int GetRank(MObject[] args)
            {
                var bindings = MBindings;
                // A count mismatch rules the overload out. A method with no parameters, matched
                // against no arguments, ranks 0.
                if (bindings.Length != args.Length)
                    return -1;

                int rank = 0;
                for (int index = 0; index < bindings.Length; index++)
                {
                    var binding = bindings[index];
                    var mObject = args[index];

                    // The rank is overwritten rather than summed, so after the loop it is the
                    // score of the final parameter. Any parameter scoring below zero rejects the
                    // whole overload.
                    rank = binding.Bind(mObject);

                    if (rank < 0)
                        return -1;
                }

                return rank;
            }

            public override string ToString()
            {
                return method.ToString();
            }

            public void ProfileMethodSignature(IProfilingEntry profilingEntry)
            {
                var item = method.DeclaringType;
                profilingEntry.AddMonitoringItem("Method", item + ": " + method.ToString());
            }
        }

        private sealed class TypeBinder
        {
            private readonly int index;
            private readonly ParameterInfo parameterInfo;
            private readonly Type bindingType;
            /// <summary>
            /// True when the parameter type is MObject or derives from it. Such parameters receive
            /// the script object unconverted and are scored on a higher scale.
            /// </summary>
            private readonly bool isMObject;

            public TypeBinder(int index, Type parameterType, ParameterInfo parameterInfo)
            {
                this.index = index;
                this.parameterInfo = parameterInfo;
                bindingType = parameterType == null ? typeof(void) : parameterType;
                isMObject = typeof(MObject).IsAssignableFrom(bindingType);
            }

            public int Bind(MObject mObject)
            {
                // MObject parameters score 3 for the exact runtime type, 2 for an assignable one
                // and 1 for a null argument.
                if (isMObject)
                {
                    var value = mObject;
                    if (value == null)
                    {
                        if (bindingType.IsValueType)
                            return -1;
                        return 1;
                    }

                    var dataMObjectType = value.GetType();

                    if (bindingType == dataMObjectType)
                        return 3;

                    if (bindingType.IsInstanceOfType(value))
                        return 2;

                    return -1;
                }
                else
                {
                    // Other parameters are compared against the converted value: 1 for null into a
                    // reference type or for an exact type match, 0 for an assignable type, and -1
                    // otherwise. So a null passed to an int parameter is rejected.
                    var data = mObject != null ? mObject.ToObject() : null;
                    if (data == null)
                    {
                        if (bindingType.IsValueType)
                            return -1;
                        return 1;
                    }

                    var dataType = data.GetType();

                    if (bindingType == dataType)
                        return 1;

                    if (bindingType.IsInstanceOfType(data))
                        return 0;
                }

                return -1;
            }

            public object ToObject(MObject mObject)
            {
                if (isMObject)
                    return mObject;

                return mObject != null ? mObject.ToObject() : null;
            }

            public MObject FromObject(IHost host, object resultValue)
            {
                if (bindingType == typeof(void))
                    return MNil.Instance;

                // Any other return value, including null, goes through TypeHelper.Create with the
                // host.
                return TypeHelper.Create(host, resultValue);
            }
        }
    }
}
