namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R {
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвОКВЭД {
        
        private ФайлДокументСвОКВЭДСвОКВЭДВнес свОКВЭДВнесField;
        
        private ФайлДокументСвОКВЭДСвОКВЭДИскл свОКВЭДИсклField;

        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string err)
        {
            Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED okved = (from r in csrObj.IP[0].OKVED where r.IdStatus.Value == 10 select r).FirstOrDefault();
            //Считаем, что это всегда ИПГВ
            if (okved != null)
            {
                СвОКВЭДВнес = new ФайлДокументСвОКВЭДСвОКВЭДВнес();
                Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED mainOkved = (from r in csrObj.IP[0].OKVED where r.IdTYPE.Value == 1 && r.IdStatus.Value == 10 select r).FirstOrDefault();
                if (mainOkved != null)
                {
                    СвОКВЭДВнес.ОснОКВЭД = mainOkved.OKVED2.AsString; 
                }
                //заполняем
                var extraOkveds = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED>();
                extraOkveds.AddRange((from r in csrObj.IP[0].OKVED where r.IdTYPE.Value == 0 && r.IdStatus.Value == 10 orderby r.Num.Value select r).ToList());
                СвОКВЭДВнес.ДопОКВЭД = new string[extraOkveds.Count()];
                for (int i = 0; i < extraOkveds.Count(); i++ )
                {
                    СвОКВЭДВнес.ДопОКВЭД[i] = extraOkveds[i].OKVED2.AsString;
                }
            }
            Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED okved2 = (from r in csrObj.IP[0].OKVED where r.IdStatus.Value == 20 select r).FirstOrDefault();
            //Считаем, что это всегда ИПГВ
            if (okved2 != null)
            {
                СвОКВЭДИскл = new ФайлДокументСвОКВЭДСвОКВЭДИскл();
                var mainOkved = (from r in csrObj.IP[0].OKVED where r.IdTYPE.Value == 1 && r.IdStatus.Value == 20 select r).FirstOrDefault();
                if (mainOkved != null)
                {
                    СвОКВЭДИскл.ОснОКВЭД = mainOkved.OKVED2.AsString;
                }
                //заполняем
                var extraOkveds = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED>();
                extraOkveds.AddRange((from r in csrObj.IP[0].OKVED where r.IdTYPE.Value == 0 && r.IdStatus.Value == 20 orderby r.Num.Value select r).ToList());
                СвОКВЭДИскл.ДопОКВЭД = new string[extraOkveds.Count()];
                for (int i = 0; i < extraOkveds.Count(); i++)
                {
                    СвОКВЭДИскл.ДопОКВЭД[i] = extraOkveds[i].OKVED2.AsString;
                }
            }
        }
        /// <remarks/>
        public ФайлДокументСвОКВЭДСвОКВЭДВнес СвОКВЭДВнес {
            get {
                return this.свОКВЭДВнесField;
            }
            set {
                this.свОКВЭДВнесField = value;
            }
        }
        
        /// <remarks/>
        public ФайлДокументСвОКВЭДСвОКВЭДИскл СвОКВЭДИскл {
            get {
                return this.свОКВЭДИсклField;
            }
            set {
                this.свОКВЭДИсклField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвЮЛТип
    {

        private string оГРНField;

        private string иННЮЛField;

        private string наимЮЛПолнField;


        //ОГРН
        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordRUL rulObj, ref string err)
        {
            if (!rulObj.INN.IsEmpty())
            {
                ИННЮЛ = rulObj.INN.AsString;
            }
            else
            {
                err += "Не указан ИНН" + System.Environment.NewLine;
            }
            if (!rulObj.NameP.IsEmpty())
            {
                НаимЮЛПолн = rulObj.NameP.Value;
            }
            else
            {
                err += "Не указано наименование" + System.Environment.NewLine;
            }
            if (!rulObj.OGRN.IsEmpty())
            {
                ОГРН = rulObj.OGRN.AsString;
            }
            else
            {
                err += "Не указан ОГРН" + System.Environment.NewLine;
            }
        }

        //ОГРН
        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordGOtpr rulObj, ref string err)
        {
            if (!rulObj.INN.IsEmpty())
            {
                ИННЮЛ = rulObj.INN.AsString;
            }
            else
            {
                err += "Не указан ИНН" + System.Environment.NewLine;
            }
            if (!rulObj.NameP.IsEmpty())
            {
                НаимЮЛПолн = rulObj.NameP.Value;
            }
            else
            {
                err += "Не указано наименование" + System.Environment.NewLine;
            }
            if (!rulObj.OGRN.IsEmpty())
            {
                ОГРН = rulObj.OGRN.AsString;
            }
            else
            {
                err += "Не указан ОГРН" + System.Environment.NewLine;
            }
        }

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordRULBef rulObj, ref string err)
        {
            if (!rulObj.INN.IsEmpty())
            {
                ИННЮЛ = rulObj.INN.AsString;
            }
            else
            {
                err += "Не указан ИНН" + System.Environment.NewLine;
            }
            if (!rulObj.NameP.IsEmpty())
            {
                НаимЮЛПолн = rulObj.NameP.Value;
            }
            else
            {
                err += "Не указано наименование" + System.Environment.NewLine;
            }
            if (!rulObj.OGRN.IsEmpty())
            {
                ОГРН = rulObj.OGRN.AsString;
            }
            else
            {
                err += "Не указан ОГРН" + System.Environment.NewLine;
            }
        }

        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectUL ulObj, ref string err)
        {
            if (!ulObj.INN.IsEmpty())
            {
                ИННЮЛ = ulObj.INN.AsString;
            }
            else
            {
                err += "Не указан ИНН" + System.Environment.NewLine;
            }
            if (!ulObj.NameP.IsEmpty())
            {
                НаимЮЛПолн = ulObj.NameP.Value;
            }
            else
            {
                err += "Не указано наименование" + System.Environment.NewLine;
            }
            if (!ulObj.OGRN.IsEmpty())
            {
                ОГРН = ulObj.OGRN.AsString;
            }
            else
            {
                err += "Не указан ОГРН" + System.Environment.NewLine;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН {
            get {
                return this.оГРНField;
            }
            set {
                this.оГРНField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ {
            get {
                return this.иННЮЛField;
            }
            set {
                this.иННЮЛField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн {
            get {
                return this.наимЮЛПолнField;
            }
            set {
                this.наимЮЛПолнField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвЮЛНТип
    {
        private string оГРНField;
        private string иННЮЛField;
        private string наимЮЛПолнField;

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordRULBef rulObj, ref string err)
        {
            if (!rulObj.INN.IsEmpty())
            {
                ИННЮЛ = rulObj.INN.AsString;
            }
            НаимЮЛПолн = rulObj.NameP.Value;
            if (!rulObj.OGRN.IsEmpty())
            {
                ОГРН = rulObj.OGRN.AsString;
            }
        }

        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordGOtpr ulObj, ref string err)
        {
            if (!ulObj.INN.IsEmpty())
            {
                ИННЮЛ = ulObj.INN.AsString;
            }
            НаимЮЛПолн = ulObj.NameP.Value;
            if (!ulObj.OGRN.IsEmpty())
            {
                ОГРН = ulObj.OGRN.AsString;
            }
        }

        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordRULBef ulObj, ref string err)
        {
            if (!ulObj.INN.IsEmpty())
            {
                ИННЮЛ = ulObj.INN.AsString;
            }
            НаимЮЛПолн = ulObj.NameP.Value;
            if (!ulObj.OGRN.IsEmpty())
            {
                ОГРН = ulObj.OGRN.AsString;
            }
        }

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordRUL rulObj, ref string err)
        {
            if (!rulObj.INN.IsEmpty())
            {
                ИННЮЛ = rulObj.INN.AsString;
            }
            НаимЮЛПолн = rulObj.NameP.Value;
            if (!rulObj.OGRN.IsEmpty())
            {
                ОГРН = rulObj.OGRN.AsString;
            }
        }

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordIUL iulObj, ref string err)
        {
            if (!iulObj.INN.IsEmpty())
            {
                ИННЮЛ = iulObj.INN.AsString;
            }
            НаимЮЛПолн = iulObj.NameP.Value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН {
            get {
                return this.оГРНField;
            }
            set {
                this.оГРНField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ {
            get {
                return this.иННЮЛField;
            }
            set {
                this.иННЮЛField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн {
            get {
                return this.наимЮЛПолнField;
            }
            set {
                this.наимЮЛПолнField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвРегИнТип
    {

        private string оКСМField;

        private string датаРегField;

        private string регНомерField;

        private string наимРегОргField;

        private string адрСтрField;

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordIUL iulObj, ref string err)
        {
            var spoksm = (Ixrivo.Lorrara.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(iulObj.IdOKSM.Value) as Ixrivo.Lorrara.Csr.CsrObjects.RecordSpOKSM);
            if (spoksm != null)
            {
                ОКСМ = spoksm.Kod.ToString();
            }
            else
            {
                err += "Не введен код Страны" + System.Environment.NewLine;
            }
            if (!iulObj.DtReg.IsEmpty())
            {
                ДатаРег = iulObj.DtReg.ToString();
            }
            else
            {
                err += "Не введена дата регистрации" + System.Environment.NewLine;
            }
            if (!iulObj.RegNum.IsEmpty())
            {
                РегНомер = iulObj.RegNum.ToString();
            }
            if (!iulObj.RegOrg.IsEmpty())
            {
                НаимРегОрг = iulObj.RegOrg.ToString();
            }
            if (!iulObj.InAdr.IsEmpty())
            {
                АдрСтр = iulObj.InAdr.ToString();
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОКСМ {
            get {
                return this.оКСМField;
            }
            set {
                this.оКСМField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаРег {
            get {
                return this.датаРегField;
            }
            set {
                this.датаРегField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string РегНомер {
            get {
                return this.регНомерField;
            }
            set {
                this.регНомерField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимРегОрг {
            get {
                return this.наимРегОргField;
            }
            set {
                this.наимРегОргField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string АдрСтр {
            get {
                return this.адрСтрField;
            }
            set {
                this.адрСтрField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ДоляУстКапТип {

        private object itemField;

        private ItemChoiceType itemElementNameField;

        private double номинСтоимField;

        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya uchrDolyaObj, ref string err)
        {
            decimal? doliaProc = uchrDolyaObj.DoliaProc.Value;
            if (doliaProc.HasValue)
            {
                decimal? test = doliaProc;
                decimal t = (decimal)(int)doliaProc.Value;
                if (test.GetValueOrDefault() == t && test.HasValue)
                {
                    doliaProc = (decimal)(int)doliaProc.Value;
                }
            }

            НоминСтоим = (double)uchrDolyaObj.Summa.Value.Value;
           
            if ((uchrDolyaObj.DoliaProc.Value > 0) || (uchrDolyaObj.DoliaDes.Value > 0) || (uchrDolyaObj.DoliaChisl.Value > 0 && uchrDolyaObj.DoliaZnam.Value > 0))
            {
                if (uchrDolyaObj.DoliaProc.Value > 0)
                {
                    ItemElementName = ItemChoiceType.ДоляПроц;
                    Item = doliaProc.Value;
                }
                else if (uchrDolyaObj.DoliaDes.Value > 0)
                {
                    ItemElementName = ItemChoiceType.ДоляДробДес;
                    Item = uchrDolyaObj.DoliaDes.Value.Value;
                }
                else
                {
                    ItemElementName = ItemChoiceType.ДоляДробПр;
                    var d = new Дроб();
                    d.Числит = uchrDolyaObj.DoliaChisl.AsString;
                    d.Знаменат = uchrDolyaObj.DoliaZnam.AsString;
                    Item = d;
                }
            }
        }

        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordCapitalSelf CapObj, ref string err)
        {
            decimal? doliaProc = CapObj.DoliaProc.Value;
            if (doliaProc.HasValue)
            {
                decimal? test = doliaProc;
                decimal t = (decimal)(int)doliaProc.Value;
                if (test.GetValueOrDefault() == t && test.HasValue)
                {
                    doliaProc = (decimal)(int)doliaProc.Value;
                }
            }

            НоминСтоим = (double)CapObj.Summa.Value.Value;

            if (CapObj.DoliaProc.Value.HasValue)
            {
                ItemElementName = ItemChoiceType.ДоляПроц;
                Item = doliaProc.Value;
            }
            else if (CapObj.DoliaDes.Value.HasValue)
            {
                ItemElementName = ItemChoiceType.ДоляДробДес;
                Item = CapObj.DoliaDes.Value.Value;
            }
            else if (CapObj.DoliaChisl.Value > 0 && CapObj.DoliaZnam.Value > 0)
            {
                ItemElementName = ItemChoiceType.ДоляДробПр;
                var d = new Дроб();
                d.Числит = CapObj.DoliaChisl.AsString;
                d.Знаменат = CapObj.DoliaZnam.AsString;
                Item = d;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ДоляПроц", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("ДоляДробДес", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("ДоляДробПр", typeof(Дроб))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double НоминСтоим {
            get {
                return this.номинСтоимField;
            }
            set {
                this.номинСтоимField = value;
            }
        }
    }
}
