using JetBrains.Annotations;

namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// Представляет язык исполняемого скрипта.
    /// </summary>
    public abstract class ScriptLanguage
    {
        /// <summary>
        /// The internal constructor stops subclasses outside this assembly; the class serves only
        /// as a holder of language names.
        /// </summary>
        internal ScriptLanguage()
        {
        }

        /// <summary>
        /// Язык MScript.
        /// </summary>
        [NotNull]
        public static string MScript => "MScript";
    }
}
