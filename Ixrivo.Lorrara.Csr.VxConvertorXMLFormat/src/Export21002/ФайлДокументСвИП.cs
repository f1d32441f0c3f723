namespace Export21002 {
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвИП {
        
        private ФИОТип фИОРусField;
        
        private ФИОТип фИОЛатField;
        
        private СведРождТип свРождField;
        
        private ГражданТип свГраждField;
        
        private АдрРФТипР адрМЖРФField;
        
        private УдЛичнФЛТип удЛичнФЛField;
        
        private ПравЖитРФТип правЖитРФField;
        
        private string иННФЛField;
        
        private ФайлДокументСвИППол полField;
        
        public ФИОТип ФИОРус {
            get {
                return this.фИОРусField;
            }
            set {
                this.фИОРусField = value;
            }
        }
        
        public ФИОТип ФИОЛат {
            get {
                return this.фИОЛатField;
            }
            set {
                this.фИОЛатField = value;
            }
        }
        
        public СведРождТип СвРожд {
            get {
                return this.свРождField;
            }
            set {
                this.свРождField = value;
            }
        }
        
        public ГражданТип СвГражд {
            get {
                return this.свГраждField;
            }
            set {
                this.свГраждField = value;
            }
        }
        
        public АдрРФТипР АдрМЖРФ {
            get {
                return this.адрМЖРФField;
            }
            set {
                this.адрМЖРФField = value;
            }
        }
        
        public УдЛичнФЛТип УдЛичнФЛ {
            get {
                return this.удЛичнФЛField;
            }
            set {
                this.удЛичнФЛField = value;
            }
        }
        
        public ПравЖитРФТип ПравЖитРФ {
            get {
                return this.правЖитРФField;
            }
            set {
                this.правЖитРФField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ {
            get {
                return this.иННФЛField;
            }
            set {
                this.иННФЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвИППол Пол {
            get {
                return this.полField;
            }
            set {
                this.полField = value;
            }
        }

        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes,ref bool needWarning) {
            if (!csrObj.IP[0].IsEmptyOrDefault())
            {
                if (csrObj.IP[0].IPFL.Count > 0 )
                {
                    if (!csrObj.IP[0].IPFL[0].IsEmptyOrDefault())
                    {
                        if (!csrObj.IP[0].IPFL[0].INN.IsEmpty())
                        {
                            ИННФЛ = csrObj.IP[0].IPFL[0].INN.Value;
                        }

                        Пол = (csrObj.IP[0].IPFL[0].IdSex.Value == 1
                                   ? ФайлДокументСвИППол.Item1
                                   : ФайлДокументСвИППол.Item2);

                        фИОРусField = new ФИОТип();
                        ФИОРус.Fill(csrObj.IP[0].IPFL[0], ref errMes, true);

                        if ((csrObj.IP[0].IPFL[0].FamLat.Value + csrObj.IP[0].IPFL[0].NameLat.Value).Trim() != "")
                        {
                            if (csrObj.IP[0].Citizen.Count > 0 && csrObj.IP[0].Citizen[0].IdVidCitizen.Value==1)
                            {
                                needWarning = true;
                            }
                            else
                            {
                                ФИОЛат = new ФИОТип();
                                ФИОЛат.Fill(csrObj.IP[0].IPFL[0], ref errMes, false);
                            }
                        }

                        свРождField = new СведРождТип();
                        СвРожд.Fill(csrObj.IP[0].IPFL[0], ref errMes);

                        if (csrObj.IP[0].Citizen.Count > 0)
                        {
                            if (!csrObj.IP[0].Citizen[0].IsEmptyOrDefault())
                            {
                                свГраждField = new ГражданТип();
                                СвГражд.Fill(csrObj.IP[0].Citizen[0], ref errMes);
                            }
                            else
                            {
                                errMes += "Нет данных о гражданстве физического лица" + System.Environment.NewLine;
                            }
                        }
                        else
                        {
                            errMes += "Нет данных о гражданстве физического лица" + System.Environment.NewLine;
                        }

                        if (csrObj.IP[0].Adr.Count > 0)
                        {
                            if (!csrObj.IP[0].Adr[0].IsEmptyOrDefault())
                            {
                                адрМЖРФField = new АдрРФТипР();
                                АдрМЖРФ.Fill(ref csrObj.IP[0].Adr[0].Adr, ref errMes);
                            }
                            else
                            {
                                errMes += "Нет данных об адресе физического лица" + System.Environment.NewLine;
                            }
                        }
                        else
                        {
                            errMes += "Нет данных об адресе физического лица" + System.Environment.NewLine;
                        }

                        if (csrObj.IP[0].DUL.Count > 0)
                        {
                            if (!csrObj.IP[0].DUL[0].IsEmptyOrDefault())
                            {
                                удЛичнФЛField = new УдЛичнФЛТип();
                                УдЛичнФЛ.Fill(csrObj.IP[0].DUL[0], ref errMes);
                            }
                            else
                            {
                                errMes += "Нет данных о документе физического лица" + System.Environment.NewLine;
                            }
                        }
                        else
                        {
                            errMes += "Нет данных о документе физического лица" + System.Environment.NewLine;
                        }

                        if (csrObj.IP[0].DRez.Count > 0 && !csrObj.IP[0].DRez[0].IsEmptyOrDefault())
                        {
                            правЖитРФField = new ПравЖитРФТип();
                            ПравЖитРФ.Fill(csrObj.IP[0].DRez[0], ref errMes);
                        }


                    }
                    else
                    {
                        errMes += "Нет данных о физическом лице" + System.Environment.NewLine;
                    }
                }
                else
                {
                    errMes += "Нет данных о физическом лице" + System.Environment.NewLine;
                }
            }
            else
            {
                errMes += "Нет никаких данных о физическом лице" + System.Environment.NewLine;
            }
        }
        
        
    }
}
