/*
 * Copies the first legal-entity record of csrObj into this object's names, address, activity codes
 * and capital. A missing name or address adds a line to errMes rather than throwing.
 */
using System;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;

namespace Export11001old
{
    public partial class ФайлДокументСвЮЛ
    {
        /// <summary>Fills the names, address, activity codes and capital of the legal entity being created (format 5.01).</summary>
        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            // UL must hold at least one element, and only the first is read.
            var ul = csrObj.UL[0];
            if (ul.NameUL.Count > 0)
            {
                НаимЮЛПолн = ul.NameUL[0].NameP.Value;
                // The short name is written only when present, while the full name is taken as
                // given.
                if (!ul.NameUL[0].NameC.IsEmpty()) НаимЮЛСокр = ul.NameUL[0].NameC.Value;
            }
            else errMes += "Не введены основные данные о ЮЛ" + Environment.NewLine;
            if (ul.Adr.Count > 0) { АдрМНЮЛ = new АдрРФТипР(); АдрМНЮЛ.Fill(ref ul.Adr[0].Adr, ref errMes); }
            else errMes += "Не введен адрес ЮЛ" + Environment.NewLine;
            КодОКВЭД = new СвОКВЭДТип();
            КодОКВЭД.Fill(csrObj, ref errMes, 2);
            if (ul.Capital.Count > 0 && !ul.Capital[0].IsEmptyOrDefault())
            {
                // The capital is first filled into the shared type, then only its kind code and
                // amount are copied into this file's own nested element.
                var kap = new СвУстКапТип();
                kap.Fill(ul.Capital[0], ref errMes);
                СвУстКап = new ФайлДокументСвЮЛСвУстКап { КодВидКап = kap.КодВидКап, Размер = (decimal)kap.Размер };
            }
        }
    }
}
