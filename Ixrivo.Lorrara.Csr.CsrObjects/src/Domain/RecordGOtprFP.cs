/*
 * Defines a record of seven plain fields with no sub-records or tables. Unlike RecordGOtpr, it
 * never assigns IdVidObj.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordGOtprFP : RecordRegObj
    {
        public readonly StringFieldSpr IdVidOtpr = new StringFieldSpr(DescTableGOtprFP.IdVidOtpr);
        public readonly StringField Dolgn = new StringField(DescTableGOtprFP.Dolgn);
        public readonly StringField NameP = new StringField(DescTableGOtprFP.NameP);
        public readonly StringField OGRN = new StringField(DescTableGOtprFP.OGRN);
        public readonly DateField DtOGRN = new DateField(DescTableGOtprFP.DtOGRN);
        /// <summary>
        /// INN and KPP use the shared DescGR descriptors, while the other five come from
        /// DescTableGOtprFP. DtOGRN is the only date.
        /// </summary>
        public readonly StringField INN = new StringField(DescGR.INN);
        public readonly StringField KPP = new StringField(DescGR.KPP);

        public RecordGOtprFP(CSRObject rootCSRObject) : this(DescTableGOtprFP.Description, rootCSRObject) { }

        public RecordGOtprFP(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(IdVidOtpr);
            AddField(Dolgn);
            AddField(NameP);
            AddField(OGRN);
            AddField(DtOGRN);
            AddField(INN);
            AddField(KPP);
        }
    }
}
