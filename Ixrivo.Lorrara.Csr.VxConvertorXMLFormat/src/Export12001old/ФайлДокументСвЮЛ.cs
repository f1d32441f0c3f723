namespace Export12001old {
    using System.Xml.Serialization;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
    using System.Collections.Generic;
    using System.Linq;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛ {
        
        private АдрРФТипР адрМНЮЛField;
        
        private ФайлДокументСвЮЛФормРеорг формРеоргField;
        
        private СвУстКапТип свУстКапField;
        
        private ФайлДокументСвЮЛДержРстрАО держРстрАОField;
        
        private ФайлДокументСвЮЛСвРеоргЮЛ[] свРеоргЮЛField;
        
        private ФайлДокументСвЮЛУчрЮЛРос[] учрЮЛРосField;
        
        private ФайлДокументСвЮЛУчрЮЛИн[] учрЮЛИнField;
        
        private ФайлДокументСвЮЛУчрФЛ[] учрФЛField;
        
        private ФайлДокументСвЮЛУчрРФСубМО[] учрРФСубМОField;
        
        private ФайлДокументСвЮЛСвПИФ[] свПИФField;
        
        private ФайлДокументСвЮЛСвФЛБезДов[] свФЛБезДовField;
        
        private ФайлДокументСвЮЛСвУпрОрг свУпрОргField;
        
        private ФайлДокументСвЮЛСвУпр свУпрField;
        
        private СвОКВЭДТип кодОКВЭДField;
        
        private ФайлДокументСвЮЛСвФилПред[] свФилПредField;
        
        private string наимЮЛПолнField;
        
        private string наимЮЛСокрField;

        /// <remarks/>
        public АдрРФТипР АдрМНЮЛ {
            get {
                return this.адрМНЮЛField;
            }
            set {
                this.адрМНЮЛField = value;
            }
        }
        
        /// <remarks/>
        public ФайлДокументСвЮЛФормРеорг ФормРеорг {
            get {
                return this.формРеоргField;
            }
            set {
                this.формРеоргField = value;
            }
        }
        
        /// <remarks/>
        public СвУстКапТип СвУстКап {
            get {
                return this.свУстКапField;
            }
            set {
                this.свУстКапField = value;
            }
        }
        
        /// <remarks/>
        public ФайлДокументСвЮЛДержРстрАО ДержРстрАО {
            get {
                return this.держРстрАОField;
            }
            set {
                this.держРстрАОField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвРеоргЮЛ")]
        public ФайлДокументСвЮЛСвРеоргЮЛ[] СвРеоргЮЛ {
            get {
                return this.свРеоргЮЛField;
            }
            set {
                this.свРеоргЮЛField = value;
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
        public ФайлДокументСвЮЛСвФЛБезДов[] СвФЛБезДов {
            get {
                return this.свФЛБезДовField;
            }
            set {
                this.свФЛБезДовField = value;
            }
        }
        
        /// <remarks/>
        public ФайлДокументСвЮЛСвУпрОрг СвУпрОрг {
            get {
                return this.свУпрОргField;
            }
            set {
                this.свУпрОргField = value;
            }
        }
        
        /// <remarks/>
        public ФайлДокументСвЮЛСвУпр СвУпр {
            get {
                return this.свУпрField;
            }
            set {
                this.свУпрField = value;
            }
        }
        
        /// <remarks/>
        public СвОКВЭДТип КодОКВЭД {
            get {
                return this.кодОКВЭДField;
            }
            set {
                this.кодОКВЭДField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвФилПред")]
        public ФайлДокументСвЮЛСвФилПред[] СвФилПред {
            get {
                return this.свФилПредField;
            }
            set {
                this.свФилПредField = value;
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

        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            //Наименование ЮЛ
            if (csrObj.UL[0].NameUL.Count > 0)
            {
                if (!csrObj.UL[0].NameUL[0].NameP.IsEmpty())
                    НаимЮЛПолн = csrObj.UL[0].NameUL[0].NameP.Value;
                else
                    errMes += "Не введено полное наименование ЮЛ" + Environment.NewLine;
                if (!csrObj.UL[0].NameUL[0].NameC.IsEmpty())
                    НаимЮЛСокр = csrObj.UL[0].NameUL[0].NameC.Value;
            }
            //Адрес
            АдрМНЮЛ = new АдрРФТипР();
            АдрМНЮЛ.Fill(ref csrObj.UL[0].Adr[0].Adr, ref errMes);
            //Форма реорганизации
            ФормРеорг = new ФайлДокументСвЮЛФормРеорг();
            switch (csrObj.IdVidReg.Value)
            {
                case 100002:
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item1;
                    break;
                case 100003:
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item2;
                    break;
                case 100004:
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item3;
                    break;
                case 100005:
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item4;
                    break;
                case 113051:
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item6;
                    break;
                case 113061:
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item7;
                    break;
                case 113071:
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item8;
                    break;
                case 113081:
                    ФормРеорг.КодФормРеорг = ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item9;
                    break;
                default:
                    errMes += "Не указана форма реорганизации" + Environment.NewLine;
                    break;
            }
            if (csrObj.UL[0].Status.Any() && !csrObj.UL[0].Status[0].DtPubl12003_1.IsEmpty())
            {
                ФормРеорг.ПублРешРеорг = new ФайлДокументСвЮЛФормРеоргПублРешРеорг();
                ФормРеорг.ПублРешРеорг.Публик1 = csrObj.UL[0].Status[0].DtPubl12003_1.AsString;
                if (!csrObj.UL[0].Status[0].DtPubl12003_2.IsEmpty())
                    ФормРеорг.ПублРешРеорг.Публик2 = csrObj.UL[0].Status[0].DtPubl12003_2.AsString;
            }
            //Размер уставного капитала
            if (csrObj.UL[0].Capital.Count > 0 && !csrObj.UL[0].Capital[0].IsEmptyOrDefault())
            {
                СвУстКап = new СвУстКапТип();
                СвУстКап.Fill(csrObj.UL[0].Capital[0], ref errMes);
            }
            //Держатель реестра акционеров
            if (csrObj.UL[0].RDA.Count() > 0 && !csrObj.UL[0].RDA[0].IdVidObj.IsEmpty())
            {
                ДержРстрАО = new ФайлДокументСвЮЛДержРстрАО();
                ДержРстрАО.Fill(csrObj.UL[0].RDA[0], ref errMes);
            }
            //Реорганизуемые ЮЛ
            int reorgCount = csrObj.UL[0].Preem.Count();
            if (reorgCount > 0)
            {
                СвРеоргЮЛ = new ФайлДокументСвЮЛСвРеоргЮЛ[reorgCount];
                for (int i = 0; i < reorgCount; i++)
                {
                    СвРеоргЮЛ[i] = new ФайлДокументСвЮЛСвРеоргЮЛ();
                    if (ФормРеорг.КодФормРеорг == ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item6 ||
                        ФормРеорг.КодФормРеорг == ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item7 ||
                        ФормРеорг.КодФормРеорг == ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item8 ||
                        ФормРеорг.КодФормРеорг == ФайлДокументСвЮЛФормРеоргКодФормРеорг.Item9
                        )
                    {
                        switch (csrObj.UL[0].Preem[i].IdVidObj.Value)
                        {
                            case 100107:
                            case 100368:
                                СвРеоргЮЛ[i].РеоргФормЮЛSpecified = true;
                                СвРеоргЮЛ[i].РеоргФормЮЛ = ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ.Item3;
                                break;
                            case 100268:
                                СвРеоргЮЛ[i].РеоргФормЮЛSpecified = true;
                                СвРеоргЮЛ[i].РеоргФормЮЛ = ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ.Item2;
                                break;
                            case 100068:
                            case 100108:
                            case 100312:
                                СвРеоргЮЛ[i].РеоргФормЮЛSpecified = true;
                                СвРеоргЮЛ[i].РеоргФормЮЛ = ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ.Item4;
                                break;
                            case 100046:
                            case 100207:
                            case 100208:
                                СвРеоргЮЛ[i].РеоргФормЮЛSpecified = true;
                                СвРеоргЮЛ[i].РеоргФормЮЛ = ФайлДокументСвЮЛСвРеоргЮЛРеоргФормЮЛ.Item5;
                                break;
                            default:
                                break;
                        }
                    }
                    if (!csrObj.UL[0].Preem[i].NamePreemAO.IsEmpty())
                        СвРеоргЮЛ[i].НаимЮЛПолнРазд = csrObj.UL[0].Preem[i].NamePreemAO.Value;
                    if (csrObj.UL[0].Preem[i].RULObj.Count() > 0 && !csrObj.UL[0].Preem[i].RULObj[0].RUL.IsEmptyOrDefault())
                    {
                        СвРеоргЮЛ[i].СвЮЛ = new СвЮЛТип();
                        СвРеоргЮЛ[i].СвЮЛ.Fill(ref csrObj.UL[0].Preem[i].RULObj[0].RUL, ref errMes);
                    }
                    else
                        errMes += "Нет данных о реорганизуемом ЮЛ" + Environment.NewLine;
                    if (!csrObj.UL[0].Preem[i].Grn12003.IsEmpty() && !csrObj.UL[0].Preem[i].DtGrn12003.IsEmpty())
                    {
                        СвРеоргЮЛ[i].СвЗапНачРеорг = new СвЗапЕГРЮЛ();
                        СвРеоргЮЛ[i].СвЗапНачРеорг.ГРН = csrObj.UL[0].Preem[i].Grn12003.Value;
                        СвРеоргЮЛ[i].СвЗапНачРеорг.ДатаВнЗап = csrObj.UL[0].Preem[i].DtGrn12003.AsString;
                    }
                }
            }
            //Учредители
            if (csrObj.UL[0].Uchr.Count > 0)
            {
                var tmp = new {
                    listA = new List<RecordUchr>(),
                    listБ = new List<RecordUchr>(),
                    listB = new List<RecordUchr>()};
                tmp.listA.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 1));
                if (tmp.listA.Count() > 0)
                {
                    УчрЮЛРос = new ФайлДокументСвЮЛУчрЮЛРос[tmp.listA.Count()];
                    for (int i = 0; i < tmp.listA.Count(); i++)
                    {
                        if (tmp.listA[i].RULObj.Count() > 0)
                        {
                            УчрЮЛРос[i] = new ФайлДокументСвЮЛУчрЮЛРос();
                            УчрЮЛРос[i].СвЮЛ = new СвЮЛТип();
                            УчрЮЛРос[i].СвЮЛ.Fill(ref tmp.listA[i].RULObj[0].RUL, ref errMes);
                            var listDolya = new List<RecordUchrDolya>();
                            listDolya.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == tmp.listA[i].Num.Value && r.IdVidObj.Value == 1));
                            if (listDolya.Count() > 0 && !listDolya[0].IsEmptyOrDefault())
                            {
                                УчрЮЛРос[i].ДоляУстКап = new ДоляУстКапТип();
                                УчрЮЛРос[i].ДоляУстКап.Fill(listDolya[0], ref errMes);
                            }
                        }
                    }
                }
                tmp.listБ.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 2));
                if (tmp.listБ.Count() > 0)
                {
                    УчрЮЛИн = new ФайлДокументСвЮЛУчрЮЛИн[tmp.listБ.Count()];
                    for (int i = 0; i < tmp.listБ.Count(); i++)
                    {
                        if (tmp.listБ[i].IULObj.Count() > 0)
                        {
                            УчрЮЛИн[i] = new ФайлДокументСвЮЛУчрЮЛИн();
                            УчрЮЛИн[i].НаимЮЛПолн = tmp.listБ[i].IULObj[0].IUL.NameP.Value;
                            if (tmp.listБ[i].IULObj[0].IUL.INN.Value != "")
                                УчрЮЛИн[i].ИННЮЛ = tmp.listБ[i].IULObj[0].IUL.INN.Value;
                            УчрЮЛИн[i].СвРегИн = new СвРегИнТип();
                            УчрЮЛИн[i].СвРегИн.Fill(ref tmp.listБ[i].IULObj[0].IUL, ref errMes);
                            var listDolya = new List<RecordUchrDolya>();
                            listDolya.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == tmp.listБ[i].Num.Value && r.IdVidObj.Value == 2));
                            if (listDolya.Count() > 0 && !listDolya[0].IsEmptyOrDefault())
                            {
                                УчрЮЛИн[i].ДоляУстКап = new ДоляУстКапТип();
                                УчрЮЛИн[i].ДоляУстКап.Fill(listDolya[0], ref errMes);
                            }
                        }
                    }
                }
                tmp.listB.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 3));
                if (tmp.listB.Count() > 0)
                {
                    УчрФЛ = new ФайлДокументСвЮЛУчрФЛ[tmp.listB.Count()];
                    for (int i = 0; i < tmp.listB.Count(); i++)
                    {
                        if (tmp.listB[i].FLObj.Count() > 0)
                        {
                            УчрФЛ[i] = new ФайлДокументСвЮЛУчрФЛ();
                            if (tmp.listB[i].FLObj[0].FL.OGRNIP.IsEmpty() == false)
                            {
                                УчрФЛ[i].ОГРНИП = tmp.listB[i].FLObj[0].FL.OGRNIP.Value;
                            }
                            УчрФЛ[i].СвФЛ = new СвФЛТип();
                            if (tmp.listB[i].FLObj[0].AdrObj.Count() > 0)
                            {
                                if (!tmp.listB[i].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                                {
                                    УчрФЛ[i].СвФЛ.Fill(ref tmp.listB[i].FLObj[0].FL, ref errMes, tmp.listB[i].FLObj[0].AdrObj[0]);
                                }
                                else
                                {
                                    errMes += "Ошибка выгрузки - отсутствует адрес ФЛ учредителя." + Environment.NewLine;
                                }
                            }
                            else
                            {
                                errMes += "Ошибка выгрузки - отсутствует адрес ФЛ учредителя." + Environment.NewLine;
                            }
                        }
                        var listDolya = new List<RecordUchrDolya>();
                        listDolya.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == tmp.listB[i].Num.Value && r.IdVidObj.Value == 3));
                        if (УчрФЛ[i] != null && listDolya.Count() > 0 && !listDolya[0].IsEmptyOrDefault())
                        {
                            УчрФЛ[i].ДоляУстКап = new ДоляУстКапТип();
                            УчрФЛ[i].ДоляУстКап.Fill(listDolya[0], ref errMes);
                        }
                    }
                }
            }

            //Учредители – публично-правовые образования 
            if (csrObj.UL[0].UchrRF.Count > 0)
            {
                var tmp = new
                {
                    listG = new List<RecordUchrRF>(),
                    listD = new List<RecordUchrRF>()
                };
                tmp.listG.AddRange(csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value != 7));
                if (tmp.listG.Count() > 0)
                {
                    УчрРФСубМО = new ФайлДокументСвЮЛУчрРФСубМО[tmp.listG.Count()];
                    for (int i = 0; i < tmp.listG.Count(); i++)
                    {
                        УчрРФСубМО[i] = new ФайлДокументСвЮЛУчрРФСубМО();
                        switch (tmp.listG[i].IdVidObj.Value)
                        {
                            case 4:
                                УчрРФСубМО[i].КодВидУчр = ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item1;
                                break;
                            case 5:
                                УчрРФСубМО[i].КодВидУчр = ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item2;
                                УчрРФСубМО[i].КодРегион = tmp.listG[i].SobstvRegion.Value;
                                break;
                            case 6:
                                УчрРФСубМО[i].КодВидУчр = ФайлДокументСвЮЛУчрРФСубМОКодВидУчр.Item3;
                                УчрРФСубМО[i].КодРегион = tmp.listG[i].SobstvRegion.Value;
                                if (tmp.listG[i].SobstvName.Value.Trim() != "")
                                    УчрРФСубМО[i].НаимМО = tmp.listG[i].SobstvName.Value;
                                else
                                    errMes += "Не указано наименование муниципального образования." + Environment.NewLine;
                                break;
                            default:
                                errMes += "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + Environment.NewLine;
                                break;
                        }
                        var listDolya = new List<RecordUchrDolya>();
                        listDolya.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == tmp.listG[i].Num.Value && r.IdVidObj.Value == tmp.listG[i].IdVidObj.Value));
                        if (listDolya.Count() > 0 && !listDolya[0].IsEmptyOrDefault())
                        {
                            УчрРФСубМО[i].ДоляУстКап = new ДоляУстКапТип();
                            УчрРФСубМО[i].ДоляУстКап.Fill(listDolya[0], ref errMes);
                        }
                        var listDrzv = new List<RecordUchr>();
                        listDrzv.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 21 && r.NUchrRF.Value == tmp.listG[i].Num.Value));
                        int drzvCount = listDrzv.Count();
                        if (drzvCount > 0)
                        {
                            УчрРФСубМО[i].СвОргОсущПр = new СвЮЛНТип[drzvCount];
                            for (int j = 0; j < drzvCount; j++)
                            {
                                if (listDrzv[j].RULObj.Count() > 0 && !listDrzv[j].RULObj[0].IsEmptyOrDefault())
                                {
                                    УчрРФСубМО[i].СвОргОсущПр[j] = new СвЮЛНТип();
                                    УчрРФСубМО[i].СвОргОсущПр[j].Fill(ref listDrzv[j].RULObj[0].RUL, ref errMes);
                                }
                            }
                        }
                        var listLic = new List<RecordUchr>();
                        listLic.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 23 && r.NUchrRF.Value == tmp.listG[i].Num.Value));
                        int licCount = listLic.Count();
                        if (licCount > 0)
                        {
                            УчрРФСубМО[i].СвФЛОсущПр = new СвФЛТип[licCount];
                            for (int j = 0; j < licCount; j++)
                            {
                                if (listLic[j].FLObj.Count() > 0 && !listLic[j].FLObj[0].IsEmptyOrDefault())
                                {
                                    УчрРФСубМО[i].СвФЛОсущПр[j] = new СвФЛТип();
                                    if (listLic[j].FLObj[0].AdrObj.Count() > 0 && !listLic[j].FLObj[0].AdrObj[0].IsEmptyOrDefault())
                                    {
                                        УчрРФСубМО[i].СвФЛОсущПр[j].Fill(ref listLic[j].FLObj[0].FL, ref errMes, listLic[j].FLObj[0].AdrObj[0]);
                                    }
                                    else
                                    {
                                        errMes += "Ошибка выгрузки - отсутствует адрес ФЛ залогодержателя." + Environment.NewLine;
                                    }
                                }
                            }
                        }
                    }
                }
                tmp.listD.AddRange(csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value == 7));
                if (tmp.listD.Count() > 0)
                {
                    СвПИФ = new ФайлДокументСвЮЛСвПИФ[tmp.listD.Count()];
                    for (int i = 0; i < tmp.listD.Count(); i++)
                    {
                        СвПИФ[i] = new ФайлДокументСвЮЛСвПИФ();
                        СвПИФ[i].НаимПИФ = tmp.listD[i].SobstvName.Value;
                        if (tmp.listD[i].Uchr.Count() > 0)
                        {
                            if (tmp.listD[i].Uchr[0].RULObj.Count() > 0 && !tmp.listD[i].Uchr[0].RULObj[0].RUL.IsEmptyOrDefault())
                            {
                                СвПИФ[i].СвУпрКомп = new СвЮЛТип();
                                СвПИФ[i].СвУпрКомп.Fill(ref tmp.listD[i].Uchr[0].RULObj[0].RUL, ref errMes);
                            }
                            var listDolya = new List<RecordUchrDolya>();
                            listDolya.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == tmp.listD[i].Num.Value && r.IdVidObj.Value == 7));
                            if (listDolya.Count() > 0 && !listDolya[0].IsEmptyOrDefault())
                            {
                                СвПИФ[i].ДоляУстКап = new ДоляУстКапТип();
                                СвПИФ[i].ДоляУстКап.Fill(listDolya[0], ref errMes);
                            }
                        }
                    }
                }
            }
            //Сведения о должностных лицах и управляющей организации
            if (csrObj.UL[0].Dolgn.Count > 0)
            {
                //Сведения о физических лицах без доверенности
                var listDolgnA = new List<RecordDolgn>();
                listDolgnA.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 103));
                if (listDolgnA.Count() > 0)
                {
                    СвФЛБезДов = new ФайлДокументСвЮЛСвФЛБезДов[listDolgnA.Count()];
                    for (int i = 0; i < listDolgnA.Count(); i++)
                    {
                        СвФЛБезДов[i] = new ФайлДокументСвЮЛСвФЛБезДов();
                        СвФЛБезДов[i].Fill(listDolgnA[i], ref errMes);
                    }
                }
                //Сведения об управляющей компании (вид 1)
                var listDolgnОК = new List<RecordDolgn>();
                listDolgnОК.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 101));
                if (listDolgnОК.Count() > 0)
                {
                    СвУпрОрг = new ФайлДокументСвЮЛСвУпрОрг();
                    СвУпрОрг.Fill(listDolgnОК[0], ref errMes, true);
                }
                else
                {
                    //Сведения об управляющей компании (вид 2)
                    listDolgnОК.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 102));
                    if (listDolgnОК.Count() > 0)
                    {
                        СвУпрОрг = new ФайлДокументСвЮЛСвУпрОрг();
                        СвУпрОрг.Fill(listDolgnОК[0], ref errMes, false);
                    }
                }
                //Сведения об управляющем
                var listDolgnДР = new List<RecordDolgn>();
                listDolgnДР.AddRange(csrObj.UL[0].Dolgn.Where(r => r.IdVidObj.Value == 113));
                if (listDolgnДР.Count() > 0)
                {
                    СвУпр = new ФайлДокументСвЮЛСвУпр();
                    СвУпр.Fill(listDolgnДР[0], ref errMes);
                }
            }
            //Код ОКВЭД
            КодОКВЭД = new СвОКВЭДТип();
            КодОКВЭД.Fill(csrObj, ref errMes, 2);
            //Сведения о филиалах и представительствах
            if (csrObj.UL[0].Fil.Count > 0)
            {
                СвФилПред = new ФайлДокументСвЮЛСвФилПред[csrObj.UL[0].Fil.Count];
                for (int i = 0; i < csrObj.UL[0].Fil.Count(); i++)
                {
                    СвФилПред[i] = new ФайлДокументСвЮЛСвФилПред();
                    switch (csrObj.UL[0].Fil[i].IdVidObj.Value)
                    {
                        case 100080:
                            СвФилПред[i].ПрФилПред = ФайлДокументСвЮЛСвФилПредПрФилПред.Item1;
                            break;
                        case 100081:
                            СвФилПред[i].ПрФилПред = ФайлДокументСвЮЛСвФилПредПрФилПред.Item2;
                            break;
                        default:
                            errMes += "Не указан тип филиала/представительства" + Environment.NewLine;
                            break;
                    }
                    if (!(csrObj.UL[0].Fil[i].NameP.IsEmpty() == true))
                    {
                        СвФилПред[i].НаимФилПред = csrObj.UL[0].Fil[i].NameP.Value;
                    }
                    if (csrObj.UL[0].Fil[i].AdrObj.Count() > 0)
                    {
                        if (csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsDefault() || csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsEmpty())
                        {
                            var filAdr = new АдрРФТипР();
                            filAdr.Fill(ref csrObj.UL[0].Fil[i].AdrObj[0].Adr, ref errMes);
                            СвФилПред[i].Item = filAdr;
                        }
                        else
                        {
                            var filAdr = new АдрИнТип();
                            filAdr.Fill(csrObj.UL[0].Fil[i].AdrObj[0], ref errMes);
                            СвФилПред[i].Item = filAdr;
                        }
                    }
                }
            }
        }
    }
}
