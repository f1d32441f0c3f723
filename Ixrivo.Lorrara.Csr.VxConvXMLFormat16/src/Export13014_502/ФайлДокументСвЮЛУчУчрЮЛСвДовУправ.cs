using System;
using System.Linq;
using System.Xml.Serialization;
namespace Export13014_502 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛУчУчрЮЛСвДовУправ
    {
        [XmlElement("СвДовУпр", Order=0)]
        public ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпр[] СвДовУпр;
        [XmlAttribute]
        public ФайлДокументСвЮЛУчУчрЮЛСвДовУправПричВнСв ПричВнСв;

        public void Fill( Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrUpr upr, ref string errMes)
        {
//<СвДовУпр>
            ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛСвДовУправПричВнСв.Item1;  
            switch (upr.IdStatus.Value)
            {
                //  1	-	Создана
                case 1:
                    ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛСвДовУправПричВнСв.Item1;
                    break;
                //  2	-	Изменена
                case 2:
                    ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛСвДовУправПричВнСв.Item3;
                    break;
                //  3	-	Удалена
                case 3:
                    ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛСвДовУправПричВнСв.Item2;
                    break;
                default:
                    errMes += "Не выбрана причина изменений данных об управлении доли" + Environment.NewLine;
                    return;
            }

            if (upr.Derjatel.Any())
            {
                int cnt = upr.Derjatel.Count();
                this.СвДовУпр = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпр[cnt];
                for (int i = 0; i < cnt; i++)
                {
                    this.СвДовУпр[i] = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпр();
                    this.СвДовУпр[i].Fill(upr.Derjatel[i], ref errMes);
                }
            }
//</СвДовУпр>
        }
    }
}
