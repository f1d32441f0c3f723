using System;
using System.Diagnostics;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Both fields are public and may be left null; ToString then throws.
    /// </summary>
    [Obsolete("Класс устарел.", true)]
    [DebuggerDisplay("System Version:{SystemVersion}")]
    public class SystemVersionMetaContainer
    {
        /// <summary>
        /// Содержит реализацию метаданных системной версии.
        /// </summary>
        public SystemVersionMeta SystemVersion;

        /// <summary>
        /// Путь к файлу метаданных.
        /// </summary>
        public string Path;

        public override string ToString()
        {
            // Requires SystemVersion to be set; otherwise this throws NullReferenceException.
            return SystemVersion.Version.ToString();
        }
    }
}
