namespace Export13001
{
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументЗаявитель {
        private СвЮЛНТип свУпрОргField;
        
        private ФайлДокументЗаявительСведЗаяв сведЗаявField;
        
        private ФайлДокументЗаявительСпВыдДок спВыдДокField;
        
        private ПодписТип подписField;
        
        private ФайлДокументЗаявительВидЗаявит видЗаявитField;
        
        public void Fill(RecordGOtpr otpr, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            this.СведЗаяв = new ФайлДокументЗаявительСведЗаяв();

            switch (otpr.IdVidOtpr.Value)
            {
                case 2:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;                    
                    break;
                case 6:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;                
                    break;
                case 22:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3;                
                    break;
                default:
                    errMes = errMes + @"Не выбран вид заявителя" + Environment.NewLine;
                    break;
            }

            if (!otpr.UprUL.NameP.IsEmpty())
            {
                this.СвУпрОрг = new СвЮЛНТип();
                this.СвУпрОрг.Fill(ref otpr.UprUL, ref errMes);
            }

            this.СведЗаяв.СвФЛЗаяв = new СвФЛТип();

            if (otpr.FLObj.Count() > 0)
            {
                if (otpr.FLObj[0].AdrObj.Count() > 0)
                {
                    if (!otpr.FLObj[0].AdrObj[0].IsEmptyOrDefault())
                    {
                        this.СведЗаяв.СвФЛЗаяв.Fill(ref otpr.FLObj[0].FL, ref errMes, otpr.FLObj[0].AdrObj[0]);
                    }
                    else
                    {
                        errMes = errMes + @"Ошибка выгрузки - отсутствует адрес ФЛ заявителя." + Environment.NewLine;
                    }
                }
                else
                {
                    errMes = errMes + @"Ошибка выгрузки - отсутствует адрес ФЛ заявителя." + Environment.NewLine;
                }

                if (otpr.FLObj[0].ContactObj.Count()>0)
                if (!otpr.FLObj[0].ContactObj[0].Contact.IsEmptyOrDefault())
                {
                    this.СведЗаяв.Контакт = new КонтактТип();
                    this.СведЗаяв.Контакт.Fill(otpr.FLObj[0].ContactObj[0].Contact, ref errMes);
                }

                this.СпВыдДок = ФайлДокументЗаявительСпВыдДок.Item1;                
                this.СпВыдДок =  FillSmth.FillIss(csrObj.IdVidIssue.Value, ref errMes);
                
                int n = otpr.Num.Value;
                RecordNotary a = csrObj.Notary.Where(r => r.Num.Value == n).FirstOrDefault();                
                if (a!= null)
                {                    
                    this.Подпис = new ПодписТип();
                    this.Подпис.Fill(a, ref errMes);                
                }
            }
        }
        
        public СвЮЛНТип СвУпрОрг
        {
            get
            {
                return this.свУпрОргField;
            }
            set
            {
                this.свУпрОргField = value;
            }
        }
        
        public ФайлДокументЗаявительСведЗаяв СведЗаяв
        {
            get
            {
                return this.сведЗаявField;
            }
            set
            {
                this.сведЗаявField = value;
            }
        }
        
        public ФайлДокументЗаявительСпВыдДок СпВыдДок
        {
            get
            {
                return this.спВыдДокField;
            }
            set
            {
                this.спВыдДокField = value;
            }
        }
        
        public ПодписТип Подпис
        {
            get
            {
                return this.подписField;
            }
            set
            {
                this.подписField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявительВидЗаявит ВидЗаявит
        {
            get
            {
                return this.видЗаявитField;
            }
            set
            {
                this.видЗаявитField = value;
            }
        }
    }
}
