/*
 * Reports the outcome of resolving a script command: the module and command names, the metadata of
 * the found command, an information message and, in one form, the bound arguments. Success is
 * decided only by whether metadata is present, so null metadata marks a failed lookup whichever
 * constructor built the result.
 */
using LorreNor.GenericPlatform.Automation;

namespace LorreNor.GenericPlatform.Script
{
    /// <summary>
    /// Результат разрешения исполняемого скриптового метода.
    /// </summary>
    internal sealed class GetScriptCommandResult : GetCommandResult
    {
        private readonly object[] arguments;
        
        private readonly ScriptCommandMetadata commandMetadata;
        
        private readonly string informationMessage;

        /// <summary>
        /// This form passes no bind context to the base and leaves Arguments null; the signature
        /// parameter is not stored.
        /// </summary>
        public GetScriptCommandResult(string moduleName, string commandName, ScriptCommandSignature context, ScriptCommandMetadata commandMetadata, string informationMessage)
            : base(moduleName, commandName, null)
        {
            this.commandMetadata = commandMetadata;
            this.informationMessage = informationMessage;
        }

        public GetScriptCommandResult(string moduleName, string commandName, object[] arguments, ScriptCommandMetadata commandMetadata, BindContext bindContext, string informationMessage)
            : base(moduleName, commandName, bindContext)
        {
            this.arguments = arguments;
            this.commandMetadata = commandMetadata;
            this.informationMessage = informationMessage;
        }
        
        /// <inheritdoc/>
        public override bool IsSuccess
        {
            // Nothing else counts toward success, so an information message may accompany either
            // outcome.
            get { return this.commandMetadata != null; }
        }

        /// <inheritdoc/>
        public override ScriptCommandMetadata CommandMetadata
        {
            get { return this.commandMetadata; }
        }
        
        /// <inheritdoc/>
        public override string InformationMessage
        {
            get { return this.informationMessage; }
        }
        
        /// <summary>
        /// Получить аргументы скрипта.
        /// </summary>
        public object[] Arguments
        {
            // Null when the first constructor built the result.
            get { return this.arguments; }
        }
    }
}
