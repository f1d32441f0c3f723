namespace Export34001 {
    using System.Linq;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокумент {
#if OldWSUse
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип СвЮЛ;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ФайлДокументЗаявитель Заявитель;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ПодписТип Подпис;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок;
       
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументПризнФЛ ПризнФЛ;
#endif

        public ФайлДокумент() {
            this.ДатаДок = System.DateTime.Now.ToString("dd.MM.yyyy");
        }

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.UL[0].GOtpr.Count > 0)
            {
                long otporValue = csrObj.UL[0].GOtpr[0].IdOtpr.Value;
                switch (otporValue)
                {
                    case 1:
                        ПризнФЛ = ФайлДокументПризнФЛ.Item1;
                        break;
                    case 2:
                        ПризнФЛ = ФайлДокументПризнФЛ.Item2;
                        break;
                    case 3:
                        ПризнФЛ = ФайлДокументПризнФЛ.Item3;
                        break;
                    default:
                        errMes += "Не введен Признак представления заявления" + System.Environment.NewLine;
                        break;
                }


                this.СвЮЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                this.СвЮЛ.Fill(csrObj.UL[0], ref errMes);
                if (csrObj.UL[0].GOtpr[0].FLObj.Count() > 0)
                {
                    this.Заявитель = new ФайлДокументЗаявитель();
                    this.Заявитель.СвЛицПредЗв = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвПредДокТип();
                    this.Заявитель.СвЛицПредЗв.Fill(csrObj.UL[0].GOtpr[0].FLObj[0].FL, ref errMes);
                }
                else
                {
                    errMes += "Нет данных о Заявителе. Выгрузка невозможна." + System.Environment.NewLine;
                }
                if (csrObj.UL[0].GOtpr[0].ContactObj.Count() > 0)
                {
                    if (this.Заявитель == null)
                        this.Заявитель = new ФайлДокументЗаявитель();
                    this.Заявитель.Контакт = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.КонтактТип();
                    this.Заявитель.Контакт.Fill(csrObj.UL[0].GOtpr[0].ContactObj[0].Contact, ref errMes);
                }
            }
            else
            {
                errMes += "Нет данных о Заявителе. Выгрузка невозможна." + System.Environment.NewLine;
            }
            if (csrObj.Notary.Count>0)
            {
                if (!csrObj.Notary[0].IsEmptyOrDefault())
                {
                    this.Подпис = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ПодписТип();
                    this.Подпис.Fill(csrObj.Notary[0], ref errMes);
                }
            }
        }


    }
}
