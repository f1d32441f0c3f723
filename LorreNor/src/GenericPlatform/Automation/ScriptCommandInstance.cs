/*
 * A mutable pair of a target object and the MethodInfo to call on it.
 */
using System.Reflection;

namespace LorreNor.GenericPlatform.Automation
{
    internal struct ScriptCommandInstance
    {
        public MethodInfo MethodInfo;
        public object Instance;

        public ScriptCommandInstance(object instance, MethodInfo methodInfo)
        {
            Instance = instance;
            MethodInfo = methodInfo;
        }
    }
}
