using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects.Classifiers;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using CsrObjects = Ixrivo.Lorrara.Csr.CsrObjects;

namespace Export13014 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ЗалЧастДолТипСвУправЗал {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ЗалЧастДолТипСвУправЗалСвДогУправЗал СвДогУправЗал;
        
        [System.Xml.Serialization.XmlElementAttribute("СвУпрЗал", Order=1)]
        public ЗалЧастДолТипСвУправЗалСвУпрЗал[] СвУпрЗал;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ЗалЧастДолТипСвУправЗалПричВнСв ПричВнСв;

        public void Fill(CsrObjects.RecordUchrZalogDolya zu, ref string errMes) {
            ПричВнСв = ЗалЧастДолТипСвУправЗалПричВнСв.Item1;
            switch (zu.IdStatus.Value) {
                case (short) EUchrTypeStatus.New: // Регистрация
                    ПричВнСв = ЗалЧастДолТипСвУправЗалПричВнСв.Item1;
                    break;
                case (short) EUchrTypeStatus.Close: // Прекращение
                    ПричВнСв = ЗалЧастДолТипСвУправЗалПричВнСв.Item3;
                    break;
                case (short) EUchrTypeStatus.Change: // Изменение
                    ПричВнСв = ЗалЧастДолТипСвУправЗалПричВнСв.Item2;
                    break;
                default:
                    errMes += "Не выбрана причина изменений данных о договоре управления залогом доли" + System.Environment.NewLine;
                    return;
            }

            СвДогУправЗал = new ЗалЧастДолТипСвУправЗалСвДогУправЗал();
            СвДогУправЗал.ДатаДог = zu.DtDogovor.AsString;
            СвДогУправЗал.НомерДог = zu.NomDogovor.AsString;
            СвДогУправЗал.СвНотариус = new ЗалЧастДолТипСвУправЗалСвДогУправЗалСвНотариус();
            СвДогУправЗал.СвНотариус.ФИОНотариус = new ФИОТип();
            СвДогУправЗал.СвНотариус.ФИОНотариус.Fill(ref zu.Notary, ref errMes);
            if (zu.ZalogoDerjatel.Any()) {
                var cnt = zu.ZalogoDerjatel.Count();
                СвУпрЗал = new ЗалЧастДолТипСвУправЗалСвУпрЗал[cnt];
                for (int i = 0; i < cnt; i++) {
                    СвУпрЗал[i] = new ЗалЧастДолТипСвУправЗалСвУпрЗал();
                    СвУпрЗал[i].Fill(zu.ZalogoDerjatel[i], ref errMes);
                }
            }
        }
    }
}
