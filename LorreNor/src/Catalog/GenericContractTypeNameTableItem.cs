/*
 * Holds one row's four values as plain settable properties, satisfying
 * IGenericContractTypeNameTableItem with no checks or logic of its own.
 */
#region Using Directives

using System;
using LorreNor.PygmyDatabase;

#endregion // Using Directives

namespace LorreNor.Catalog
{
    public class GenericContractTypeNameTableItem : IGenericContractTypeNameTableItem
    {
        public Int32 Id { get; set; }
        public String TypeNamespace { get; set; }
        public String TypeName { get; set; }
        public Int32 ContractId { get; set; }

    }
}
