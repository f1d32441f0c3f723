namespace Export24001
{
    using System;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокумент {
        
        private ФайлДокументСвИП свИПField;
        
        private ФайлДокументСвФЛ свФЛField;
        
        private ГражданТип свГраждField;
        
        private АдрРФТипР адрМЖРФField;
        
        private УдЛичнФЛТип удЛичнФЛField;
        
        private ПравЖитРФТип правЖитРФField;
        
        private ФайлДокументСвОКВЭД свОКВЭДField;
        
        private ФайлДокументСпВыдДок спВыдДокField;
        
        private КонтактТип контактField;
        
        private ПодписТип подписField;
        
        private ФайлДокументКНД кНДField;
        
        private ФайлДокументКодСФРД кодСФРДField;
        
        private string датаДокField;
        
        private ФайлДокументЗаявПредст заявПредстField;
        
        private string регНомОшField;
        
        /// <remarks/>
        public ФайлДокументСвИП СвИП {
            get {
                return this.свИПField;
            }
            set {
                this.свИПField = value;
            }
        }
        
        /// <remarks/>
        public ФайлДокументСвФЛ СвФЛ {
            get {
                return this.свФЛField;
            }
            set {
                this.свФЛField = value;
            }
        }
        
        /// <remarks/>
        public ГражданТип СвГражд {
            get {
                return this.свГраждField;
            }
            set {
                this.свГраждField = value;
            }
        }
        
        /// <remarks/>
        public АдрРФТипР АдрМЖРФ {
            get {
                return this.адрМЖРФField;
            }
            set {
                this.адрМЖРФField = value;
            }
        }
        
        /// <remarks/>
        public УдЛичнФЛТип УдЛичнФЛ {
            get {
                return this.удЛичнФЛField;
            }
            set {
                this.удЛичнФЛField = value;
            }
        }
        
        /// <remarks/>
        public ПравЖитРФТип ПравЖитРФ {
            get {
                return this.правЖитРФField;
            }
            set {
                this.правЖитРФField = value;
            }
        }
        
        /// <remarks/>
        public ФайлДокументСвОКВЭД СвОКВЭД {
            get {
                return this.свОКВЭДField;
            }
            set {
                this.свОКВЭДField = value;
            }
        }
        
        /// <remarks/>
        public ФайлДокументСпВыдДок СпВыдДок {
            get {
                return this.спВыдДокField;
            }
            set {
                this.спВыдДокField = value;
            }
        }
        
        /// <remarks/>
        public КонтактТип Контакт {
            get {
                return this.контактField;
            }
            set {
                this.контактField = value;
            }
        }
        
        /// <remarks/>
        public ПодписТип Подпис {
            get {
                return this.подписField;
            }
            set {
                this.подписField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД
        {
            get
            {
                return this.кНДField;
            }
            set
            {
                this.кНДField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД {
            get {
                return this.кодСФРДField;
            }
            set {
                this.кодСФРДField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок {
            get {
                return this.датаДокField;
            }
            set {
                this.датаДокField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявПредст ЗаявПредст {
            get {
                return this.заявПредстField;
            }
            set {
                this.заявПредстField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string РегНомОш {
            get {
                return this.регНомОшField;
            }
            set {
                this.регНомОшField = value;
            }
        }

        public ФайлДокумент()
        {
            ДатаДок = DateTime.Now.ToShortDateString();
        }

        #region Fill

        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            int IdVidReg = csrObj.IdVidReg.Value;

            if (IdVidReg == 2200011)
                ЗаявПредст = ФайлДокументЗаявПредст.Item1;
            else
                if (IdVidReg == 2200021)
                    ЗаявПредст = ФайлДокументЗаявПредст.Item2;
            else
                errMes += @"Не указана причина представления заявления" + Environment.NewLine;

            if (csrObj.GKorr.Count > 0)
                if (csrObj.GKorr[0].RegNum.Value.ToString() != "")
                    if (csrObj.GKorr[0].RegNum.Value.ToString().Length == 15)
                        регНомОшField = csrObj.GKorr[0].RegNum.Value.ToString();
                else
                    errMes += @"ОГРН введён с ошибкой" + Environment.NewLine;

            свИПField = new ФайлДокументСвИП();
            свИПField.Fill(ref csrObj, ref errMes);
            if (csrObj.IP[0].IPFL.Count > 0)
                if (!csrObj.IP[0].IPFL[0].IsEmptyOrDefault())
                {
                    свФЛField = new ФайлДокументСвФЛ();
                    свФЛField.Fill(csrObj.IP[0].IPFL[0], ref errMes);
                }
            if (csrObj.IP[0].Citizen.Count > 0)
                if (!csrObj.IP[0].Citizen[0].IsEmptyOrDefault())
                {
                    свГраждField = new ГражданТип();
                    СвГражд.Fill(csrObj.IP[0].Citizen[0], ref errMes);
                }
            if (csrObj.IP[0].Adr.Count > 0)
                if (!csrObj.IP[0].Adr[0].IsEmptyOrDefault())
                {
                    адрМЖРФField = new АдрРФТипР();
                    АдрМЖРФ.Fill(ref csrObj.IP[0].Adr[0].Adr, ref errMes);
                }
            if (csrObj.IP[0].DUL.Count > 0)
                if (!csrObj.IP[0].DUL[0].IsEmptyOrDefault())
                {
                    удЛичнФЛField = new УдЛичнФЛТип();
                    УдЛичнФЛ.Fill(csrObj.IP[0].DUL[0], ref errMes);
                }
            if (csrObj.IP[0].DRez.Count > 0)
                if (!csrObj.IP[0].DRez[0].IsEmptyOrDefault())
                {
                    ПравЖитРФ = new ПравЖитРФТип();
                    ПравЖитРФ.Fill(csrObj.IP[0].DRez[0], ref errMes);
                }
            if (csrObj.IP[0].OKVED.Count > 0)
            {
                свОКВЭДField = new ФайлДокументСвОКВЭД();
                свОКВЭДField.Fill(csrObj , ref errMes);
            }
            switch (csrObj.IdVidIssue.Value) 
            { 
                case 1:
                    СпВыдДок = ФайлДокументСпВыдДок.Item1;
                    break;
                case 4:
                    СпВыдДок = ФайлДокументСпВыдДок.Item2;
                    break;
                case 2:
                    СпВыдДок = ФайлДокументСпВыдДок.Item3;
                    break;
                default:
                    errMes += @"Не введен способ выдачи документа" + Environment.NewLine;
                    break;
            }
            if (csrObj.IP[0].Contact.Count > 0)
                if (!csrObj.IP[0].Contact[0].IsEmptyOrDefault())
                {
                    контактField = new КонтактТип();
                    контактField.Fill(csrObj.IP[0].Contact[0].Contact, ref errMes);
                }
            if (csrObj.Notary.Count > 0)
                if (csrObj.Notary[0].IdVidNotary.Value > 0)
                    if (!csrObj.Notary[0].IsEmptyOrDefault())
                    {
                        Подпис = new ПодписТип();
                        Подпис.Fill(csrObj.Notary[0], ref errMes);
                    }
        }
        #endregion
    }
}
