using System;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R; using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
using System.Collections.Generic;
using System.Linq;
using CommonTaxServices.Classifiers; using CommonTaxServices.Classifiers.Contract;
using Ixrivo.Lorrara.Csr.CsrObjects;
namespace Export13014_502
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВн
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФИОПрТип ФИО;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public СведРождТип СвРожд;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ГражданТип СвГражд;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public УдЛичнФЛТип УдЛичнФЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВнПол Пол;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПолSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП;

        public void Fill(RecordFL fl, ref string err)
        {
            
            if (ChFL.ChINN(fl))
            {
                ИННФЛ = fl.INN.ToString();
            }

            if (ChFL.ChPol(fl))
            {
                ПолSpecified = true;
                Пол = fl.IdSex.Value == 1
                    ? ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВнПол.Item1
                    : ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВнПол.Item2;
            }

            if (!fl.OGRNIP.IsEmpty())
            {
                ОГРНИП = fl.OGRNIP.Value;
            }

            if (ChFL.ChFIO(fl))
            {
                ФИО = new ФИОПрТип();
                ФИО.Fill(ref fl, ref err, true);
               
            }

            if (ChFL.ChMR(fl))
            {
                СвРожд = new СведРождТип();
                СвРожд.Fill(ref fl, ref err);
                
            }

            if (ChFL.ChGrazh(fl))
            {
                СвГражд = new ГражданТип();
                СвГражд.Fill(ref fl, ref err);
                
            }


            if (ChFL.ChDUL(fl))
            {
                УдЛичнФЛ = new УдЛичнФЛТип();
                УдЛичнФЛ.Fill(ref fl, ref err);
               
            }

        }
			
			


    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвЮЛУчУчрФЛУчУчрФЛСод
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФИОПрТип ФИО;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;

        public void Fill(ref RecordFLBef flb, ref string err)
        {

            if (!flb.INN.IsEmpty())
            {
                ИННФЛ = flb.INN.Value;
            }
			
			    ФИО = new ФИОПрТип();
                ФИО.Fill(ref flb, ref err);
        }

			
			


    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвЮЛДогИнвТовСвИнПрДогВн
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнИнПрДогИнвТов ИнПрДогИнвТов;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвУпТовЮЛ", typeof(Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип), Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute("СвУпТовЮЛИн", typeof(ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнСвУпТовЮЛИн), Order = 1)]
        public object Item;

        public void Fill(RecordUchrRF ul, ref string err)
        {
            int i;
            bool Find;
            List<RecordUchr> tUchr = new List<RecordUchr>();

            if (!ul.NameDogovor.IsEmpty() || !ul.SobstvName.IsEmpty() ||
                !ul.DateDogovor.IsEmpty() || !ul.Notary.IsEmptyOrDefault())
            {
                ИнПрДогИнвТов = new ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнИнПрДогИнвТов();

                if (!ul.NameDogovor.IsEmpty())
                {
                    ИнПрДогИнвТов.НаимДог = ul.NameDogovor.Value;
                }
                else
                {
                    err = err + "Не указано наименование договора инвестирования" + Environment.NewLine;
                }

                if (!ul.SobstvName.IsEmpty())
                {
                    ИнПрДогИнвТов.РегНомерДог = ul.SobstvName.Value;
                }
                else
                {
                    err = err + "Не указан регистрационный номер договора инвестирования" + Environment.NewLine;
                }

                if (!ul.DateDogovor.IsEmpty())
                {
                    ИнПрДогИнвТов.ДатаДог = ul.DateDogovor.ToString();
                }
                else
                {
                    err = err + "Не указана дата договора инвестирования" + Environment.NewLine;
                }

                if (!ul.Notary.IsEmpty())
                {
                    ИнПрДогИнвТов.СвНотариус = new ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнИнПрДогИнвТовСвНотариус();
                    ИнПрДогИнвТов.СвНотариус.ФИОНотариус = new ФИОТип();
                    ИнПрДогИнвТов.СвНотариус.ФИОНотариус.Fill(ref ul.Notary, ref err);
                }
                else
                {
                    err = err + "Нет данных о Нотариальном заверении договора инвестирования" + Environment.NewLine;
                }

            }


            Find = false;
            tUchr.AddRange(ul.Uchr.Where(r => r.IdVidObj.Value == 12));
            i = tUchr.Count() > 0 ? tUchr[0].RULObj.Count() : 0;
            if (i > 0)
            {
                if (tUchr[0].RULObj[0].RUL.IsEmptyOrDefault() == false)
                {
                    СвЮЛТип CompTmp = new СвЮЛТип();
                    CompTmp.Fill(ref tUchr[0].RULObj[0].RUL, ref err);
                    Item = CompTmp;
                    Find = true;
                }
            }

            if (Find == false)
            {
                tUchr = new List<RecordUchr>();
                tUchr.AddRange(ul.Uchr.Where(r => r.IdVidObj.Value == 13));

                i = tUchr.Count() > 0 ? tUchr[0].IULObj.Count() : 0;

                if (i > 0)
                {
                    if (tUchr[0].IULObj[0].IUL.IsEmptyOrDefault() == false)
                    {
                        var locIp = new ФайлДокументСвЮЛДогИнвТовСвИнПрДогВнСвУпТовЮЛИн();
                        if (!tUchr[0].IULObj[0].IUL.INN.IsEmpty())
                        {
                            locIp.ИННЮЛ = tUchr[0].IULObj[0].IUL.INN.Value;
                        }
                        else
                        {
                            err = err + "Не указан ИНН наименование договора инвестирования" + Environment.NewLine;
                        }

                        if (!tUchr[0].IULObj[0].IUL.NZA.IsEmpty())
                        {
                            locIp.НомерРАФП = tUchr[0].IULObj[0].IUL.NZA.Value;
                        }
                        else
                        {
                            err = err + "Не указан номер РАФП" + Environment.NewLine;
                        }
               

                        Item = locIp;

                    }
                    else
                    {
                        err = err + "Нет данных об уполномоченном товарище" + Environment.NewLine;
                    }
                }
                else
                {
                    err = err + "Нет данных об уполномоченном товарище" + Environment.NewLine;
                }
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвЮЛДогИнвТовСвИнПрДогСод
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string РегНомерДог;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДог;

        public void Fill(RecordUchrRF ul, ref string err)
        {
            if (!ul.SobstvNameBef.IsEmpty())
            {
                РегНомерДог = ul.SobstvNameBef.Value;
            }
            else
            {
                err = err + "Не указан Регистрационный номер договора в реестре нотариальных действий" + Environment.NewLine;
            }
            if (!ul.DateDogovorBef.IsEmpty())
            {
                ДатаДог = ul.DateDogovorBef.ToString();
            }
            else
            {
                err = err + "Не указана Дата нотариального удостоверения договора " + Environment.NewLine;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвЮЛСвПИФСвПИФВн
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public СвЮЛТип СвУпрКомп;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимПИФ;
        public void Fill(RecordUchrRF ul, ref string err)
        {
            if (!ul.SobstvName.IsEmpty())
            {
                НаимПИФ = ul.SobstvName.Value;
            }
            if (ul.Uchr.Count() > 0)
            {
                if (ul.Uchr.First().RULObj.Count() > 0)
                {
                    if (ul.Uchr.First().RULObj.First().RUL.IsEmptyOrDefault() == false)
                    {
                        СвУпрКомп = new СвЮЛТип();
                        СвУпрКомп.Fill(ref ul.Uchr.First().RULObj.First().RUL, ref err);
                    }
                }
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвЮЛСвПИФСвПИФСод
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public СвЮЛТип СвУпрКомп;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимПИФ;

        public void Fill(RecordUchrRF ul, ref string err)
        {

            if (!ul.SobstvNameBef.IsEmpty())
            {
                НаимПИФ = ul.SobstvNameBef.Value;
            }
            else
            {
                err = err + "Не указано наименование ПИФ" + Environment.NewLine;
            }

            if (ul.Uchr.Count() > 0)
            {
                СвУпрКомп = new СвЮЛТип();
                СвУпрКомп.Fill(ref ul.Uchr[0].RULBef, ref err);
            }
            else
            {
                err = err + "Нет данных упр. ПИФ" + Environment.NewLine;
            }

        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВн
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФИОПрТип ФИО;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public СведРождТип СвРожд;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ГражданТип СвГражд;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public УдЛичнФЛТип УдЛичнФЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВнПол Пол;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПолSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Должн;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП;
        public void Fill(ref RecordFL fl, ref string err)
        {
            if (ChFL.ChINN(fl))
                ИННФЛ = fl.INN.Value;

            if (ChFL.ChOGRNIP(fl))
                ОГРНИП = fl.OGRNIP.Value;

            if (ChFL.ChPol(fl))
            {
                ПолSpecified = true;
                Пол = fl.IdSex.Value == 1
                   ? ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВнПол.Item1
                   : ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВнПол.Item2;
            }

            if (ChFL.ChFIO(fl))
            {
                ФИО = new ФИОПрТип();
                ФИО.Fill(ref fl, ref err,true);
            }
            if (ChFL.ChMR(fl))
            {
                СвРожд = new СведРождТип();
                СвРожд.Fill(ref fl, ref err);
            }
            if (ChFL.ChGrazh(fl))
            {
                СвГражд = new ГражданТип();
                СвГражд.Fill(ref fl, ref err);
            }
            if (ChFL.ChDUL(fl))
            {
                УдЛичнФЛ = new УдЛичнФЛТип();
                УдЛичнФЛ.Fill(ref fl, ref err);
            }
        }
    }

    #region

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвЮЛУчУчрФЛСвДовУправ
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвДовУпр", Order = 0)]
        public ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпр[] СвДовУпр;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв ПричВнСв;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаОткНас;

        public void Fill(RecordUchrUpr upr, ref string errMes)
        {
            int len,i;
            ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв.Item1;
            switch (upr.IdStatus.Value)
            {
                case 1: ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв.Item1;
                    break;
                case 2: ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв.Item3;
                    break;
                case 3: ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв.Item2;
                    break;
                default:
                    errMes = errMes + "Не выбрана причина изменений данных об управлении доли" + Environment.NewLine;
                    return;
            }

            if (!upr.DtStartUpr.IsEmpty())
                ДатаОткНас = upr.DtStartUpr.AsString;

            len = upr.Derjatel.Count();
            if (len > 0)
            {
                СвДовУпр = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпр[len];

                for (i = 0; i < len; i++)
                {
                    СвДовУпр[i] = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпр();
                    СвДовУпр[i].Fill(upr.Derjatel[i], ref errMes);
                }
            }

        }

    }

    #endregion
}
