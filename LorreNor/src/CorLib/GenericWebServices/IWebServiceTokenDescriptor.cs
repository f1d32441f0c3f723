/*
 * Declares what a web service token descriptor exposes: its type identifier, names and version,
 * its catalog address and names, and a way to create the corresponding Type.
 */
using LorreNor.Catalog;
using System;

namespace CorLib.GenericWebServices
{
    public interface IWebServiceTokenDescriptor
    {
        int TypeId { get; }
        string Name { get; }
        string Version { get; }
        string DisplayName { get; }
        string FullTypeName { get; }
        string AssemblyQualifiedTypeName { get; }

        CatalogAddress GetAddress();

        void GetCatalogDomainNames(out string catalogName, out string domainName);

        Type CreateCorrespondingType(bool reflectionOnly);
    }
}
