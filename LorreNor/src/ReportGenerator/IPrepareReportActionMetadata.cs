/*
 * Names a report action type by display name, full name and assembly-qualified name, and locates
 * it in the catalog through GetAddress.
 */
using LorreNor.Catalog;
using System;

namespace LorreNor.ReportGenerator
{
    public interface IPrepareReportActionMetadata
    {
        String Name { get; }
        String TypeFullName { get; }

        //
        // Runtime attributes
        //

        String TypeAssemblyQualifiedName { get; }

        CatalogAddress GetAddress();
    }
}
