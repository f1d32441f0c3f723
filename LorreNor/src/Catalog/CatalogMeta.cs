/*
 * Pairs a catalog name with the deployment role metadata it belongs to, checking both only when
 * the object is constructed.
 */
using System;
using System.Diagnostics;

namespace LorreNor.Catalog
{
    [Obsolete("Класс устарел.", true)]
    [DebuggerDisplay("Catalog Name:{Name}")]
    public class CatalogMeta
    {
        public CatalogMeta(DeploymentRoleMeta deplymentRole, string catalogName)
        {
            if (deplymentRole == null)
            {
                throw new ArgumentNullException("deplymentRole");
            }

            // An empty name is rejected like a null one, though both properties can later be set
            // to any value.
            if(string.IsNullOrEmpty(catalogName))
            {
                throw new ArgumentNullException("catalogName");
            }

            DeploymentRole = deplymentRole;
            Name = catalogName;
        }

        public DeploymentRoleMeta DeploymentRole { get; set; }
        public string Name { get; set; }
    }
}
