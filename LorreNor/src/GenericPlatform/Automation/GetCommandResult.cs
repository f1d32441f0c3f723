/*
 * Base for the result of looking up a script command. It keeps the module name, command name and
 * bind context given at construction, and these never change afterwards. Subclasses report whether
 * the lookup succeeded, an information message and the metadata of the matched command.
 */
namespace LorreNor.GenericPlatform.Automation
{
    internal abstract class GetCommandResult
    {
        private readonly string moduleName;
        private readonly string commandName;
        private readonly BindContext context;

        protected GetCommandResult(string moduleName, string commandName, BindContext context)
        {
            this.moduleName = moduleName;
            this.commandName = commandName;
            this.context = context;
        }

        public string ModuleName
        {
            get { return moduleName; }
        }

        public string CommandName
        {
            get { return commandName; }
        }

        public BindContext Context
        {
            get { return context; }
        }

        public abstract string InformationMessage { get; }
        public abstract bool IsSuccess { get; }
        public abstract ScriptCommandMetadata CommandMetadata { get; }
    }
}
