namespace Export13014_502 {
    using System.Linq;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправ {
        
        [System.Xml.Serialization.XmlElementAttribute("СвДовУпр", Order=0)]
        public ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпр[] СвДовУпр;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправПричВнСв ПричВнСв;
        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrUpr upr, ref string errMes) {
            {
                ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправПричВнСв.Item1;
                switch (upr.IdStatus.Value){
                    case 1:
                        ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправПричВнСв.Item1;
                        break;
                    case 2:
                        ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправПричВнСв.Item3;
                        break;
                    case 3:
                        ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправПричВнСв.Item2;
                        break;
                    default:
                        errMes += "Не выбрана причина изменений данных об управлении доли" + System.Environment.NewLine;
                        return;
                }
                if (upr.Derjatel.Any()) {
                    var лмер = upr.Derjatel.Count();
                    this.СвДовУпр = new ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпр[лмер];
                    for (var i = 0; i < лмер; i++) {
                        this.СвДовУпр[i] = new ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпр();
                        this.СвДовУпр[i].Fill(upr.Derjatel[i], ref errMes);
                    }
                }
            }
        }
    }
}
