/*
 * Validates a foreign address: each Fill looks up the country key in the OKSM dictionary and
 * checks the free-text address, appending a line to err per problem; no fields are set.
 */
namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R
{
    using System;
    using CSRObjects = Ixrivo.Lorrara.Csr.CsrObjects;

    public class АдрИнТип
    {
        public АдрИнТип() {
        }

        public void Fill(CSRObjects.RecordAdrObj adobj, ref string err)
        {
            CSRObjects.RecordSpOKSM oksm = CSRObjects.CSRDict.SpOKSM.GetRecordByKey(adobj.IdOKSM.Value);
            if (oksm == null)
            {
                err += "Не указана страна проживания" + Environment.NewLine;
            }

            // Only an exactly empty string adds the message; a value made of spaces passes.
            if (adobj.InAdr.Value == "")
            {
                err += "Не указан адрес за пределами РФ" + Environment.NewLine;
            }
        }

        /// <summary>
        /// Same two checks as the overload above, applied to this record type.
        /// </summary>
        public void Fill(CSRObjects.RecordFilBef adobj, ref string err)
        {
            CSRObjects.RecordSpOKSM oksm = CSRObjects.CSRDict.SpOKSM.GetRecordByKey(adobj.IdOKSM.Value);
            if (oksm == null)
            {
                err += "Не указана страна проживания" + Environment.NewLine;
            }

            if (adobj.InAdr.Value == "")
            {
                err += "Не указан адрес за пределами РФ" + Environment.NewLine;
            }

        }
    }
}
