using System;
using System.Diagnostics;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Both fields are public and unchecked, so DeploymentRole may be null.
    /// </summary>
    [Obsolete("Класс устарел.", true)]
    [DebuggerDisplay("DeploymentRole:{DeploymentRole.Name}")]
    public class DeploymentRoleMetaContainer
    {
        /// <summary>
        /// Реализация метаданных роли развертывания.
        /// </summary>
        public DeploymentRoleMeta DeploymentRole;

        /// <summary>
        /// Путь к файлу метаданных.
        /// </summary>
        public string Path;
    }
}
