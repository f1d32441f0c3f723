/*
 * A command signature that matches a method only on exact terms: the same parameter count, each
 * parameter accepted by its ScriptCommandParameterInfo, and, when a return info is set, an
 * identical return type. It also renders itself as a method declaration for messages.
 */
using System;
using System.Linq;
using System.Reflection;

namespace LorreNor.GenericPlatform.Automation
{
    [Serializable]
    internal sealed class StrictScriptCommandSignature : ScriptCommandSignature
    {
        private readonly ScriptCommandParameterInfo returnInfo;
        private readonly ScriptCommandParameterInfo[] parameterInfos;

        /// <summary>
        /// Without a return info, CheckReturnInfo accepts any return type and ToMethodDeclaration
        /// omits it.
        /// </summary>
        public StrictScriptCommandSignature(ScriptCommandParameterInfo[] parameterInfos)
        {
            if (parameterInfos == null)
                throw new ArgumentNullException("parameterInfos");

            this.parameterInfos = parameterInfos;
        }

        public StrictScriptCommandSignature(ScriptCommandParameterInfo returnInfo, ScriptCommandParameterInfo[] parameterInfos)
        {
            if (returnInfo == null)
                throw new ArgumentNullException("returnInfo");
            if (parameterInfos == null)
                throw new ArgumentNullException("parameterInfos");

            this.returnInfo = returnInfo;
            this.parameterInfos = parameterInfos;
        }

        public ScriptCommandParameterInfo ReturnInfo
        {
            get { return returnInfo; }
        }

        public ScriptCommandParameterInfo[] ParameterInfos
        {
            get { return parameterInfos; }
        }

        public override int ParametersCount
        {
            get { return parameterInfos.Length; }
        }

        public override bool CheckReturnInfo(ScriptCommandMetadata commandMetadata, ref int rank)
        {
            var method = commandMetadata.MethodInfo;

            // The return type must equal ReturnInfo's type exactly, so a derived type does not
            // match, and rank is left unchanged.
            return (ReturnInfo == null || (method.ReturnType == ReturnInfo.ParameterType));
        }

        public override bool CheckParameters(ScriptCommandMetadata commandMetadata, BindContext bindContext)
        {
            var method = commandMetadata.MethodInfo;
            var parameters = method.GetParameters();
            var length = parameters.Length;
            if (length != this.parameterInfos.Length)
                return false;

            bool result = true;

            // Stops at the first parameter TryCompare rejects. A signature with no parameters
            // matches any parameterless method.
            for (int i = 0; result && i < length; i++)
            {
                int rank;

                var parameterInfo = this.parameterInfos[i];
                var parameter = parameters[i];

                result = parameterInfo.TryCompare(parameter, out rank);
            }

            return result;
        }

        public override string ToMethodDeclaration(string name)
        {
            // Example: return info string, name Test and parameters string and int give
            // "System.String Test (System.String, System.Int32)"; without a return info the text
            // starts at "Test".
            return String.Format("{0}{1} ({2})",
                ReturnInfo != null ? ReturnInfo.ParameterType + " " : String.Empty,
                name,
                String.Join(", ", parameterInfos.Select(p => p.ParameterType))
                );
        }
    }
}
