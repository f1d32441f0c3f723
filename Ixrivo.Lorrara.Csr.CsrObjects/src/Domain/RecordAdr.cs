using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordAdr : RecordMN
    {
        /// <summary>Идентификатор адреса: код объекта ФИАС, а если его нет, код КЛАДР.</summary>
        public string getN_Adr() { return IdObject.IsEmpty() ? Kod_kl23.Value : IdObject.AsString; }

        public RecordAdr() : this(DescTableAdr.Description) { }

        public RecordAdr(DescTable table) : base(table)
        {
        }
    }
}
