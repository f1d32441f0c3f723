namespace Export17001 {
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛ {
        
        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР адрМНЮЛField;
        
        private ФайлДокументСвЮЛСвОбрЮЛ свОбрЮЛField;

        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛДержРстрАО держРстрАОField;

        private ФайлДокументСвЮЛУчрЮЛРос[] учрЮЛРосField;

        private ФайлДокументСвЮЛУчрЮЛИн[] учрЮЛИнField;

        private ФайлДокументСвЮЛУчрФЛ[] учрФЛField;

        private ФайлДокументСвЮЛУчрРФСубМО[] учрРФСубМОField;

        private ФайлДокументСвЮЛСвПИФ[] свПИФField;

        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвФЛБезДов[] свФЛБезДовField;

        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвУпрОрг свУпрОргField;

        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвУпр свУпрField;

        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип доляУстКапField;

        private string наимЮЛПолнField;
        
        private string наимЮЛСокрField;
        
        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР АдрМНЮЛ {
            get {
                return this.адрМНЮЛField;
            }
            set {
                this.адрМНЮЛField = value;
            }
        }

        /// <remarks/>
        public ФайлДокументСвЮЛСвОбрЮЛ СвОбрЮЛ {
            get {
                return this.свОбрЮЛField;
            }
            set {
                this.свОбрЮЛField = value;
            }
        }

        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛДержРстрАО ДержРстрАО {
            get {
                return this.держРстрАОField;
            }
            set {
                this.держРстрАОField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчрЮЛРос")]
        public ФайлДокументСвЮЛУчрЮЛРос[] УчрЮЛРос {
            get {
                return this.учрЮЛРосField;
            }
            set {
                this.учрЮЛРосField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчрЮЛИн")]
        public ФайлДокументСвЮЛУчрЮЛИн[] УчрЮЛИн {
            get {
                return this.учрЮЛИнField;
            }
            set {
                this.учрЮЛИнField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчрФЛ")]
        public ФайлДокументСвЮЛУчрФЛ[] УчрФЛ {
            get {
                return this.учрФЛField;
            }
            set {
                this.учрФЛField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчрРФСубМО")]
        public ФайлДокументСвЮЛУчрРФСубМО[] УчрРФСубМО {
            get {
                return this.учрРФСубМОField;
            }
            set {
                this.учрРФСубМОField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвПИФ")]
        public ФайлДокументСвЮЛСвПИФ[] СвПИФ {
            get {
                return this.свПИФField;
            }
            set {
                this.свПИФField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвФЛБезДов")]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвФЛБезДов[] СвФЛБезДов {
            get {
                return this.свФЛБезДовField;
            }
            set {
                this.свФЛБезДовField = value;
            }
        }

        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвУпрОрг СвУпрОрг {
            get {
                return this.свУпрОргField;
            }
            set {
                this.свУпрОргField = value;
            }
        }

        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвУпр СвУпр {
            get {
                return this.свУпрField;
            }
            set {
                this.свУпрField = value;
            }
        }

        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип ДоляУстКап {
            get {
                return this.доляУстКапField;
            }
            set {
                this.доляУстКапField = value;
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛСокр {
            get {
                return this.наимЮЛСокрField;
            }
            set {
                this.наимЮЛСокрField = value;
            }
        }

        public ФайлДокументСвЮЛ()
        {
        }

        /// <summary>
        /// Метод заполнения структуры данных для выгрузки и проверки на пустые обязательные поля на текущем экземпляре класса
        /// </summary>
        /// <param name="csrObj">Данные по заявителю-Юридическому лицу</param>
        /// <param name="errMes">Строка с сообщениями об ошибках, возникших при выгрузке</param>
        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj,  ref string errMes)
        {
            if (csrObj.UL[0].NameUL.Count > 0)
            {
                if (!csrObj.UL[0].NameUL[0].NameP.IsEmpty())
                    НаимЮЛПолн = csrObj.UL[0].NameUL[0].NameP.Value;
                else
                    errMes += "Не введено полное наименование ЮЛ" + System.Environment.NewLine;
                if (!csrObj.UL[0].NameUL[0].NameC.IsEmpty())
                    НаимЮЛСокр = csrObj.UL[0].NameUL[0].NameC.Value;
            }
            else
                errMes += "Не введены основные данные о ЮЛ" + System.Environment.NewLine;
            if (csrObj.UL[0].Adr.Count > 0)
            {
                if (!csrObj.UL[0].Adr[0].IsEmptyOrDefault())
                {
                    АдрМНЮЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                    АдрМНЮЛ.Fill(ref csrObj.UL[0].Adr[0].Adr, ref errMes);
                }
                else
                    errMes += "Не введен адрес ЮЛ" + System.Environment.NewLine;
            }
            else
                errMes += "Не введены основные данные о ЮЛ (адрес)" + System.Environment.NewLine;
            if (csrObj.UL[0].OldReg.Count > 0)
            {
                if (!csrObj.UL[0].OldReg[0].IsEmptyOrDefault())
                {
                    СвОбрЮЛ = new ФайлДокументСвЮЛСвОбрЮЛ();
                    if (!csrObj.UL[0].OldReg[0].IdVidReg.IsEmpty())
                        switch (csrObj.UL[0].OldReg[0].IdVidReg.Value)
                        {
                            case 100001:
                            case 100024:
                                СвОбрЮЛ.СпосОбрЮЛ = ФайлДокументСвЮЛСвОбрЮЛСпосОбрЮЛ.Item1; //1 -УЧРЕЖДЕНИЕ
                                break;
                            case 100002:
                            case 100025:
                                СвОбрЮЛ.СпосОбрЮЛ = ФайлДокументСвЮЛСвОбрЮЛСпосОбрЮЛ.Item2; //2 - РЕОРГАНИЗАЦИЯ
                                break;
                            default:
                                errMes += "Не указан способ образования ЮЛ" + System.Environment.NewLine;
                                break;
                        }
                    else
                        errMes += "Не указан способ образования ЮЛ" + System.Environment.NewLine;
                    if (!csrObj.UL[0].OldReg[0].INN.IsEmpty())
                        СвОбрЮЛ.ИННЮЛ = csrObj.UL[0].OldReg[0].INN.Value;
                    else
                        errMes += "Не указан ИНН ЮЛ" + System.Environment.NewLine;
                    if (!csrObj.UL[0].OldReg[0].KPP.IsEmpty())
                        СвОбрЮЛ.КПП = csrObj.UL[0].OldReg[0].KPP.Value;
                    else
                        errMes += "Не указан КПП" + System.Environment.NewLine;
                    СвОбрЮЛ.СвРегДо2002 = new ФайлДокументСвЮЛСвОбрЮЛСвРегДо2002();
                    if (!csrObj.UL[0].OldReg[0].RegNum.IsEmpty())
                        СвОбрЮЛ.СвРегДо2002.РегНомер = csrObj.UL[0].OldReg[0].RegNum.Value;
                    if (!csrObj.UL[0].OldReg[0].DtReg.IsEmpty())
                        СвОбрЮЛ.СвРегДо2002.ДатаРег = csrObj.UL[0].OldReg[0].DtReg.ToString();
                    else
                        errMes += "Не указана дата регистации" + System.Environment.NewLine;
                    if (!csrObj.UL[0].OldReg[0].IdRegOrg.IsEmpty())
                        СвОбрЮЛ.СвРегДо2002.НаимРегОрг = csrObj.UL[0].OldReg[0].IdRegOrg.ToString();
                }
                else
                    errMes += "Не введены сведения, содержащиеся в п.3, п.4, п.5 заявления" + System.Environment.NewLine;
            }
            else
                errMes += "Не введены сведения, содержащиеся в п.3, п.4, п.5 заявления" + System.Environment.NewLine;

            if (csrObj.UL[0].RDA.Count() > 0 && !csrObj.UL[0].RDA[0].IdVidObj.IsEmpty())
            {
                ДержРстрАО = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛДержРстрАО();
                ДержРстрАО.Fill(csrObj.UL[0].RDA[0], ref errMes);
            }
            // Выгрузка для учредителей-ЮЛ
            if (csrObj.UL[0].Uchr.Count > 0)
            {
                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr> listA = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                listA.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 1));
                if (listA.Count() > 0)
                {
                    УчрЮЛРос = new ФайлДокументСвЮЛУчрЮЛРос[listA.Count()];
                    for (int i = 0; i < listA.Count(); i++)
                    {
                        if (listA[i].RULObj.Count() > 0)
                        {
                            УчрЮЛРос[i] = new ФайлДокументСвЮЛУчрЮЛРос();
                            УчрЮЛРос[i].СвЮЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип();
                            УчрЮЛРос[i].СвЮЛ.Fill(ref listA[i].RULObj[0].RUL, ref errMes);
                            List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya> list = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>();
                            list.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listA[i].Num.Value && r.IdVidObj.Value == 1));
                            if (list.Count() > 0 && !list[0].IsEmptyOrDefault())
                            {
                                УчрЮЛРос[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                                УчрЮЛРос[i].ДоляУстКап.Fill(list[0], ref errMes);
                            }
                            List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrZalogDolya> pledges = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrZalogDolya>();
                            pledges.AddRange(csrObj.UL[0].UchrZalogDolya.Where(r => r.NumUchr.Value == listA[i].Num.Value && r.IdVidObj.Value == 1 && !r.IsEmptyOrDefault()));
                            if (pledges.Count() > 0)
                            {
                                УчрЮЛРос[i].СвЗалог = new СвЗалогТип[pledges.Count()];
                                for (int j = 0; j < pledges.Count(); j++)
                                {
                                    УчрЮЛРос[i].СвЗалог[j] = new СвЗалогТип();
                                    УчрЮЛРос[i].СвЗалог[j].Fill(pledges[j], ref errMes);
                                }
                            }
                        }
                    }

                }
                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr> listБ = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                listБ.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 2));
                if (listБ.Count() > 0)
                {
                    УчрЮЛИн = new ФайлДокументСвЮЛУчрЮЛИн[listБ.Count()];
                    for (int i = 0; i < listБ.Count(); i++)
                    {
                        if (listБ[i].IULObj.Count() > 0)
                        {
                            УчрЮЛИн[i] = new ФайлДокументСвЮЛУчрЮЛИн();
                            УчрЮЛИн[i].НаимЮЛПолн = listБ[i].IULObj[0].IUL.NameP.Value;
                            if (listБ[i].IULObj[0].IUL.INN.Value != "")
                                УчрЮЛИн[i].ИННЮЛ = listБ[i].IULObj[0].IUL.INN.Value;
                            УчрЮЛИн[i].СвРегИн = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвРегИнТип();
                            УчрЮЛИн[i].СвРегИн.Fill(ref listБ[i].IULObj[0].IUL, ref errMes);
                            List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya> list = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>();
                            list.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listБ[i].Num.Value && r.IdVidObj.Value == 2));
                            if (list.Count() > 0 && !list[0].IsEmptyOrDefault())
                            {
                                УчрЮЛИн[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                                УчрЮЛИн[i].ДоляУстКап.Fill(list[0], ref errMes);
                            }
                            List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrZalogDolya> pledges = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrZalogDolya>();
                            pledges.AddRange(csrObj.UL[0].UchrZalogDolya.Where(r => r.NumUchr.Value == listБ[i].Num.Value && r.IdVidObj.Value == 2 && !r.IsEmptyOrDefault()));
                            if (pledges.Count() > 0)
                            {
                                УчрЮЛИн[i].СвЗалог = new СвЗалогТип[pledges.Count()];
                                for (int j = 0; j < pledges.Count(); j++)
                                {
                                    УчрЮЛИн[i].СвЗалог[j] = new СвЗалогТип();
                                    УчрЮЛИн[i].СвЗалог[j].Fill(pledges[j], ref errMes);
                                }
                            }
                        }
                    }
                }
                // Заполнение учредителей-ФЛ
                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr> listB = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                listB.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 3));
                if (listB.Count() > 0)
                {
                    УчрФЛ = new ФайлДокументСвЮЛУчрФЛ[listB.Count()];
                    for (int i = 0; i < listB.Count(); i++)
                    {
                        if (listB[i].FLObj.Count() > 0)
                        {
                            УчрФЛ[i] = new ФайлДокументСвЮЛУчрФЛ();
                            if (!listB[i].FLObj[0].FL.OGRNIP.IsEmpty())
                                УчрФЛ[i].ОГРНИП = listB[i].FLObj[0].FL.OGRNIP.Value;
                            УчрФЛ[i].СвФЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип();
                            if (listB[i].FLObj[0].AdrObj.Count() > 0)
                            {
                                if (!listB[i].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                                {
                                    УчрФЛ[i].СвФЛ.Fill(ref listB[i].FLObj[0].FL, ref errMes, listB[i].FLObj[0].AdrObj[0]);
                                }
                                else errMes += "Отсутствует адрес ФЛ - учредителя" + System.Environment.NewLine;
                            }
                            else errMes += "Отсутствует адрес ФЛ - заявителя" + System.Environment.NewLine;
                        }
                        List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya> list = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>();
                        list.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listB[i].Num.Value && r.IdVidObj.Value == 3));
                        if (УчрФЛ[i] != null && list.Count() > 0 && !list[0].IsEmptyOrDefault())
                        {
                            УчрФЛ[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                            УчрФЛ[i].ДоляУстКап.Fill(list[0], ref errMes);
                        }
                        List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrZalogDolya> pledges = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrZalogDolya>();
                        pledges.AddRange(csrObj.UL[0].UchrZalogDolya.Where(r => r.NumUchr.Value == listB[i].Num.Value && r.IdVidObj.Value == 3 && !r.IsEmptyOrDefault()));
                        if (УчрФЛ[i] != null && pledges.Count() > 0)
                        {
                            УчрФЛ[i].СвЗалог = new СвЗалогТип[pledges.Count()];
                            for (int j = 0; j < pledges.Count(); j++)
                            {
                                УчрФЛ[i].СвЗалог[j] = new СвЗалогТип();
                                УчрФЛ[i].СвЗалог[j].Fill(pledges[j], ref errMes);
                            }
                        }
                    }
                }
            }
            if (csrObj.UL[0].UchrRF.Count > 0)
            {
                // Заполнение учредителей-субъектов РФ и му обр-я
                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF> listG = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF>();
                listG.AddRange(csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value != 7));
                if (listG.Count() > 0)
                {
                    УчрРФСубМО = new ФайлДокументСвЮЛУчрРФСубМО[listG.Count];
                    for (int i = 0; i < listG.Count(); i++)
                    {
                        УчрРФСубМО[i] = new ФайлДокументСвЮЛУчрРФСубМО();
                        switch (listG[i].IdVidObj.Value)
                        {
                            case 4:
                                УчрРФСубМО[i].КодВидУчр = ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item1;
                                break;
                            case 5:
                                УчрРФСубМО[i].КодВидУчр = ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item2;
                                УчрРФСубМО[i].КодРегион = listG[i].SobstvRegion.Value;
                                break;
                            case 6:
                                УчрРФСубМО[i].КодВидУчр = ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item3;
                                УчрРФСубМО[i].КодРегион = listG[i].SobstvRegion.Value;
                                if (listG[i].SobstvName.Value.Trim() != "")
                                    УчрРФСубМО[i].НаимМО = listG[i].SobstvName.Value;
                                else
                                    errMes += "Не указано наименование муниципального образования." + System.Environment.NewLine;
                                break;
                            default:
                                errMes += "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + System.Environment.NewLine;
                                break;
                        }

                        List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya> list = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>();
                        list.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listG[i].Num.Value && r.IdVidObj.Value == listG[i].IdVidObj.Value));
                        if (list.Count() > 0 && !list[0].IsEmptyOrDefault())
                        {
                            УчрРФСубМО[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                            УчрРФСубМО[i].ДоляУстКап.Fill(list[0], ref errMes);
                        }
                        List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr> rightsOrgs = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                        rightsOrgs.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 21 && r.NUchrRF.Value == listG[i].Num.Value));
                        int count = rightsOrgs.Count();
                        if (count > 0)
                        {
                            УчрРФСубМО[i].СвОргОсущПр = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип[count];
                            for (int j = 0; j < count; j++)
                                if (rightsOrgs[j].RULObj.Count() > 0 && !rightsOrgs[j].RULObj[0].IsEmptyOrDefault())
                                {
                                    УчрРФСубМО[i].СвОргОсущПр[j] = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                                    УчрРФСубМО[i].СвОргОсущПр[j].Fill(ref rightsOrgs[j].RULObj[0].RUL, ref errMes);
                                }
                        }
                        List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr> rightsPersons = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                        rightsPersons.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 23 && r.NUchrRF.Value == listG[i].Num.Value));
                        count = rightsPersons.Count();
                        if (count > 0)
                        {
                            УчрРФСубМО[i].СвФЛОсущПр = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип[count];
                            for (int j = 0; j < count; j++)
                                if (rightsPersons[j].FLObj.Count() > 0 && !rightsPersons[j].FLObj[0].IsEmptyOrDefault())
                                {
                                    УчрРФСубМО[i].СвФЛОсущПр[j] = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип();
                                    if (rightsPersons[j].FLObj[0].AdrObj.Count() > 0 && !rightsPersons[j].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                                    {
                                        УчрРФСубМО[i].СвФЛОсущПр[j].Fill(ref rightsPersons[j].FLObj[0].FL, ref errMes, rightsPersons[j].FLObj[0].AdrObj[0]);
                                    }
                                    else errMes += "Ошибка выгрузки - отсутствует адрес ФЛ залогодержателя." + System.Environment.NewLine;
                                }
                        }
                        List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrZalogDolya> pledges = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrZalogDolya>();
                        pledges.AddRange(csrObj.UL[0].UchrZalogDolya.Where(r => r.NumUchr.Value == listG[i].Num.Value && r.IdVidObj.Value == listG[i].IdVidObj.Value && !r.IsEmptyOrDefault()));
                        if (pledges.Count() > 0)
                        {
                            УчрРФСубМО[i].СвЗалог = new СвЗалогТип[pledges.Count()];
                            for (int j = 0; j < pledges.Count(); j++)
                            {
                                УчрРФСубМО[i].СвЗалог[j] = new СвЗалогТип();
                                УчрРФСубМО[i].СвЗалог[j].Fill(pledges[j], ref errMes);
                            }
                        }
                    }
                }
                // Заполнение учредителей-ПИФов
                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF> listD = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF>();
                listD.AddRange(csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value == 7));
                if (listD.Count() > 0)
                {
                    СвПИФ = new ФайлДокументСвЮЛСвПИФ[listD.Count];
                    for (int i = 0; i < listD.Count(); i++)
                    {
                        //Заполнение данных по ПИФу
                        СвПИФ[i] = new ФайлДокументСвЮЛСвПИФ();
                        СвПИФ[i].НаимПИФ = listD[i].SobstvName.Value;
                        if (listD[i].Uchr.Count() > 0)
                        {
                            if (listD[i].Uchr[0].RULObj.Count() > 0 && !listD[i].Uchr[0].RULObj[0].RUL.IsEmptyOrDefault())
                            {
                                СвПИФ[i].СвУпрКомп = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип();
                                СвПИФ[i].СвУпрКомп.Fill(ref listD[i].Uchr[0].RULObj[0].RUL, ref errMes);
                            }
                            List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya> list = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>();
                            list.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listD[i].Num.Value && r.IdVidObj.Value == 7));
                            if (list.Count() > 0 && !list[0].IsEmptyOrDefault())
                            {
                                СвПИФ[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                                СвПИФ[i].ДоляУстКап.Fill(list[0], ref errMes);
                            }
                        }
                        List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrZalogDolya> pledges = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrZalogDolya>();
                        pledges.AddRange(csrObj.UL[0].UchrZalogDolya.Where(r => r.NumUchr.Value == listD[i].Num.Value && r.IdVidObj.Value == 7 && !r.IsEmptyOrDefault()));
                        if (pledges.Count() > 0)
                        {
                            СвПИФ[i].СвЗалог = new СвЗалогТип[pledges.Count()];
                            for (int j = 0; j < pledges.Count(); j++)
                            {
                                СвПИФ[i].СвЗалог[j] = new СвЗалогТип();
                                СвПИФ[i].СвЗалог[j].Fill(pledges[j], ref errMes);
                            }
                        }
                    }
                }
            }
            if (csrObj.UL[0].Dolgn.Count > 0)
            {
                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn> listДукологН = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn>();
                listДукологН.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 103));
                if (listДукологН.Count() > 0)
                {
                    СвФЛБезДов = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвФЛБезДов[listДукологН.Count];
                    for (int i = 0; i < listДукологН.Count(); i++)
                    {
                        СвФЛБезДов[i] = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвФЛБезДов();
                        СвФЛБезДов[i].Fill(listДукологН[i], ref errMes);
                    }
                }
                // Список уполномоченных лиц
                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn> listProxy = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn>();
                listProxy.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 101));
                if (listProxy.Count() > 0)
                {
                    СвУпрОрг = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвУпрОрг();
                    СвУпрОрг.Fill(listProxy[0], ref errMes, true);
                }
                else
                {
                    listProxy.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 102));
                    if (listProxy.Count() > 0)
                    {
                        СвУпрОрг = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвУпрОрг();
                        СвУпрОрг.Fill(listProxy[0], ref errMes, false);
                    }
                }
                // Список обязательных единственных исполнительных органов(по ФЗ?)
                List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn> listСвУпр = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolgn>();
                listСвУпр.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 113));
                if (listСвУпр.Count() > 0)
                {
                    СвУпр = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвУпр();
                    СвУпр.Fill(listСвУпр[0], ref errMes);
                }
            }
            // Доля собственного капитала
            if (csrObj.UL[0].CapitalSelf.Count == 1)
            {
                if (!csrObj.UL[0].CapitalSelf[0].IsEmptyOrDefault() && Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ChCap.ChSelfCapital(csrObj.UL[0].CapitalSelf[0]))
                {
                    ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                    ДоляУстКап.Fill(csrObj.UL[0].CapitalSelf[0], ref errMes);
                }
            }
            else if (csrObj.UL[0].CapitalSelf.Count == 2)
            {
                if (!csrObj.UL[0].CapitalSelf[1].IsEmptyOrDefault() && Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ChCap.ChSelfCapital(csrObj.UL[0].CapitalSelf[1]))
                {
                    ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                    ДоляУстКап.Fill(csrObj.UL[0].CapitalSelf[1], ref errMes);
                }
            }
        }
    }
}
