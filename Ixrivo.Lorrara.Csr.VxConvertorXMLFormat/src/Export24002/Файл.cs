using System;

namespace Export24002
{    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Файл
    {
        /// <remarks/>
        private ФайлДокумент документField;

        /// <remarks/>
        private string идФайлField;

        /// <remarks/>
        private string версПрогField;

        /// <remarks/>
        private ФайлВерсФорм версФормField;

        /// <remarks/>

        public ФайлДокумент Документ
        {
            get
            {
                return this.документField;
            }
            set
            {
                this.документField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИдФайл
        {
            get
            {
                return this.идФайлField;
            }
            set
            {
                this.идФайлField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВерсПрог
        {
            get
            {
                return this.версПрогField;
            }
            set
            {
                this.версПрогField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлВерсФорм ВерсФорм
        {
            get
            {
                return this.версФормField;
            }
            set
            {
                this.версФормField = value;
            }
        }

        public void Fill(string filename, string versprog, ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.IP.Count > 0) // ФЛ
            {
                this.Документ = new ФайлДокумент();
                this.Документ.Fill(ref csrObj, ref errMes);
            }
            else
                errMes += "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;

            this.ИдФайл = filename;
            this.ВерсПрог = versprog;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокумент
    {
        /// <remarks/>
        private ФайлДокументСвИП свИПField;

        /// <remarks/>
        private ФайлДокументСвФЛ свФЛField;

        /// <remarks/>
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ГражданТип свГраждField;

        /// <remarks/>
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР адрМЖРФField;

        /// <remarks/>
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.УдЛичнФЛТип удЛичнФЛField;

        /// <remarks/>
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПравЖитРФТип правЖитРФField;

        /// <remarks/>
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвОКВЭД свОКВЭДField;

        /// <remarks/>
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСпВыдДок спВыдДокField;

        /// <remarks/>
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип контактField;

        /// <remarks/>
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип подписField;

        /// <remarks/>
        private ФайлДокументКНД кНДField;

        /// <remarks/>
        private ФайлДокументКодСФРД кодСФРДField;

        /// <remarks/>
        private string датаДокField;

        /// <remarks/>
        private ФайлДокументЗаявПредст заявПредстField;

        /// <remarks/>
        private string регНомОшField;

        public ФайлДокументСвИП СвИП
        {
            get
            {
                return this.свИПField;
            }
            set
            {
                this.свИПField = value;
            }
        }

        /// <remarks/>
        public ФайлДокументСвФЛ СвФЛ
        {
            get
            {
                return this.свФЛField;
            }
            set
            {
                this.свФЛField = value;
            }
        }

        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ГражданТип СвГражд
        {
            get
            {
                return this.свГраждField;
            }
            set
            {
                this.свГраждField = value;
            }
        }

        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР АдрМЖРФ
        {
            get
            {
                return this.адрМЖРФField;
            }
            set
            {
                this.адрМЖРФField = value;
            }
        }

        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ
        {
            get
            {
                return this.удЛичнФЛField;
            }
            set
            {
                this.удЛичнФЛField = value;
            }
        }

        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПравЖитРФТип ПравЖитРФ
        {
            get
            {
                return this.правЖитРФField;
            }
            set
            {
                this.правЖитРФField = value;
            }
        }

        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвОКВЭД СвОКВЭД
        {
            get
            {
                return this.свОКВЭДField;
            }
            set
            {
                this.свОКВЭДField = value;
            }
        }

        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСпВыдДок СпВыдДок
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

        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип Контакт
        {
            get
            {
                return this.контактField;
            }
            set
            {
                this.контактField = value;
            }
        }

        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип Подпис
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
        public ФайлДокументКодСФРД КодСФРД
        {
            get
            {
                return this.кодСФРДField;
            }
            set
            {
                this.кодСФРДField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок
        {
            get
            {
                return this.датаДокField;
            }
            set
            {
                this.датаДокField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявПредст ЗаявПредст
        {
            get
            {
                return this.заявПредстField;
            }
            set
            {
                this.заявПредстField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string РегНомОш
        {
            get
            {
                return this.регНомОшField;
            }
            set
            {
                this.регНомОшField = value;
            }
        }

        public ФайлДокумент()
        {
            this.датаДокField = System.DateTime.Now.ToShortDateString();
        }

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
			#region КПТ
			switch (csrObj.IdVidReg.Value)
			{
				case 2200012:
					this.ЗаявПредст = ФайлДокументЗаявПредст.Item1;
					break;
				case 2200032:
					this.ЗаявПредст = ФайлДокументЗаявПредст.Item2;
					break;
                case 2200022:
                    this.ЗаявПредст = ФайлДокументЗаявПредст.Item3;
                    break;
				default:
					errMes += "Не указана причина представления заявления" + Environment.NewLine;
					break;
			}

            if (csrObj.GKorr.Count > 0 && csrObj.GKorr[0].RegNum.Value.ToString() != "")
            {
                if (csrObj.GKorr[0].RegNum.Value.ToString().Length == 15)
                    this.регНомОшField = csrObj.GKorr[0].RegNum.Value.ToString();
                else
                    errMes += "ОГРН введён с ошибкой" + Environment.NewLine;
            }

            this.свИПField = new ФайлДокументСвИП();
            this.свИПField.Fill(ref csrObj, ref errMes);

            if (csrObj.IP[0].IPFL.Count > 0 && !(csrObj.IP[0].IPFL[0].IsEmptyOrDefault()))
            {
                this.СвФЛ = new ФайлДокументСвФЛ();
                this.СвФЛ.Fill(csrObj.IP[0].IPFL[0], ref errMes);
            }

            if (csrObj.IP[0].Citizen.Count > 0 && !(csrObj.IP[0].Citizen[0].IsEmptyOrDefault()))
            {
                this.свГраждField = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ГражданТип();
                this.СвГражд.Fill(csrObj.IP[0].Citizen[0], ref errMes);
            }

            if (csrObj.IP[0].Adr.Count > 0 && !(csrObj.IP[0].Adr[0].IsEmptyOrDefault()))
            {
                this.адрМЖРФField = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                this.АдрМЖРФ.Fill(ref csrObj.IP[0].Adr[0].Adr, ref errMes);
            }

            if (csrObj.IP[0].DUL.Count > 0 && !(csrObj.IP[0].DUL[0].IsEmptyOrDefault()))
            {
                this.удЛичнФЛField = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.УдЛичнФЛТип();
                this.УдЛичнФЛ.Fill(csrObj.IP[0].DUL[0], ref errMes);
            }

            if (csrObj.IP[0].DRez.Count > 0 && !(csrObj.IP[0].DRez[0].IsEmptyOrDefault()))
            {
                this.правЖитРФField = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПравЖитРФТип();
                this.ПравЖитРФ.Fill(csrObj.IP[0].DRez[0], ref errMes);
            }

            if (csrObj.IP[0].OKVED.Count > 0)
            {
                this.свОКВЭДField = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвОКВЭД();
                this.свОКВЭДField.Fill(csrObj, ref errMes);
            }

            switch (csrObj.IdVidIssue.Value)
            {
                case 1:
                    this.СпВыдДок = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСпВыдДок.Item1;
                    break;
                case 4:
                    this.СпВыдДок = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСпВыдДок.Item2;
                    break;
                case 2:
                    this.СпВыдДок = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСпВыдДок.Item3;
                    break;
                default:
                    errMes += "Не введён способ выдачи документа" + Environment.NewLine;
                    break;
            }

            if (csrObj.IP[0].Contact.Count > 0 && !(csrObj.IP[0].Contact[0].IsEmptyOrDefault()))
            {
                this.контактField = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип();
                this.контактField.Fill(csrObj.IP[0].Contact[0].Contact, ref errMes);
            }
            if (csrObj.Notary.Count > 0 && !(csrObj.Notary[0].IsEmptyOrDefault()))
            {
                this.подписField = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип();
                this.подписField.Fill(csrObj.Notary[0], ref errMes);
            }
			#endregion
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвИП
    {
        /// <remarks/>
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип фИОРусField;

        /// <remarks/>
        private string оГРНИПField;

        /// <remarks/>
        private string иННФЛField;

        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип ФИОРус
        {
            get
            {
                return this.фИОРусField;
            }
            set
            {
                this.фИОРусField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП
        {
            get
            {
                return this.оГРНИПField;
            }
            set
            {
                this.оГРНИПField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ
        {
            get
            {
                return this.иННФЛField;
            }
            set
            {
                this.иННФЛField = value;
            }
        }

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            if (!(csrObj.IP[0].IsEmptyOrDefault()))
            {
                this.ОГРНИП = csrObj.IP[0].OGRNIP.Value;
                this.ИННФЛ = csrObj.IP[0].INN.Value;

                this.фИОРусField = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип();
                this.ФИОРус.Fill(csrObj.IP[0], ref errMes);
            }
            else
                errMes += "Нет никаких данных о физическом лице" + Environment.NewLine;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвФЛ
    {
        /// <remarks/>
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип фИОРусField;

        /// <remarks/>
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип фИОЛатField;

        /// <remarks/>
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведРождТип свРождField;

        /// <remarks/>
        private string иННФЛField;

        /// <remarks/>
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвФЛПол полField;

        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип ФИОРус
        {
            get
            {
                return this.фИОРусField;
            }
            set
            {
                this.фИОРусField = value;
            }
        }

        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип ФИОЛат
        {
            get
            {
                return this.фИОЛатField;
            }
            set
            {
                this.фИОЛатField = value;
            }
        }

        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведРождТип СвРожд
        {
            get
            {
                return this.свРождField;
            }
            set
            {
                this.свРождField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ
        {
            get
            {
                return this.иННФЛField;
            }
            set
            {
                this.иННФЛField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвФЛПол Пол
        {
            get
            {
                return this.полField;
            }
            set
            {
                this.полField = value;
            }
        }

        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordIPFL fl, ref string errMes)
        {
            if (fl != null)
            {
                if (!fl.INN.IsEmpty())
                    this.иННФЛField = fl.INN.Value;

                полField = (fl.IdSex.Value == 1 ? Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвФЛПол.Item1 : Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвФЛПол.Item2);

                фИОРусField = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип();
                this.ФИОРус.Fill(fl, ref errMes, true);

                if ((fl.FamLat.Value + fl.NameLat.Value).Trim() != "")
                {
                    this.ФИОЛат = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип();
                    this.ФИОЛат.Fill(fl, ref errMes, false);
                }

                this.свРождField = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведРождТип();
                this.СвРожд.Fill(fl, ref errMes);
            }
        }
    }
}
