using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R
{
    /// <summary>Activity codes of the filing: the main code and the additional ones (OKVED2).</summary>
    public partial class СвОКВЭДТип
    {
        /// <summary>Fills the codes being entered (status 10) of the sole proprietor (kind 1) or of the legal entity (kind 2).</summary>
        public void Fill(CSRObjectGVxod csrObj, ref string errMes, int kind)
        {
            var okved = (kind == 1 ? csrObj.IP[0].OKVED : csrObj.UL[0].OKVED).Where(r => r.IdStatus.Value == 10).ToList();
            var osn = okved.FirstOrDefault(r => r.IdTYPE.Value == 1);
            if (osn != null) ОснОКВЭД = osn.OKVED2.AsString;
            else errMes += "Не указан основной код ОКВЭД" + System.Environment.NewLine;
            var dop = okved.Where(r => r.IdTYPE.Value == 0).OrderBy(r => r.Num.Value).Select(r => r.OKVED2.AsString).ToArray();
            if (dop.Length > 0) ДопОКВЭД = dop;
        }
    }
}
