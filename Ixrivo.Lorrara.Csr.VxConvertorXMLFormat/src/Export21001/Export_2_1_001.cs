namespace Export21001 {
    using System;
    using System.Xml.Serialization;
    using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокумент {
        
        private ФайлДокументСвИП свИПField;
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвОКВЭДТип свОКВЭДField;
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСпВыдДок спВыдДокField;
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип контактField;
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип подписField;
        
        private ФайлДокументКНД кНДField;

        private ФайлДокументКодСФРД кодСФРДField;
        
        private string датаДокField;
        
        public ФайлДокумент() {
            датаДокField = System.DateTime.Now.ToShortDateString();
        }

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            bool needWarning = false;
            свИПField = new ФайлДокументСвИП();
            свИПField.Fill(ref csrObj, ref errMes, ref needWarning);

            //Коды ОКВЭД
            if (csrObj.IP[0].OKVED.Count > 0)
            {
                свОКВЭДField = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвОКВЭДТип();
                СвОКВЭД.Fill(csrObj, ref errMes, 1);
            }
            else
            {
                errMes += "Не введен код ОКВЭД" + Environment.NewLine;
            }

            //Способ выдачи
            switch (csrObj.IdVidIssue.Value)
            {
                case 1:
                    СпВыдДок = Common_RO_R.ФайлДокументСпВыдДок.Item1; //нарочно
                    break;
                case 4:
                    СпВыдДок = Common_RO_R.ФайлДокументСпВыдДок.Item2; //уполномоченный представитель
                    break;
                case 2:
                    СпВыдДок = Common_RO_R.ФайлДокументСпВыдДок.Item3; //почтой
                    break;
                default:
                    errMes += "Не введен способ выдачи документа" + Environment.NewLine;
                    break;
            }

            //Контакт
            if (csrObj.IP[0].Contact.Count > 0 && !csrObj.IP[0].Contact[0].IsEmptyOrDefault())
            {
                контактField = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип();
                контактField.Fill(csrObj.IP[0].Contact[0].Contact, ref errMes);
            }

            //Подписант
            if (csrObj.Notary.Count > 0 && !csrObj.Notary[0].IsEmptyOrDefault())
            {
                Подпис = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип();
                Подпис.Fill(csrObj.Notary[0], ref errMes);
            }

            if (errMes == "")
            {
                if (needWarning)
                {
                    System.Windows.Forms.MessageBox.Show("Обратите внимание, что согласно Требованиям пп. 1.2 для граждан РФ не заполняется, потому не будет выведен на печать." + Environment.NewLine);
                }
            }
        }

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
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвОКВЭДТип СвОКВЭД {
            get {
                return this.свОКВЭДField;
            }
            set {
                this.свОКВЭДField = value;
            }
        }
        
        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСпВыдДок СпВыдДок {
            get {
                return this.спВыдДокField;
            }
            set {
                this.спВыдДокField = value;
            }
        }
        
        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип Контакт {
            get {
                return this.контактField;
            }
            set {
                this.контактField = value;
            }
        }
        
        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип Подпис {
            get {
                return this.подписField;
            }
            set {
                this.подписField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД {
            get {
                return this.кНДField;
            }
            set {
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Файл {
        
        private ФайлДокумент документField;
        
        private string идФайлField;
        
        private string версПрогField;
        
        private ФайлВерсФорм версФормField;
        
        /// <remarks/>
        public Файл() {
        }
        
        public void Fill(string filename, string versprog, ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.IP.Count > 0)
            {
                документField = new ФайлДокумент();
                документField.Fill(ref csrObj, ref errMes);
            }
            else
            {
                errMes += "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;
            }
            ИдФайл = filename;
            ВерсПрог = versprog;
        }

        /// <remarks/>
        public ФайлДокумент Документ {
            get {
                return this.документField;
            }
            set {
                this.документField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИдФайл {
            get {
                return this.идФайлField;
            }
            set {
                this.идФайлField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВерсПрог {
            get {
                return this.версПрогField;
            }
            set {
                this.версПрогField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлВерсФорм ВерсФорм {
            get {
                return this.версФормField;
            }
            set {
                this.версФормField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвИП {
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип фИОРусField;
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип фИОЛатField;
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведРождТип свРождField;
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ГражданТип свГраждField;
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР адрМЖРФField;
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.УдЛичнФЛТип удЛичнФЛField;
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПравЖитРФТип правЖитРФField;
        
        private string иННФЛField;

        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвИППол полField;
        
        /// <remarks/>
        public ФайлДокументСвИП() {
        }

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes, ref bool needWarning)
        {
            if (csrObj.IP.Count > 0)
            {
                if (csrObj.IP[0].IPFL.Count > 0)
                {
                    if (!csrObj.IP[0].IPFL[0].IsEmptyOrDefault())
                    {
                        if (!(csrObj.IP[0].IPFL[0]).INN.IsEmpty())
                        {
                            ИННФЛ = csrObj.IP[0].IPFL[0].INN.Value;
                        }

                        Пол = (csrObj.IP[0].IPFL[0].IdSex.Value == 1) ? Common_RO_R.ФайлДокументСвИППол.Item1 : Common_RO_R.ФайлДокументСвИППол.Item2;

                        фИОРусField = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип();
                        ФИОРус.Fill(csrObj.IP[0].IPFL[0], ref errMes, true);

                        if ((csrObj.IP[0].IPFL[0].FamLat.Value + csrObj.IP[0].IPFL[0].NameLat.Value).Trim() != "")
                        {
                            if (csrObj.IP[0].Citizen.Count > 0 && csrObj.IP[0].Citizen[0].IdVidCitizen.Value == 1)
                            {
                                needWarning = true;
                            }
                            else
                            {
                                фИОЛатField = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип();
                                ФИОЛат.Fill(csrObj.IP[0].IPFL[0], ref errMes, false);
                            }
                        }

                        свРождField = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведРождТип();
                        СвРожд.Fill(csrObj.IP[0].IPFL[0], ref errMes);

                        if (csrObj.IP[0].Citizen.Count > 0)
                        {
                            if (!csrObj.IP[0].Citizen[0].IsEmptyOrDefault())
                            {
                                свГраждField = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ГражданТип();
                                СвГражд.Fill(csrObj.IP[0].Citizen[0], ref errMes);
                            }
                            else
                            {
                                errMes += "Нет данных о гражданстве физического лица" + Environment.NewLine;
                            }
                        }
                        else
                        {
                            errMes += "Нет данных о гражданстве физического лица" + Environment.NewLine;
                        }

                        if (csrObj.IP[0].Adr.Count > 0)
                        {
                            if (!csrObj.IP[0].Adr[0].IsEmptyOrDefault())
                            {
                                адрМЖРФField = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                                АдрМЖРФ.Fill(ref csrObj.IP[0].Adr[0].Adr, ref errMes);
                            }
                            else
                            {
                                errMes += "Нет данных об адресе физического лица" + Environment.NewLine;
                            }
                        }
                        else
                        {
                            errMes += "Нет данных об адресе физического лица" + Environment.NewLine;
                        }

                        if (csrObj.IP[0].DUL.Count > 0)
                        {
                            if (!csrObj.IP[0].DUL[0].IsEmptyOrDefault())
                            {
                                удЛичнФЛField = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.УдЛичнФЛТип();
                                УдЛичнФЛ.Fill(csrObj.IP[0].DUL[0], ref errMes);
                            }
                            else
                            {
                                errMes += "Нет данных о документе физического лица" + Environment.NewLine;
                            }
                        }
                        else
                        {
                            errMes += "Нет данных о документе физического лица" + Environment.NewLine;
                        }

                        if (csrObj.IP[0].DRez.Count > 0 && !csrObj.IP[0].DRez[0].IsEmptyOrDefault())
                        {
                            правЖитРФField = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПравЖитРФТип();
                            ПравЖитРФ.Fill(csrObj.IP[0].DRez[0], ref errMes);
                        }
                    }
                    else
                    {
                        errMes += "Нет данных о физическом лице" + Environment.NewLine;
                    }
                }
                else
                {
                    errMes += "Нет данных о физическом лице" + Environment.NewLine;
                }
            }
            else
            {
                errMes += "Нет никаких данных о физическом лице" + Environment.NewLine;
            }
        }

        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип ФИОРус {
            get {
                return this.фИОРусField;
            }
            set {
                this.фИОРусField = value;
            }
        }
        
        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип ФИОЛат {
            get {
                return this.фИОЛатField;
            }
            set {
                this.фИОЛатField = value;
            }
        }
        
        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведРождТип СвРожд {
            get {
                return this.свРождField;
            }
            set {
                this.свРождField = value;
            }
        }
        
        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ГражданТип СвГражд {
            get {
                return this.свГраждField;
            }
            set {
                this.свГраждField = value;
            }
        }
        
        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР АдрМЖРФ {
            get {
                return this.адрМЖРФField;
            }
            set {
                this.адрМЖРФField = value;
            }
        }
        
        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ {
            get {
                return this.удЛичнФЛField;
            }
            set {
                this.удЛичнФЛField = value;
            }
        }
        
        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПравЖитРФТип ПравЖитРФ {
            get {
                return this.правЖитРФField;
            }
            set {
                this.правЖитРФField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ {
            get {
                return this.иННФЛField;
            }
            set {
                this.иННФЛField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвИППол Пол {
            get {
                return this.полField;
            }
            set {
                this.полField = value;
            }
        }
    }
}
