namespace Export13014 {
using System.Xml.Serialization;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
using System.Collections.Generic;
using System;
using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using Common_11 = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class ФайлДокументСвЮЛ {

    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public Common_11.СвЮЛТип СвЮЛ;

    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public ФайлДокументСвЮЛПрПредЗаяв ПрПредЗаяв;

    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public ФайлДокументСвЮЛИзмПолБезДов ИзмПолБезДов;

    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public ФайлДокументСвЮЛСвУстКап СвУстКап;

    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public ФайлДокументСвЮЛДержРстрАО ДержРстрАО;

    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public ФайлДокументСвЮЛИзмМНЮЛ ИзмМНЮЛ;

    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public ФайлДокументСвЮЛСвКорпДог СвКорпДог;

    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public ФайлДокументСвЮЛАдрЭлПочт АдрЭлПочт;

    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public ФайлДокументСвЮЛДосСв ДосСв;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ДосСвSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order=9)]
    public ФайлДокументСвЮЛДосСвПрав ДосСвПрав;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ДосСвПравSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Order=10)]
    public ФайлДокументСвЮЛСвНаимЮЛ СвНаимЮЛ;

    [System.Xml.Serialization.XmlElementAttribute(Order=11)]
    public ФайлДокументСвЮЛСвАдрМНЮЛ СвАдрМНЮЛ;

    [System.Xml.Serialization.XmlElementAttribute("УчУчрЮЛ", Order = 12)]
    public ФайлДокументСвЮЛУчУчрЮЛ[] УчУчрЮЛ;

    [System.Xml.Serialization.XmlElementAttribute("УчУчрФЛ", Order = 13)]
    public ФайлДокументСвЮЛУчУчрФЛ[] УчУчрФЛ;

    [System.Xml.Serialization.XmlElementAttribute("УчУчрРФСубМО", Order = 14)]
    public ФайлДокументСвЮЛУчУчрРФСубМО[] УчУчрРФСубМО;

    [System.Xml.Serialization.XmlElementAttribute("СвПИФ", Order = 15)]
    public ФайлДокументСвЮЛСвПИФ[] СвПИФ;

    [System.Xml.Serialization.XmlElementAttribute("ДогИнвТов", Order = 16)]
    public ФайлДокументСвЮЛДогИнвТов[] ДогИнвТов;

    [System.Xml.Serialization.XmlElementAttribute(Order=17)]
    public ФайлДокументСвЮЛСвДоляУстКап СвДоляУстКап;

    [System.Xml.Serialization.XmlElementAttribute("СвЛицБезДов", Order = 18)]
    public ФайлДокументСвЮЛСвЛицБезДов[] СвЛицБезДов;

    [System.Xml.Serialization.XmlElementAttribute(Order=19)]
    public ФайлДокументСвЮЛКодОКВЭД КодОКВЭД;

    [System.Xml.Serialization.XmlElementAttribute("СвФилПред", Order = 20)]
    public ФайлДокументСвЮЛСвФилПред[] СвФилПред;

    [System.Xml.Serialization.XmlElementAttribute("ОгрДосСвЮЛ", Order = 21)]
    public ФайлДокументСвЮЛОгрДосСвЮЛ[] ОгрДосСвЮЛ;

    public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
    {
        CSRObjectUL csrULObj = ((List<CSRObjectUL>)csrObj.UL)[0];
        СвЮЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
        СвЮЛ.Fill(csrULObj, ref errMes);
        ПрПредЗаяв = new ФайлДокументСвЮЛПрПредЗаяв();
        switch (csrObj.IdVidReg.Value)
        {
            case 121011:
            case 121041:
                ПрПредЗаяв.ВидПрич = ФайлДокументСвЮЛПрПредЗаявВидПрич.Item1;
                if (csrObj.VidCharter.Value != 0)
                {
                    ПрПредЗаяв.ВидИзмУчДокSpecified = true;
                    if (csrObj.VidCharter.Value == 1)
                        ПрПредЗаяв.ВидИзмУчДок = ФайлДокументСвЮЛПрПредЗаявВидИзмУчДок.Item1;
                    else
                        ПрПредЗаяв.ВидИзмУчДок = ФайлДокументСвЮЛПрПредЗаявВидИзмУчДок.Item2;
                }
                break;
            case 122011:
                ПрПредЗаяв.ВидПрич = ФайлДокументСвЮЛПрПредЗаявВидПрич.Item2;
                break;
            case 121071:
                ПрПредЗаяв.ВидПрич = ФайлДокументСвЮЛПрПредЗаявВидПрич.Item3;
                if (csrULObj.Charter.Any() && csrULObj.Charter[0].CharterNum.AsInt > 0)
                {
                    if (csrULObj.Charter[0].CharterNum.AsInt > 0 && csrULObj.Charter[0].CharterNum.AsInt < 37)
                    {
                        ПрПредЗаяв.НомТипУстав = csrULObj.Charter[0].CharterNum.AsString;
                        if (ПрПредЗаяв.НомТипУстав.Length == 1)
                            ПрПредЗаяв.НомТипУстав = "0" + ПрПредЗаяв.НомТипУстав;
                    }
                    else
                    {
                        errMes += "Недопустимый номер типового устава" + Environment.NewLine;
                    }
                }
                break;
            case 122040:
                ПрПредЗаяв.ВидПрич = ФайлДокументСвЮЛПрПредЗаявВидПрич.Item4;
                break;
            default:
                errMes += "Не выбрана причина подачи заявления" + Environment.NewLine;
                break;
        }
        if (csrULObj.CharterDolgnType.Any() && !csrULObj.CharterDolgnType[0].IsEmptyOrDefault())
        {
            ИзмПолБезДов = new ФайлДокументСвЮЛИзмПолБезДов();
            switch (csrULObj.CharterDolgnType[0].IdStatus.Value)
            {
                case 1:
                    ИзмПолБезДов.ВидИзм = ФайлДокументСвЮЛИзмПолБезДовВидИзм.Item1;
                    break;
                case 3:
                    ИзмПолБезДов.ВидИзм = ФайлДокументСвЮЛИзмПолБезДовВидИзм.Item2;
                    break;
                default:
                    errMes += "Недопустимое значение для полномочий выступать от имени ЮЛ" + Environment.NewLine;
                    break;
            }
            if (csrULObj.CharterDolgnType[0].DolgnType.Value != 0)
            {
                switch (csrULObj.CharterDolgnType[0].DolgnType.Value)
                {
                    case 1:
                    case 3:
                        ИзмПолБезДов.ВидДейстЛицSpecified = true;
                        ИзмПолБезДов.ВидДейстЛиц = ФайлДокументСвЮЛИзмПолБезДовВидДейстЛиц.Item1;
                        break;
                    case 2:
                        ИзмПолБезДов.ВидДейстЛицSpecified = true;
                        ИзмПолБезДов.ВидДейстЛиц = ФайлДокументСвЮЛИзмПолБезДовВидДейстЛиц.Item2;
                        break;
                    default:
                        errMes += "Недопустимое значение для полномочий выступать от имени ЮЛ" + Environment.NewLine;
                        break;
                }
            }
        }
        if (csrULObj.Capital.Any() && !csrULObj.Capital[0].IsEmptyOrDefault())
        {
            СвУстКап = new ФайлДокументСвЮЛСвУстКап();
            switch (csrULObj.Capital[0].Idvidizm.Value)
            {
                case 2:
                    СвУстКап.КодВидИзм = ФайлДокументСвЮЛСвУстКапКодВидИзм.Item1;
                    break;
                case 3:
                    СвУстКап.КодВидИзм = ФайлДокументСвЮЛСвУстКапКодВидИзм.Item2;
                    break;
                case 4:
                    СвУстКап.КодВидИзм = ФайлДокументСвЮЛСвУстКапКодВидИзм.Item3;
                    СвУстКап.РазмерРуб = Math.Truncate(csrULObj.Capital[0].Summa.AsFloat).ToString();
                    if ((csrULObj.Capital[0].SummaChisl.Value + csrULObj.Capital[0].SummaZnam.Value) > 0)
                        СвУстКап.РазмерРуб += " " + csrULObj.Capital[0].SummaChisl + "/" + csrULObj.Capital[0].SummaZnam;
                    Decimal coins = csrULObj.Capital[0].Summa.AsFloat % Decimal.One;
                    if (coins != 0)
                    {
                        String sCoin = coins.ToString();
                        if (sCoin.Length > 2)
                            sCoin = sCoin.Substring(2).PadRight(2, '0');
                        СвУстКап.РазмерКоп = sCoin;
                    }
                    break;
                default:
                    errMes += "Не выбран вид изменения уставного капитала" + Environment.NewLine;
                    break;
            }
        }
        if (csrULObj.RDA.Count() > 0 && !csrULObj.RDA[0].IdVidObj.IsEmpty())
        {
            if (csrULObj.RDA[0].RULObj.Count() > 0 && ! csrULObj.RDA[0].RULObj[0].RUL.IsEmpty()) {
                ДержРстрАО = new ФайлДокументСвЮЛДержРстрАО();
                if ( !csrULObj.RDA[0].RULObj[0].RUL.INN.IsEmpty() ) {
                    ДержРстрАО.ИННЮЛ = csrULObj.RDA[0].RULObj[0].RUL.INN.AsString;
                } else {
                    errMes += "Не указан ИНН RDA" + Environment.NewLine;
                }
                if (!csrULObj.RDA[0].RULObj[0].RUL.OGRN.IsEmpty())
                {
                    ДержРстрАО.ОГРН = csrULObj.RDA[0].RULObj[0].RUL.OGRN.AsString;
                }
                else
                {
                    errMes += "Не указан ОГРН RDA" + Environment.NewLine;
                }
                List<RecordClosedSved> l_ClosedSved = new List<RecordClosedSved>();
                l_ClosedSved.AddRange(csrULObj.ClosedSved.Where(r => r.IdVidObj.Value == 202 && r.IdStatus.Value != 0).ToList());
                if ( l_ClosedSved.Count() > 0 ) {
                    if ( ! l_ClosedSved[0].IsEmptyOrDefault() ) {
                        switch ( l_ClosedSved[0].IdStatus.Value ) {
                            case 1:
                                ДержРстрАО.ДосСвSpecified = true;
                                ДержРстрАО.ДосСв = ФайлДокументСвЮЛДержРстрАОДосСв.Item1;
                                break;
                            case 3:
                                ДержРстрАО.ДосСвSpecified = true;
                                ДержРстрАО.ДосСв = ФайлДокументСвЮЛДержРстрАОДосСв.Item2;
                                break;
                            default:
                                errMes += "Не опознано значение ограничения доступа" + Environment.NewLine;
                                break;
                        }
                    }
                }
           }            
        }

        if (csrULObj.AdrMN.Any())
        {
            switch (csrULObj.AdrMN[0].PrzMNCh.Value)
            {
                case 1:
                case 2:
                    ИзмМНЮЛ = new ФайлДокументСвЮЛИзмМНЮЛ();
                    ИзмМНЮЛ.ВидРешИзмМН = ФайлДокументСвЮЛИзмМНЮЛВидРешИзмМН.Item1;
                    break;
                case 3:
                    ИзмМНЮЛ = new ФайлДокументСвЮЛИзмМНЮЛ();
                    ИзмМНЮЛ.ВидРешИзмМН = ФайлДокументСвЮЛИзмМНЮЛВидРешИзмМН.Item2;
                    break;
                default:
                    break;
            }
        }
        if (csrULObj.CharterCorp.Any(r => r.IdStatus.Value != 0))
        {
            СвКорпДог = new ФайлДокументСвЮЛСвКорпДог();
            if (csrULObj.CharterCorp.Any(r => r.IdStatus.Value == 1 && r.IdType.Value == 1))
            {
                СвКорпДог.ПрПравУчХОSpecified = true;
                СвКорпДог.ПрПравУчХО = ФайлДокументСвЮЛСвКорпДогПрПравУчХО.Item1;
            }
            if (csrULObj.CharterCorp.Any(r => r.IdStatus.Value == 3 && r.IdType.Value == 1))
            {
                СвКорпДог.ПрПравУчХОSpecified = true;
                СвКорпДог.ПрПравУчХО = ФайлДокументСвЮЛСвКорпДогПрПравУчХО.Item2;
            }
            if (csrULObj.CharterCorp.Any(r => r.IdStatus.Value == 1 && r.IdType.Value == 2))
            {
                СвКорпДог.ПрОгрОтчДолSpecified = true;
                СвКорпДог.ПрОгрОтчДол = ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол.Item1;
            }
            if (csrULObj.CharterCorp.Any(r => r.IdStatus.Value == 3 && r.IdType.Value == 2))
            {
                СвКорпДог.ПрОгрОтчДолSpecified = true;
                СвКорпДог.ПрОгрОтчДол = ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол.Item2;
            }
        }
        List<RecordContactObj> l_listContactsObj = new List<RecordContactObj>();
        l_listContactsObj.AddRange(csrULObj.ContactObj.Where(r => r.IdVidObj.Value == 703).ToList());
        if ((l_listContactsObj.Count > 0) && !l_listContactsObj[0].IsEmptyOrDefault())
        {
            АдрЭлПочт = new ФайлДокументСвЮЛАдрЭлПочт();
            switch (l_listContactsObj[0].IdStatus.Value)
            {
                case 1:
                    АдрЭлПочт.ВидДейств = ФайлДокументСвЮЛАдрЭлПочтВидДейств.Item1;
                    break;
                case 2:
                    АдрЭлПочт.ВидДейств = ФайлДокументСвЮЛАдрЭлПочтВидДейств.Item2;
                    break;
                default:
                    errMes += "Недопустимое значение для " + Environment.NewLine;
                    break;
            }
            if (!l_listContactsObj[0].Contact.EMail.IsEmpty())
            {
                АдрЭлПочт.Email = l_listContactsObj[0].Contact.EMail.AsString;
            }
        }
        List<RecordClosedSved> l_listClosedSved = new List<RecordClosedSved>();
        l_listClosedSved.AddRange(csrULObj.ClosedSved.Where(r => r.IdVidObj.Value == 1001 && r.IdStatus.Value != 0).ToList());

        if (l_listClosedSved.Count > 0)
        {
            if (!l_listClosedSved[0].IsEmptyOrDefault())
            {
                switch (l_listClosedSved[0].IdStatus.Value)
                {
                    case 1:
                        ДосСв = ФайлДокументСвЮЛДосСв.Item1;
                        ДосСвSpecified = true;
                        break;
                    case 3:
                        ДосСвSpecified = true;
                        ДосСв = ФайлДокументСвЮЛДосСв.Item2;
                        break;
                    default:
                        errMes += "Не опознано значение ограничения доступа" + Environment.NewLine;
                        break;
                }
            }
        }
        List<RecordClosedSved> l_listClosedSvedPr = new List<RecordClosedSved>();
        l_listClosedSvedPr.AddRange(csrULObj.ClosedSved.Where(r => r.IdVidObj.Value == 100999 && r.IdStatus.Value != 0).ToList());
        if (l_listClosedSvedPr.Count > 0)
        {
            if (!l_listClosedSvedPr[0].IsEmptyOrDefault())
            {
                switch (l_listClosedSvedPr[0].IdStatus.Value)
                {
                    case 1:
                        ДосСвПрав = ФайлДокументСвЮЛДосСвПрав.Item1;
                        ДосСвПравSpecified = true;
                        break;
                    case 3:
                        ДосСвПрав = ФайлДокументСвЮЛДосСвПрав.Item1;
                        ДосСвПравSpecified = true;
                        ДосСвПрав = ФайлДокументСвЮЛДосСвПрав.Item2;
                        break;
                    default:
                        errMes += "Не опознано значение ограничения доступа" + Environment.NewLine;
                        break;
                }
            }
        }
        
        if (csrULObj.NameUL.Count != 0 || csrULObj.NameCE.Any() || csrULObj.NameI.Any(r => r.OKIN.Value.Trim() != ""))
        {
            List<RecordNameCE> l_listNCE = new List<RecordNameCE>();
            СвНаимЮЛ = new ФайлДокументСвЮЛСвНаимЮЛ();
            if (csrULObj.NameUL.Count > 0 || csrULObj.NameCE.Any(r => r.IdType.Value == 2 && (r.Name.Value.Trim() != "" || r.IdStatus.Value != 0)))
            {
                СвНаимЮЛ.НаимЮЛРус = new ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРус();
                if (csrULObj.NameUL.Count > 0 && !csrULObj.NameUL[0].NameP.IsEmpty())
                {
                    СвНаимЮЛ.НаимЮЛРус.НаимЮЛПолнР = csrULObj.NameUL[0].NameP.Value;
                }

                l_listNCE.AddRange(csrULObj.NameCE.Where(r => r.IdType.Value == 2 && (r.Name.Value.Trim() != "" || r.IdStatus.Value != 0)));
                if (l_listNCE.Any())
                {
                    if (l_listNCE[0].Name.Value.Trim() != "")
                        СвНаимЮЛ.НаимЮЛРус.НаимЮЛСокр = l_listNCE[0].Name.Value;
                    if (l_listNCE[0].IdStatus.Value == 1)
                    {
                        СвНаимЮЛ.НаимЮЛРус.ВидДействSpecified = true;
                        СвНаимЮЛ.НаимЮЛРус.ВидДейств = ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРусВидДейств.Item1;
                    }
                    else if (l_listNCE[0].IdStatus.Value == 3)
                    {
                        СвНаимЮЛ.НаимЮЛРус.ВидДействSpecified = true;
                        СвНаимЮЛ.НаимЮЛРус.ВидДейств = ФайлДокументСвЮЛСвНаимЮЛНаимЮЛРусВидДейств.Item2;
                    }
                }
            }
            l_listNCE.Clear();
            l_listNCE.AddRange(csrULObj.NameCE.Where(r => r.IdType.Value != 2 && (r.Name.Value.Trim() != "" || r.IdStatus.Value != 0)));
            List<RecordNameI> l_listNI = new List<RecordNameI>();
            l_listNI.AddRange(csrULObj.NameI.Where(r => r.OKIN.Value.Trim() != ""));
            if (l_listNCE.Any() || l_listNI.Any())
            {
                СвНаимЮЛ.НалНаимИн = new ФайлДокументСвЮЛСвНаимЮЛНалНаимИн();
                if (l_listNCE.Any())
                {
                    l_listNCE.Clear();
                    l_listNCE.AddRange(csrULObj.NameCE.Where(r => r.IdType.Value == 3 && (r.Name.Value.Trim() != "" || r.IdStatus.Value != 0)));
                    if (l_listNCE.Any())
                    {
                        if (l_listNCE[0].Name.Value.Trim() != "")
                            СвНаимЮЛ.НалНаимИн.НаимЮЛАнПолн = l_listNCE[0].Name.Value;
                        if (l_listNCE[0].IdStatus.Value == 1)
                        {
                            СвНаимЮЛ.НалНаимИн.ВидДействПолнSpecified = true;
                            СвНаимЮЛ.НалНаимИн.ВидДействПолн = ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействПолн.Item1;
                        }
                        else if (l_listNCE[0].IdStatus.Value == 3)
                        {
                            СвНаимЮЛ.НалНаимИн.ВидДействПолнSpecified = true;
                            СвНаимЮЛ.НалНаимИн.ВидДействПолн = ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействПолн.Item2;
                        }
                    }
                    l_listNCE.Clear();
                    l_listNCE.AddRange(csrULObj.NameCE.Where(r => r.IdType.Value == 4 && (r.Name.Value.Trim() != "" || r.IdStatus.Value != 0)));
                    if (l_listNCE.Any())
                    {
                        if (l_listNCE[0].Name.Value.Trim() != "")
                            СвНаимЮЛ.НалНаимИн.НаимЮЛАнСокр = l_listNCE[0].Name.Value;
                        if (l_listNCE[0].IdStatus.Value == 1)
                        {
                            СвНаимЮЛ.НалНаимИн.ВидДействСокрSpecified = true;
                            СвНаимЮЛ.НалНаимИн.ВидДействСокр = ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействСокр.Item1;
                        }
                        else if (l_listNCE[0].IdStatus.Value == 3)
                        {
                            СвНаимЮЛ.НалНаимИн.ВидДействСокрSpecified = true;
                            СвНаимЮЛ.НалНаимИн.ВидДействСокр = ФайлДокументСвЮЛСвНаимЮЛНалНаимИнВидДействСокр.Item2;
                        }
                    }
                }
                if (l_listNI.Any())
                {
                    l_listNI.Clear();
                    l_listNI = new List<RecordNameI>();
                    l_listNI.AddRange(csrULObj.NameI.Where(r => r.OKIN.Value.Trim() != "" && r.IdStatus.Value == 1));
                    if (l_listNI.Any())
                    {
                        СвНаимЮЛ.НалНаимИн.НаимИнВн = new string[l_listNI.Count];
                        int i = 0;
                        foreach (RecordNameI ri in l_listNI)
                        {
                            if (ri.OKIN.AsString != "")
                            {
                                СвНаимЮЛ.НалНаимИн.НаимИнВн[i] = ri.OKIN.Value;
                                ++i;
                            }
                        }
                    }
                    l_listNI.Clear();
                    l_listNI = new List<RecordNameI>();
                    l_listNI.AddRange(csrULObj.NameI.Where(r => r.OKIN.Value.Trim() != "" && r.IdStatus.Value == 3));
                    if (l_listNI.Any())
                    {
                        СвНаимЮЛ.НалНаимИн.НаимИнИскл = new string[l_listNI.Count];
                        int i = 0;
                        foreach (RecordNameI ri in l_listNI)
                        {
                            if (ri.OKIN.AsString != "")
                            {
                                СвНаимЮЛ.НалНаимИн.НаимИнИскл[i] = ri.OKIN.Value;
                                ++i;
                            }
                        }

                    }
                }
            }
        }
        if ((csrULObj.AdrMN.Any() && Common_RO_R.ChAdr.ChAdrRf(csrULObj.AdrMN[0].Adr)) ||
            (csrULObj.Adr.Any() && Common_RO_R.ChAdr.ChAdrRf(csrULObj.Adr[0].Adr)))
        {
            СвАдрМНЮЛ = new ФайлДокументСвЮЛСвАдрМНЮЛ();
            if (csrULObj.AdrMN.Any() && Common_RO_R.ChAdr.ChAdrRf(csrULObj.AdrMN[0].Adr))
            {
                СвАдрМНЮЛ.МНЮЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.МестоФИАСТип();
                СвАдрМНЮЛ.МНЮЛ.Fill(ref csrULObj.AdrMN[0].Adr, ref errMes, false);
            }
            if (csrULObj.Adr.Any() && Common_RO_R.ChAdr.ChAdrRf(csrULObj.Adr[0].Adr))
            {
                СвАдрМНЮЛ.АдрМНЮЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип();
                СвАдрМНЮЛ.АдрМНЮЛ.Fill(ref csrULObj.Adr[0].Adr, ref errMes, false);
            }
        }
        if (csrULObj.Uchr.Count() > 0)
        {
            List<RecordUchr> listV = new List<RecordUchr>();
            listV.AddRange(csrULObj.Uchr.Where(r => r.IdVidObj.Value == 1 || r.IdVidObj.Value == 2));
            if (listV.Count() > 0)
            {
                int i;
                УчУчрЮЛ = new ФайлДокументСвЮЛУчУчрЮЛ[listV.Count()];
                for (i = 0; i < listV.Count(); ++i)
                {
                    УчУчрЮЛ[i] = new ФайлДокументСвЮЛУчУчрЮЛ();
                    УчУчрЮЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item1;
                    if (listV[i].IdVidObj.Value == 1)
                    {
                        УчУчрЮЛ[i].Item = new ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос();
                        ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос temp = new ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛРос();
                        switch (listV[i].IdStatus.Value)
                        {
                            case 1:
                                УчУчрЮЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item1;
                                temp.УчУчрЮлРосВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                                temp.УчУчрЮлРосВн.Fill(ref listV[i].RULObj[0].RUL, ref errMes);
                                УчУчрЮЛ[i].Item = temp;
                                break;
                            case 3:
                                УчУчрЮЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item2;
                                temp.УчУчрЮЛРосСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                                temp.УчУчрЮЛРосСод.Fill(ref listV[i].RULBef, ref errMes);
                                УчУчрЮЛ[i].Item = temp;
                                break;
                            case 2:
                                УчУчрЮЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item3;
                                temp.УчУчрЮЛРосСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                                temp.УчУчрЮЛРосСод.Fill(ref listV[i].RULBef, ref errMes);
                                if (listV[i].RULObj.Any() && !listV[i].RULObj[0].RUL.IsEmptyOrDefault())
                                {
                                    temp.УчУчрЮлРосВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                                    temp.УчУчрЮлРосВн.Fill(ref listV[i].RULObj[0].RUL, ref errMes);
                                }
                                УчУчрЮЛ[i].Item = temp;
                                break;
                            default:
                                errMes += "Не указана причина внесения сведений" + Environment.NewLine;
                                break;
                        }
                    }
                    else
                    {
                        УчУчрЮЛ[i].Item = new ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн();
                        ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн temp = new ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИн();
                        switch (listV[i].IdStatus.Value)
                        {
                            case 1:
                                УчУчрЮЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item1;
                                temp.УчУчрЮЛИнВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип();
                                temp.УчУчрЮЛИнВн.Fill(ref listV[i].IULObj[0].IUL, ref errMes);
                                УчУчрЮЛ[i].Item = temp;
                                break;
                            case 3:
                                УчУчрЮЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item2;
                                if (!listV[i].IULBef.IsEmptyOrDefault())
                                {
                                    temp.УчУчрЮЛИнСод = new ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИнУчУчрЮЛИнСод();
                                    if (Common_RO_R.ChIUL.ChINN(listV[i].IULBef))
                                        temp.УчУчрЮЛИнСод.ИННЮЛ = listV[i].IULBef.INN.AsString;
                                    temp.УчУчрЮЛИнСод.НаимЮЛПолнРус = listV[i].IULBef.NameP.AsString;
                                    RecordSpOKSM ros = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(listV[i].IULBef.IdOKSM.Value);
                                    if (ros != null)
                                    {
                                        temp.УчУчрЮЛИнСод.ОКСМ = ros.Kod.ToString();
                                    }
                                    УчУчрЮЛ[i].Item = temp;
                                }
                                break;
                            case 2:
                                УчУчрЮЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛПричВнСв.Item3;
                                if (!listV[i].IULBef.IsEmptyOrDefault())
                                {
                                    temp.УчУчрЮЛИнСод = new ФайлДокументСвЮЛУчУчрЮЛУчУчрЮЛИнУчУчрЮЛИнСод();
                                    if (Common_RO_R.ChIUL.ChINN(listV[i].IULBef))
                                        temp.УчУчрЮЛИнСод.ИННЮЛ = listV[i].IULBef.INN.AsString;
                                    temp.УчУчрЮЛИнСод.НаимЮЛПолнРус = listV[i].IULBef.NameP.AsString;
                                    RecordSpOKSM ros = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(listV[i].IULBef.IdOKSM.Value);
                                    if (ros != null)
                                    {
                                        temp.УчУчрЮЛИнСод.ОКСМ = ros.Kod.ToString();
                                    }
                                }
                                if (listV[i].IULObj.Any() && !listV[i].IULObj[0].IUL.IsEmptyOrDefault())
                                {
                                    temp.УчУчрЮЛИнВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип();
                                    temp.УчУчрЮЛИнВн.Fill(ref listV[i].IULObj[0].IUL, ref errMes);
                                }
                                УчУчрЮЛ[i].Item = temp;
                                break;
                            default:
                                errMes += "Не указана причина внесения сведений" + Environment.NewLine;
                                break;
                        }
                    }
                    var l_listUD = csrULObj.UchrDolya.Where(r => r.Num.Value == listV[i].Num.Value && r.IdVidObj.Value == listV[i].IdVidObj.Value).ToList();
                    if (l_listUD.Count() > 0)
                    {
                        if (!l_listUD[0].IsEmptyOrDefault())
                        {
                            УчУчрЮЛ[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип();
                            УчУчрЮЛ[i].ДоляУстКап.Fill(l_listUD[0], ref errMes);
                        }
                    }
                    if (listV[i].ClosedSved.Any())
                    {
                        if (listV[i].ClosedSved[0].IdStatus.Value == 1)
                        {
                            УчУчрЮЛ[i].ДосСвSpecified = true;
                            УчУчрЮЛ[i].ДосСв = ФайлДокументСвЮЛУчУчрЮЛДосСв.Item1;
                        }
                        else if (listV[i].ClosedSved[0].IdStatus.Value == 3)
                        {
                            УчУчрЮЛ[i].ДосСвSpecified = true;
                            УчУчрЮЛ[i].ДосСв = ФайлДокументСвЮЛУчУчрЮЛДосСв.Item2;
                        }
                    }
                    var l_UchPrav = csrULObj.UchrDolyaPrav.Where(r => r.Num.Value == listV[i].Num.Value && r.IdVidObj.Value == listV[i].IdVidObj.Value).ToList();
                    if (l_UchPrav.Count() > 0)
                    {
                        if (!l_UchPrav[0].IsEmptyOrDefault())
                        {
                            УчУчрЮЛ[i].СвОбъемПрав = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип();
                            if (l_UchPrav[0].PravDescr.Value != "")
                                УчУчрЮЛ[i].СвОбъемПрав.ОбъемПрав = l_UchPrav[0].PravDescr.Value;
                            if (l_UchPrav[0].IdStatus.Value == 1)
                            {
                                УчУчрЮЛ[i].СвОбъемПрав.ВидДейств = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТипВидДейств.Item1;
                            }
                            else if (l_UchPrav[0].IdStatus.Value == 3)
                            {
                                УчУчрЮЛ[i].СвОбъемПрав.ВидДейств = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТипВидДейств.Item2;
                            }
                        }
                    }
                    if (listV[i].UchrZalogDolya.Any())
                    {
                        int cnt = listV[i].UchrZalogDolya.Count();
                        УчУчрЮЛ[i].ЗалЧастДол = new ЗалЧастДолТип[cnt];
                        for (int j = 0; j < cnt; ++j)
                        {
                            УчУчрЮЛ[i].ЗалЧастДол[j] = new ЗалЧастДолТип();
                            УчУчрЮЛ[i].ЗалЧастДол[j].Fill(listV[i].UchrZalogDolya[j], ref errMes);
                        }
                    }

                }
            }
            List<RecordUchr> listG = new List<RecordUchr>();
            listG.AddRange(csrULObj.Uchr.Where(r => r.IdVidObj.Value == 3));
            if (listG.Count() > 0)
            {
                int i;
                УчУчрФЛ = new ФайлДокументСвЮЛУчУчрФЛ[listG.Count()];
                for (i = 0; i < listG.Count(); ++i)
                {
                    УчУчрФЛ[i] = new ФайлДокументСвЮЛУчУчрФЛ();
                    УчУчрФЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрФЛПричВнСв.Item1;
                    switch (listG[i].IdStatus.Value)
                    {
                        case 1:
                            УчУчрФЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрФЛПричВнСв.Item1;
                            УчУчрФЛ[i].УчУчрФЛВн = new ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВн();
                            УчУчрФЛ[i].УчУчрФЛВн.Fill(listG[i].FLObj[0].FL, ref errMes);
                            break;
                        case 3:
                            УчУчрФЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрФЛПричВнСв.Item2;
                            УчУчрФЛ[i].УчУчрФЛСод = new ФайлДокументСвЮЛУчУчрФЛУчУчрФЛСод();
                            УчУчрФЛ[i].УчУчрФЛСод.Fill(ref listG[i].FLBef, ref errMes);
                            break;
                        case 2:
                            УчУчрФЛ[i].ПричВнСв = ФайлДокументСвЮЛУчУчрФЛПричВнСв.Item3;
                            УчУчрФЛ[i].УчУчрФЛСод = new ФайлДокументСвЮЛУчУчрФЛУчУчрФЛСод();
                            УчУчрФЛ[i].УчУчрФЛСод.Fill(ref listG[i].FLBef, ref errMes);
                            if (listG[i].FLObj.Any() && !listG[i].FLObj[0].IsEmptyOrDefault())
                            {
                                УчУчрФЛ[i].УчУчрФЛВн = new ФайлДокументСвЮЛУчУчрФЛУчУчрФЛВн();
                                УчУчрФЛ[i].УчУчрФЛВн.Fill(listG[i].FLObj[0].FL, ref errMes);
                            }
                            break;
                        default:
                            errMes += "Не указана причина внесения сведений" + Environment.NewLine;
                            break;
                    }
                    var l_listUD = csrULObj.UchrDolya.Where(r => r.Num.Value == listG[i].Num.Value && r.IdVidObj.Value == 3).ToList();
                    if (l_listUD.Count() > 0)
                    {
                        if (!l_listUD[0].IsEmptyOrDefault())
                        {
                            УчУчрФЛ[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип();
                            УчУчрФЛ[i].ДоляУстКап.Fill(l_listUD[0], ref errMes);
                        }
                    }
                    var l_UchPrav = csrULObj.UchrDolyaPrav.Where(r => r.Num.Value == listG[i].Num.Value && r.IdVidObj.Value == listG[i].IdVidObj.Value).ToList();
                    if (l_UchPrav.Count() > 0)
                    {
                        if (!l_UchPrav[0].IsEmptyOrDefault())
                        {
                            УчУчрФЛ[i].СвОбъемПрав = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип();
                            if (l_UchPrav[0].PravDescr.Value != "")
                                УчУчрФЛ[i].СвОбъемПрав.ОбъемПрав = l_UchPrav[0].PravDescr.Value;
                            if (l_UchPrav[0].IdStatus.Value == 1)
                            {
                                УчУчрФЛ[i].СвОбъемПрав.ВидДейств = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТипВидДейств.Item1;
                            }
                            else if (l_UchPrav[0].IdStatus.Value == 3)
                            {
                                УчУчрФЛ[i].СвОбъемПрав.ВидДейств = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТипВидДейств.Item2;
                            }
                        }
                    }
                    if (listG[i].ClosedSved.Any())
                    {
                        if (listG[i].ClosedSved[0].IdStatus.Value == 1)
                        {
                            УчУчрФЛ[i].ДосСвSpecified = true;
                            УчУчрФЛ[i].ДосСв = ФайлДокументСвЮЛУчУчрФЛДосСв.Item1;
                        }
                        else if (listG[i].ClosedSved[0].IdStatus.Value == 3)
                        {
                            УчУчрФЛ[i].ДосСвSpecified = true;
                            УчУчрФЛ[i].ДосСв = ФайлДокументСвЮЛУчУчрФЛДосСв.Item2;
                        }
                    }
                    if (listG[i].UchrZalogDolya.Any())
                    {
                        int cnt = listG[i].UchrZalogDolya.Count();
                        УчУчрФЛ[i].ЗалЧастДол = new ЗалЧастДолТип[cnt];
                        for (int j = 0; j < cnt; ++j)
                        {
                            УчУчрФЛ[i].ЗалЧастДол[j] = new ЗалЧастДолТип();
                            УчУчрФЛ[i].ЗалЧастДол[j].Fill(listG[i].UchrZalogDolya[j], ref errMes);
                        }
                    }
                    if (listG[i].UchrUpr.Any())
                    {
                        int cnt = listG[i].UchrUpr.Count();
                        УчУчрФЛ[i].СвДовУправ = new ФайлДокументСвЮЛУчУчрФЛСвДовУправ[cnt];
                        for (int j = 0; j < cnt; ++j)
                        {
                            УчУчрФЛ[i].СвДовУправ[j] = new ФайлДокументСвЮЛУчУчрФЛСвДовУправ();
                            УчУчрФЛ[i].СвДовУправ[j].Fill(listG[i].UchrUpr[j], ref errMes);
                        }
                    }
                }
            }
        }
        if (csrULObj.UchrRF.Count > 0)
        {
            List<RecordUchrRF> listD = new List<RecordUchrRF>();
            listD.AddRange(csrULObj.UchrRF.Where(r => r.IdVidObj.Value != 7 && r.IdVidObj.Value != 8));
            if (listD.Count() > 0)
            {
                УчУчрРФСубМО = new ФайлДокументСвЮЛУчУчрРФСубМО[listD.Count];
                for (int i = 0; i < listD.Count(); ++i)
                {
                    УчУчрРФСубМО[i] = new ФайлДокументСвЮЛУчУчрРФСубМО();
                    switch (listD[i].IdStatus.Value)
                    {
                        case 1:
                            УчУчрРФСубМО[i].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв.Item1;
                            switch (listD[i].IdVidObj.Value)
                            {
                                case 4:
                                    УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item1;
                                    break;
                                case 5:
                                    УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item2;
                                    УчУчрРФСубМО[i].КодРегион = listD[i].SobstvRegion.Value;
                                    break;
                                case 6:
                                    УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item3;
                                    УчУчрРФСубМО[i].КодРегион = listD[i].SobstvRegion.Value;
                                    if (listD[i].SobstvName.Value.Trim() != "")
                                    {
                                        УчУчрРФСубМО[i].НаимМОВн = listD[i].SobstvName.Value;
                                    }
                                    else
                                    {
                                        errMes += "Не указано наименование муниципального образования." + Environment.NewLine;
                                    }
                                    break;
                                default:
                                    errMes += "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + Environment.NewLine;
                                    break;
                            }
                            break;
                        case 3:
                            УчУчрРФСубМО[i].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв.Item2;
                            switch (listD[i].IdVidObj.Value)
                            {
                                case 4:
                                    УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item1;
                                    break;
                                case 5:
                                    УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item2;
                                    УчУчрРФСубМО[i].КодРегион = listD[i].SobstvRegion.Value;
                                    break;
                                case 6:
                                    УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item3;
                                    УчУчрРФСубМО[i].КодРегион = listD[i].SobstvRegion.Value;
                                    if (listD[i].SobstvNameBef.Value.Trim() != "")
                                    {
                                        УчУчрРФСубМО[i].НаимМОСод = listD[i].SobstvNameBef.Value;
                                    }
                                    else
                                    {
                                        errMes += "Не указано наименование муниципального образования." + Environment.NewLine;
                                    }
                                    break;
                                default:
                                    errMes += "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + Environment.NewLine;
                                    break;
                            }
                            break;
                        case 2:
                            УчУчрРФСубМО[i].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОПричВнСв.Item3;
                            switch (listD[i].IdVidObj.Value)
                            {
                                case 4:
                                    УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item1;
                                    break;
                                case 5:
                                    УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item2;
                                    УчУчрРФСубМО[i].КодРегион = listD[i].SobstvRegion.Value;
                                    break;
                                case 6:
                                    УчУчрРФСубМО[i].КодВидУчУчр = ФайлДокументСвЮЛУчУчрРФСубМОКодВидУчУчр.Item3;
                                    УчУчрРФСубМО[i].КодРегион = listD[i].SobstvRegion.Value;
                                    if (listD[i].SobstvName.Value.Trim() != "")
                                    {
                                        УчУчрРФСубМО[i].НаимМОВн = listD[i].SobstvName.Value;
                                    }
                                    if (listD[i].SobstvNameBef.Value.Trim() != "")
                                    {
                                        УчУчрРФСубМО[i].НаимМОСод = listD[i].SobstvNameBef.Value;
                                    }
                                    else
                                    {
                                        errMes += "Не указано наименование муниципального образования." + Environment.NewLine;
                                    }
                                    break;
                                default:
                                    errMes += "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + Environment.NewLine;
                                    break;
                            }
                            break;
                        default:
                            errMes += "Не указана причина внесения сведений" + Environment.NewLine;
                            break;
                    }
                    var l_listUD = csrULObj.UchrDolya.Where(r => r.Num.Value == listD[i].Num.Value && r.IdVidObj.Value == listD[i].IdVidObj.Value).ToList();
                    if (l_listUD.Count() > 0 && !l_listUD[0].IsEmptyOrDefault())
                    {
                        УчУчрРФСубМО[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип();
                        УчУчрРФСубМО[i].ДоляУстКап.Fill(l_listUD[0], ref errMes);
                    }
                    var l_listUchInRF = csrULObj.Uchr.Where(r => r.IdVidObj.Value == 21 && r.NUchrRF.Value == listD[i].Num.Value).ToList();
                    int j = l_listUchInRF.Count();
                    if (j > 0)
                    {
                        УчУчрРФСубМО[i].СвОргОсущПр = new ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПр[j];
                        for (int tmp = 0; tmp < j; ++tmp)
                        {
                            УчУчрРФСубМО[i].СвОргОсущПр[tmp] = new ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПр();
                            switch (l_listUchInRF[tmp].IdStatus.Value)
                            {
                                case 1:
                                    if (l_listUchInRF[tmp].RULObj.Count() > 0 && !l_listUchInRF[tmp].RULObj[0].IsEmptyOrDefault())
                                    {
                                        УчУчрРФСубМО[i].СвОргОсущПр[tmp].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПрПричВнСв.Item1;
                                        if (l_listUchInRF[tmp].RULObj[0].RUL.NameP.Value.Trim() != "")
                                            УчУчрРФСубМО[i].СвОргОсущПр[tmp].НаимПолнНеЮЛ = l_listUchInRF[tmp].RULObj[0].RUL.NameP.Value.Trim();
                                        if (l_listUchInRF[tmp].RULObj[0].RUL.OGRN.Value.Trim() != "")
                                            УчУчрРФСубМО[i].СвОргОсущПр[tmp].ОГРН = l_listUchInRF[tmp].RULObj[0].RUL.OGRN.Value.Trim();
                                        if (l_listUchInRF[tmp].RULObj[0].RUL.INN.Value.Trim() != "")
                                            УчУчрРФСубМО[i].СвОргОсущПр[tmp].ИННЮЛ = l_listUchInRF[tmp].RULObj[0].RUL.INN.Value.Trim();
                                    }
                                    break;
                                case 3:
                                    if (!l_listUchInRF[tmp].RULBef.IsEmptyOrDefault())
                                    {
                                        УчУчрРФСубМО[i].СвОргОсущПр[tmp].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвОргОсущПрПричВнСв.Item2;
                                        if (l_listUchInRF[tmp].RULBef.NameP.Value.Trim() != "")
                                            УчУчрРФСубМО[i].СвОргОсущПр[tmp].НаимПолнНеЮЛ = l_listUchInRF[tmp].RULBef.NameP.Value.Trim();
                                        if (l_listUchInRF[tmp].RULBef.OGRN.Value.Trim() != "")
                                            УчУчрРФСубМО[i].СвОргОсущПр[tmp].ОГРН = l_listUchInRF[tmp].RULBef.OGRN.Value.Trim();
                                        if (l_listUchInRF[tmp].RULBef.INN.Value.Trim() != "")
                                            УчУчрРФСубМО[i].СвОргОсущПр[tmp].ИННЮЛ = l_listUchInRF[tmp].RULBef.INN.Value.Trim();
                                    }
                                    break;
                                default:
                                    errMes += "Программная ошибка (УчрРФСубМО.СвОргОсущПр). Выгрузка невозможна." + Environment.NewLine;
                                    break;
                            }
                        }
                    }
                    var l_listUchPhInRF = csrULObj.Uchr.Where(r => r.IdVidObj.Value == 23 && r.NUchrRF.Value == listD[i].Num.Value).ToList();
                    j = l_listUchPhInRF.Count();
                    if (j > 0)
                    {
                        УчУчрРФСубМО[i].СвФЛОсущПр = new ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПр[j];
                        for (int tmp = 0; tmp < j; ++tmp)
                        {
                            УчУчрРФСубМО[i].СвФЛОсущПр[tmp] = new ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПр();
                            switch (l_listUchPhInRF[tmp].IdStatus.Value)
                            {
                                case 1:
                                    УчУчрРФСубМО[i].СвФЛОсущПр[tmp].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв.Item1;
                                    if (l_listUchPhInRF[tmp].FLObj.Count() > 0 && !l_listUchPhInRF[tmp].FLObj[0].IsEmptyOrDefault())
                                    {
                                        УчУчрРФСубМО[i].СвФЛОсущПр[tmp].СвФЛОсущПрВн = new Common_RO_R.СвФЛТип();
                                        УчУчрРФСубМО[i].СвФЛОсущПр[tmp].СвФЛОсущПрВн.Fill(ref l_listUchPhInRF[tmp].FLObj[0].FL, ref errMes);
                                    }
                                    break;
                                case 3:
                                    УчУчрРФСубМО[i].СвФЛОсущПр[tmp].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв.Item2;
                                    УчУчрРФСубМО[i].СвФЛОсущПр[tmp].СвФЛОсущПрСод = new ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрСвФЛОсущПрСод();
                                    if (l_listUchPhInRF[tmp].FLBef != null && !l_listUchPhInRF[tmp].FLBef.INN.IsEmpty())
                                        УчУчрРФСубМО[i].СвФЛОсущПр[tmp].СвФЛОсущПрСод.ИННФЛ = l_listUchPhInRF[tmp].FLBef.INN.ToString();
                                    if (!l_listUchPhInRF[tmp].FLBef.IsEmptyOrDefault())
                                    {
                                        УчУчрРФСубМО[i].СвФЛОсущПр[tmp].СвФЛОсущПрСод.ФИО = new Common_RO_R.ФИОПрТип();
                                        УчУчрРФСубМО[i].СвФЛОсущПр[tmp].СвФЛОсущПрСод.ФИО.Fill(ref l_listUchPhInRF[tmp].FLBef, ref errMes);
                                    }
                                    break;
                                case 2:
                                    УчУчрРФСубМО[i].СвФЛОсущПр[tmp].ПричВнСв = ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрПричВнСв.Item3;
                                    УчУчрРФСубМО[i].СвФЛОсущПр[tmp].СвФЛОсущПрСод = new ФайлДокументСвЮЛУчУчрРФСубМОСвФЛОсущПрСвФЛОсущПрСод();
                                    if (l_listUchPhInRF[tmp].FLBef != null && !l_listUchPhInRF[tmp].FLBef.INN.IsEmpty())
                                        УчУчрРФСубМО[i].СвФЛОсущПр[tmp].СвФЛОсущПрСод.ИННФЛ = l_listUchPhInRF[tmp].FLBef.INN.ToString();
                                    УчУчрРФСубМО[i].СвФЛОсущПр[tmp].СвФЛОсущПрСод.ФИО = new Common_RO_R.ФИОПрТип();
                                    УчУчрРФСубМО[i].СвФЛОсущПр[tmp].СвФЛОсущПрСод.ФИО.Fill(ref l_listUchPhInRF[tmp].FLBef, ref errMes);
                                    if (l_listUchPhInRF[tmp].FLObj.Count() > 0 && !l_listUchPhInRF[tmp].FLObj[0].IsEmptyOrDefault())
                                    {
                                        УчУчрРФСубМО[i].СвФЛОсущПр[tmp].СвФЛОсущПрВн = new Common_RO_R.СвФЛТип();
                                        УчУчрРФСубМО[i].СвФЛОсущПр[tmp].СвФЛОсущПрВн.Fill(ref l_listUchPhInRF[tmp].FLObj[0].FL, ref errMes);
                                    }
                                    break;
                                default:
                                    errMes += "Программная ошибка (УчрРФСубМО.СвОргОсущПр). Выгрузка невозможна." + Environment.NewLine;
                                    break;
                            }
                        }
                    }
                    var l_listUchPrav = csrULObj.UchrDolyaPrav.Where(r => r.Num.Value == listD[i].Num.Value && r.IdVidObj.Value == listD[i].IdVidObj.Value).ToList();
                    if (l_listUchPrav.Count() > 0)
                    {
                        if (!l_listUchPrav[0].IsEmptyOrDefault())
                        {
                            УчУчрРФСубМО[i].СвОбъемПрав = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип();
                            if (l_listUchPrav[0].PravDescr.Value != "")
                                УчУчрРФСубМО[i].СвОбъемПрав.ОбъемПрав = l_listUchPrav[0].PravDescr.Value;
                            if (l_listUchPrav[0].IdStatus.Value == 1)
                            {
                                УчУчрРФСубМО[i].СвОбъемПрав.ВидДейств = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТипВидДейств.Item1;
                            }
                            else if (l_listUchPrav[0].IdStatus.Value == 3)
                            {
                                УчУчрРФСубМО[i].СвОбъемПрав.ВидДейств = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТипВидДейств.Item2;
                            }
                        }
                    }
                    if (listD[i].ClosedSved.Any())
                    {
                        if (listD[i].ClosedSved[0].IdStatus.Value == 1)
                        {
                            УчУчрРФСубМО[i].ДосСвSpecified = true;
                            УчУчрРФСубМО[i].ДосСв = ФайлДокументСвЮЛУчУчрРФСубМОДосСв.Item1;
                        }
                        else if (listD[i].ClosedSved[0].IdStatus.Value == 3)
                        {
                            УчУчрРФСубМО[i].ДосСвSpecified = true;
                            УчУчрРФСубМО[i].ДосСв = ФайлДокументСвЮЛУчУчрРФСубМОДосСв.Item2;
                        }
                    }
                    if (listD[i].UchrZalogDolya.Any())
                    {
                        int cnt = listD[i].UchrZalogDolya.Count();
                        УчУчрРФСубМО[i].ЗалЧастДол = new ЗалЧастДолТип[cnt];
                        for (j = 0; j < cnt; ++j)
                        {
                            УчУчрРФСубМО[i].ЗалЧастДол[j] = new ЗалЧастДолТип();
                            УчУчрРФСубМО[i].ЗалЧастДол[j].Fill(listD[i].UchrZalogDolya[j], ref errMes);
                        }
                    }
                }
            }
            List<RecordUchrRF> listE = new List<RecordUchrRF>();
            listE.AddRange(csrULObj.UchrRF.Where(r => r.IdVidObj.Value == 7));
            if (listE.Count() > 0)
            {
                СвПИФ = new ФайлДокументСвЮЛСвПИФ[listE.Count];
                for (int i = 0; i < listE.Count(); ++i)
                {
                    СвПИФ[i] = new ФайлДокументСвЮЛСвПИФ();
                    switch (listE[i].IdStatus.Value)
                    {
                        case 1:
                            СвПИФ[i].ПричВнСв = ФайлДокументСвЮЛСвПИФПричВнСв.Item1;
                            СвПИФ[i].СвПИФВн = new ФайлДокументСвЮЛСвПИФСвПИФВн();
                            СвПИФ[i].СвПИФВн.Fill(listE[i], ref errMes);
                            break;
                        case 3:
                            СвПИФ[i].ПричВнСв = ФайлДокументСвЮЛСвПИФПричВнСв.Item2;
                            СвПИФ[i].СвПИФСод = new ФайлДокументСвЮЛСвПИФСвПИФСод();
                            СвПИФ[i].СвПИФСод.Fill(listE[i], ref errMes);
                            break;
                        case 2:
                            СвПИФ[i].ПричВнСв = ФайлДокументСвЮЛСвПИФПричВнСв.Item3;
                            СвПИФ[i].СвПИФСод = new ФайлДокументСвЮЛСвПИФСвПИФСод();
                            СвПИФ[i].СвПИФСод.Fill(listE[i], ref errMes);
                            if (!listE[i].SobstvName.IsEmpty() || (listE[i].Uchr.Count() > 0 && listE[i].Uchr[0].RULObj.Count() > 0 && !listE[i].Uchr[0].RULObj[0].RUL.IsEmptyOrDefault()))
                            {
                                СвПИФ[i].СвПИФВн = new ФайлДокументСвЮЛСвПИФСвПИФВн();
                                СвПИФ[i].СвПИФВн.Fill(listE[i], ref errMes);
                            }
                            break;
                        default:
                            errMes += "Не указана причина внесения сведений" + Environment.NewLine;
                            break;
                    }
                    var l_listUD = csrULObj.UchrDolya.Where(r => r.Num.Value == listE[i].Num.Value && r.IdVidObj.Value == 7).ToList();
                    if (l_listUD.Count() > 0)
                    {
                        if (!l_listUD[0].IsEmptyOrDefault())
                        {
                            СвПИФ[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип();
                            СвПИФ[i].ДоляУстКап.Fill(l_listUD[0], ref errMes);
                        }
                    }
                    var l_listUPr = csrULObj.UchrDolyaPrav.Where(r => r.Num.Value == listE[i].Num.Value && r.IdVidObj.Value == 7).ToList();
                    if (l_listUPr.Count() > 0)
                    {
                        if (!l_listUPr[0].IsEmptyOrDefault())
                        {
                            СвПИФ[i].СвОбъемПрав = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип();
                            if (l_listUPr[0].PravDescr.Value != "")
                                СвПИФ[i].СвОбъемПрав.ОбъемПрав = l_listUPr[0].PravDescr.Value;
                            if (l_listUPr[0].IdStatus.Value == 1)
                            {
                                СвПИФ[i].СвОбъемПрав.ВидДейств = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТипВидДейств.Item1;
                            }
                            else if (l_listUPr[0].IdStatus.Value == 3)
                            {
                                СвПИФ[i].СвОбъемПрав.ВидДейств = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТипВидДейств.Item2;
                            }
                        }
                    }
                    if (listE[i].ClosedSved.Any())
                    {
                        if (listE[i].ClosedSved[0].IdStatus.Value == 1)
                        {
                            СвПИФ[i].ДосСвSpecified = true;
                            СвПИФ[i].ДосСв = ФайлДокументСвЮЛСвПИФДосСв.Item1;
                        }
                        else if (listE[i].ClosedSved[0].IdStatus.Value == 3)
                        {
                            СвПИФ[i].ДосСвSpecified = true;
                            СвПИФ[i].ДосСв = ФайлДокументСвЮЛСвПИФДосСв.Item2;
                        }
                    }
                    if (listE[i].UchrZalogDolya.Any())
                    {
                        int cnt = listE[i].UchrZalogDolya.Count();
                        СвПИФ[i].ЗалЧастДол = new ЗалЧастДолТип[cnt];
                        for (int j = 0; j < cnt; ++j)
                        {
                            СвПИФ[i].ЗалЧастДол[j] = new ЗалЧастДолТип();
                            СвПИФ[i].ЗалЧастДол[j].Fill(listE[i].UchrZalogDolya[j], ref errMes);
                        }
                    }
                }
            }
            List<RecordUchrRF> listJ = new List<RecordUchrRF>();
            listJ.AddRange(csrULObj.UchrRF.Where(r => r.IdVidObj.Value == 8));
            if (listJ.Count() > 0)
            {
                ДогИнвТов = new ФайлДокументСвЮЛДогИнвТов[listJ.Count];
                for (int i = 0; i < listJ.Count(); ++i)
                {
                    ДогИнвТов[i] = new ФайлДокументСвЮЛДогИнвТов();
                    switch (listJ[i].IdStatus.Value)
                    {
                        case 1:
                            ДогИнвТов[i].ПричВнСв = ФайлДокументСвЮЛДогИнвТовПричВнСв.Item1;
                            ДогИнвТов[i].СвИнПрДогВн = new ФайлДокументСвЮЛДогИнвТовСвИнПрДогВн();
                            ДогИнвТов[i].СвИнПрДогВн.Fill(listJ[i], ref errMes);
                            break;
                        case 3:
                            ДогИнвТов[i].ПричВнСв = ФайлДокументСвЮЛДогИнвТовПричВнСв.Item2;
                            ДогИнвТов[i].СвИнПрДогСод = new ФайлДокументСвЮЛДогИнвТовСвИнПрДогСод();
                            ДогИнвТов[i].СвИнПрДогСод.Fill(listJ[i], ref errMes);
                            break;
                        case 2:
                            ДогИнвТов[i].ПричВнСв = ФайлДокументСвЮЛДогИнвТовПричВнСв.Item3;
                            ДогИнвТов[i].СвИнПрДогСод = new ФайлДокументСвЮЛДогИнвТовСвИнПрДогСод();
                            ДогИнвТов[i].СвИнПрДогСод.Fill(listJ[i], ref errMes);
                            if (!listJ[i].SobstvName.IsEmpty() || 
                                (listJ[i].Uchr.Count() > 0 && listJ[i].Uchr.Where(r => r.IdVidObj.Value == 12).FirstOrDefault()?.RULObj.Count() > 0 
                                    && !listJ[i].Uchr.Where(r => r.IdVidObj.Value == 12).FirstOrDefault().RULObj[0].RUL.IsEmptyOrDefault()) ||
                                listJ[i].Uchr.Where(r => r.IdVidObj.Value == 13).FirstOrDefault()?.IULObj.Count() > 0 && 
                                !listJ[i].Uchr.Where(r => r.IdVidObj.Value == 13).FirstOrDefault().IULObj[0].IUL.IsEmptyOrDefault())
                            {
                                ДогИнвТов[i].СвИнПрДогВн = new ФайлДокументСвЮЛДогИнвТовСвИнПрДогВн();
                                ДогИнвТов[i].СвИнПрДогВн.Fill(listJ[i], ref errMes);
                            }
                            break;
                        default:
                            errMes += "Не указана причина внесения сведений" + Environment.NewLine;
                            break;
                    }
                    var l_listUD = csrULObj.UchrDolya.Where(r => r.Num.Value == listJ[i].Num.Value && r.IdVidObj.Value == 8).ToList();
                    if (l_listUD.Count() > 0)
                    {
                        if (!l_listUD[0].IsEmptyOrDefault())
                        {
                            ДогИнвТов[i].ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип();
                            ДогИнвТов[i].ДоляУстКап.Fill(l_listUD[0], ref errMes);
                        }
                    }
                    var l_listUPr = csrULObj.UchrDolyaPrav.Where(r => r.Num.Value == listJ[i].Num.Value && r.IdVidObj.Value == listJ[i].IdVidObj.Value).ToList();
                    if (l_listUPr.Count() > 0)
                    {
                        if (!l_listUPr[0].IsEmptyOrDefault())
                        {
                            ДогИнвТов[i].СвОбъемПрав = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТип();
                            if (l_listUPr[0].PravDescr.Value != "")
                                ДогИнвТов[i].СвОбъемПрав.ОбъемПрав = l_listUPr[0].PravDescr.Value;
                            if (l_listUPr[0].IdStatus.Value == 1)
                            {
                                ДогИнвТов[i].СвОбъемПрав.ВидДейств = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТипВидДейств.Item1;
                            }
                            else if (l_listUPr[0].IdStatus.Value == 3)
                            {
                                ДогИнвТов[i].СвОбъемПрав.ВидДейств = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.ОбъемПравТипВидДейств.Item2;
                            }
                        }
                    }
                    if (listJ[i].ClosedSved.Count() > 0)
                    {
                        if (listJ[i].ClosedSved[0].IdStatus.Value == 1)
                        {
                            ДогИнвТов[i].ДосСвSpecified = true;
                            ДогИнвТов[i].ДосСв = ФайлДокументСвЮЛДогИнвТовДосСв.Item1;
                        }
                        else if (listJ[i].ClosedSved[0].IdStatus.Value == 3)
                        {
                            ДогИнвТов[i].ДосСвSpecified = true;
                            ДогИнвТов[i].ДосСв = ФайлДокументСвЮЛДогИнвТовДосСв.Item2;
                        }
                    }
                    if (listJ[i].UchrZalogDolya.Any())
                    {
                        int cnt = listJ[i].UchrZalogDolya.Count();
                        ДогИнвТов[i].ЗалЧастДол = new ЗалЧастДолТип[cnt];
                        for (int j = 0; j < cnt; ++j)
                        {
                            ДогИнвТов[i].ЗалЧастДол[j] = new ЗалЧастДолТип();
                            ДогИнвТов[i].ЗалЧастДол[j].Fill(listJ[i].UchrZalogDolya[j], ref errMes);
                        }
                    }
                }
            }
        }
        if (csrULObj.CapitalSelf.Count() > 0)
        {
            СвДоляУстКап = new ФайлДокументСвЮЛСвДоляУстКап();
            if (!csrULObj.CapitalSelf[0].IsEmpty())
            {
                СвДоляУстКап.ДоляУстКап = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип();
                СвДоляУстКап.ДоляУстКап.Fill(csrULObj.CapitalSelf[0], ref errMes);
            }
            List<RecordUchrZalogDolya> list = new List<RecordUchrZalogDolya>();
            list.AddRange(csrULObj.UchrZalogDolya.Where(r => r.IdVidObj.Value == 401 && !r.IsEmptyOrDefault()));
            if (list.Count() > 0)
            {
                СвДоляУстКап.ЗалЧастДол = new ЗалЧастДолТип[list.Count()];
                for (int i = 0; i < list.Count(); ++i)
                {
                    СвДоляУстКап.ЗалЧастДол[i] = new ЗалЧастДолТип();
                    СвДоляУстКап.ЗалЧастДол[i].Fill(list[i], ref errMes);
                }
            }
        }
        if (csrULObj.Dolgn.Count() > 0)
        {
            List<RecordDolgn> listServ = new List<RecordDolgn>();
            listServ.AddRange(csrULObj.Dolgn.Where(r => r.IdVidObj.Value == 103));
            if (listServ.Count() > 0)
            {
                СвЛицБезДов = new ФайлДокументСвЮЛСвЛицБезДов[listServ.Count];
                for (int i = 0; i < listServ.Count; ++i)
                {
                    СвЛицБезДов[i] = new ФайлДокументСвЮЛСвЛицБезДов();
                    if (!listServ[i].FLBef.IsEmptyOrDefault() || listServ[i].FLObj.Count(r => !r.IsEmptyOrDefault()) != 0)
                    {
                        ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов temp = new ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов();
                        СвЛицБезДов[i].Item = temp;
                    }
                    else
                    {
                        ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов temp = new ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов();
                        СвЛицБезДов[i].Item = temp;
                    }
                    switch (listServ[i].IdStatus.Value)
                    {
                        case 1:
                            СвЛицБезДов[i].ПричВнСв = ФайлДокументСвЮЛСвЛицБезДовПричВнСв.Item1;
                            if (СвЛицБезДов[i].Item is ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)
                            {
                                if (listServ[i].FLObj.Any() && listServ[i].FLObj[0].FL != null)
                                {
                                    ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовВн = new ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВн();
                                    ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовВн.Fill(ref listServ[i].FLObj[0].FL, ref errMes);
                                    if (!listServ[i].Dolgn.IsEmpty())
                                    {
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовВн.Должн = listServ[i].Dolgn.Value;
                                    }
                                }
                            }
                            else if (listServ[i].RULObj.Any(r => !r.IsEmptyOrDefault()) && listServ[i].RULObj[0].RUL != null)
                            {
                                Common_11.СвЮЛТип t = new Common_11.СвЮЛТип();
                                t.Fill(ref listServ[i].RULObj[0].RUL, ref errMes);
                                ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)СвЛицБезДов[i].Item).Item = t;
                            }
                            else if (listServ[i].IULObj.Any(r => !r.IsEmptyOrDefault()) && listServ[i].IULObj[0].IUL != null)
                            {
                                ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн innerUL = new ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн();
                                if (listServ[i].IULObj[0].IUL.INN.Value != "")
                                    innerUL.ИННЮЛ = listServ[i].IULObj[0].IUL.INN.Value;
                                else
                                    errMes += "Лист И. Отсутствует ИНН вносимого иностранного ЮЛ" + Environment.NewLine;
                                if (listServ[i].IULObj[0].IUL.NZA.Value != "")
                                    innerUL.НомерРАФП = listServ[i].IULObj[0].IUL.NZA.Value;
                                else
                                    errMes += "Лист И. Отсутствует номер РАФП вносимого иностранного ЮЛ" + Environment.NewLine;
                                ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)СвЛицБезДов[i].Item).Item = innerUL;
                            }
                            if (listServ[i].ClosedSved.Any())
                            {
                                if (listServ[i].ClosedSved[0].IdStatus.Value == 1)
                                {
                                    СвЛицБезДов[i].ДосСвSpecified = true;
                                    СвЛицБезДов[i].ДосСв = ФайлДокументСвЮЛСвЛицБезДовДосСв.Item1;
                                }
                                else if (listServ[i].ClosedSved[0].IdStatus.Value == 3)
                                {
                                    СвЛицБезДов[i].ДосСвSpecified = true;
                                    СвЛицБезДов[i].ДосСв = ФайлДокументСвЮЛСвЛицБезДовДосСв.Item2;
                                }
                            }
                            break;
                        case 3:
                            СвЛицБезДов[i].ПричВнСв = ФайлДокументСвЮЛСвЛицБезДовПричВнСв.Item2;
                            if (СвЛицБезДов[i].Item is ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)
                            {
                                if (listServ[i].FLBef != null && !listServ[i].FLBef.IsEmptyOrDefault())
                                {
                                    ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовСод = new ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовСод();
                                    ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовСод.ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                                    ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовСод.ФИО.Fill(ref listServ[i].FLBef, ref errMes);
                                    if (!listServ[i].FLBef.INN.IsEmpty())
                                    {
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовСод.ИННФЛ = listServ[i].FLBef.INN.Value;
                                    }
                                }
                            }
                            else
                            {
                                if (listServ[i].RULBef != null && !listServ[i].RULBef.IsEmptyOrDefault())
                                {
                                    ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)СвЛицБезДов[i].Item).СвЮЛБезДовСод = new ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛБезДовСод();
                                    if (!listServ[i].RULBef.OGRN.IsEmpty())
                                    {
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)СвЛицБезДов[i].Item).СвЮЛБезДовСод.ОГРН = listServ[i].RULBef.OGRN.Value;
                                    }
                                    if (!listServ[i].RULBef.INN.IsEmpty())
                                    {
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)СвЛицБезДов[i].Item).СвЮЛБезДовСод.ИННЮЛ = listServ[i].RULBef.INN.Value;
                                    }
                                }
                            }
                            break;
                        case 2:
                            СвЛицБезДов[i].ПричВнСв = ФайлДокументСвЮЛСвЛицБезДовПричВнСв.Item3;
                            if (СвЛицБезДов[i].Item is ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)
                            {
                                if (listServ[i].FLObj.Any() && listServ[i].FLObj[0].FL != null)
                                {
                                    ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовВн = new ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовВн();
                                    ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовВн.Fill(ref listServ[i].FLObj[0].FL, ref errMes);
                                    if (!listServ[i].Dolgn.IsEmpty())
                                    {
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовВн.Должн = listServ[i].Dolgn.Value;
                                    }
                                }
                                if (listServ[i].FLBef != null && !listServ[i].FLBef.IsEmptyOrDefault())
                                {
                                    ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовСод = new ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДовСвФЛБезДовСод();
                                    ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовСод.ФИО = new Common_RO_R.ФИОПрТип();
                                    ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовСод.ФИО.Fill(ref listServ[i].FLBef, ref errMes);
                                    if (!listServ[i].FLBef.INN.IsEmpty())
                                    {
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвФЛБезДов)СвЛицБезДов[i].Item).СвФЛБезДовСод.ИННФЛ = listServ[i].FLBef.INN.Value;
                                    }
                                }
                            }
                            else
                            {
                                if (listServ[i].RULObj.Any(r => !r.IsEmptyOrDefault()) && listServ[i].RULObj[0].RUL != null)
                                {
                                    Common_11.СвЮЛТип t = new Common_11.СвЮЛТип();
                                    t.Fill(ref listServ[i].RULObj[0].RUL, ref errMes);
                                    ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)СвЛицБезДов[i].Item).Item = t;
                                }
                                else if (listServ[i].IULObj.Any(r => !r.IsEmptyOrDefault()) && listServ[i].IULObj[0].IUL != null)
                                {
                                    ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн oUl = new ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛИнБезДовВн();
                                    if (listServ[i].IULObj[0].IUL.INN.Value != "")
                                        oUl.ИННЮЛ = listServ[i].IULObj[0].IUL.INN.Value;
                                    else
                                        errMes += "Лист И. Отсутствует ИНН вносимого иностранного ЮЛ" + Environment.NewLine;
                                    if (listServ[i].IULObj[0].IUL.NZA.Value != "")
                                        oUl.НомерРАФП = listServ[i].IULObj[0].IUL.NZA.Value;
                                    else
                                        errMes += "Лист И. Отсутствует номер РАФП вносимого иностранного ЮЛ" + Environment.NewLine;
                                    ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)СвЛицБезДов[i].Item).Item = oUl;
                                }
                                if (listServ[i].RULBef != null && !listServ[i].RULBef.IsEmptyOrDefault())
                                {
                                    ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)СвЛицБезДов[i].Item).СвЮЛБезДовСод = new ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДовСвЮЛБезДовСод();
                                    if (!listServ[i].RULBef.OGRN.IsEmpty())
                                    {
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)СвЛицБезДов[i].Item).СвЮЛБезДовСод.ОГРН = listServ[i].RULBef.OGRN.Value;
                                    }
                                    if (!listServ[i].RULBef.INN.IsEmpty())
                                    {
                                        ((ФайлДокументСвЮЛСвЛицБезДовСвЮЛБезДов)СвЛицБезДов[i].Item).СвЮЛБезДовСод.ИННЮЛ = listServ[i].RULBef.INN.Value;
                                    }
                                }
                            }
                            if (listServ[i].ClosedSved.Any())
                            {
                                if (listServ[i].ClosedSved[0].IdStatus.Value == 1)
                                {
                                    СвЛицБезДов[i].ДосСвSpecified = true;
                                    СвЛицБезДов[i].ДосСв = ФайлДокументСвЮЛСвЛицБезДовДосСв.Item1;
                                }
                                else if (listServ[i].ClosedSved[0].IdStatus.Value == 3)
                                {
                                    СвЛицБезДов[i].ДосСвSpecified = true;
                                    СвЛицБезДов[i].ДосСв = ФайлДокументСвЮЛСвЛицБезДовДосСв.Item2;
                                }
                            }
                            break;
                        default:
                            errMes += "Лист И. Не указана причина внесения сведений" + Environment.NewLine;
                            break;
                    }
                }
            }
        }
        if (csrULObj.OKVED.Count > 0)
        {
            КодОКВЭД = new ФайлДокументСвЮЛКодОКВЭД();
            var l_OKVED = csrULObj.OKVED.Where(r => r.IdStatus.Value == 10).FirstOrDefault();
            if (l_OKVED != null) {
                КодОКВЭД.КодОКВЭДВнес = new Common_RO_R.СвОКВЭДВТип();
                КодОКВЭД.КодОКВЭДВнес.Fill_2(csrObj, ref errMes);
            }
            l_OKVED = csrULObj.OKVED.Where(r => r.IdStatus.Value == 20).FirstOrDefault();
            if (l_OKVED != null) {
                КодОКВЭД.КодОКВЭДИскл = new Common_RO_R.СвОКВЭДИТип();
                КодОКВЭД.КодОКВЭДИскл.Fill_2(csrObj, ref errMes);
            }
        }
        if (csrULObj.Fil.Count() > 0)
        {
            СвФилПред = new ФайлДокументСвЮЛСвФилПред[csrULObj.Fil.Count()];
            for (int i = 0; i < csrULObj.Fil.Count(); ++i)
            {
                СвФилПред[i] = new ФайлДокументСвЮЛСвФилПред();
                switch (csrULObj.Fil[i].IdVidObj.Value)
                {
                    case 100080: //фил
                        СвФилПред[i].ПрФилПред = ФайлДокументСвЮЛСвФилПредПрФилПред.Item1;
                        break;
                    case 100081: //пред
                        СвФилПред[i].ПрФилПред = ФайлДокументСвЮЛСвФилПредПрФилПред.Item2;
                        break;
                    default:
                        errMes += "Не указан тип филиала/представительства" + Environment.NewLine;
                        break;
                }
                switch (csrULObj.Fil[i].IdStatus.Value)
                {
                    case 0:
                        СвФилПред[i].ПричВнСв = ФайлДокументСвЮЛСвФилПредПричВнСв.Item1;
                        СвФилПред[i].СвФилПредВн = new ФайлДокументСвЮЛСвФилПредСвФилПредВн();
                        if (csrULObj.Fil[i].NameP.Value.Trim() != "") СвФилПред[i].СвФилПредВн.Наим = csrULObj.Fil[i].NameP.Value.Trim();
                        if (csrULObj.Fil[i].AdrObj.Any())
                        {
                            if (csrULObj.Fil[i].AdrObj[0].IdOKSM.Value != 0)
                            {
                                RecordSpOKSM ros = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(
                                        csrULObj.Fil[i].AdrObj[0].IdOKSM.Value);
                                if (ros != null)
                                {
                                    string sOksm = ros.Kod.ToString();
                                    СвФилПред[i].СвФилПредВн.Item = sOksm;
                                }
                            }
                            else if (!csrULObj.Fil[i].AdrObj[0].Adr.IsEmptyOrDefault())
                            {
                                Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип adrFIAS = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип();
                                adrFIAS.Fill(ref csrULObj.Fil[i].AdrObj[0].Adr, ref errMes, false);
                                СвФилПред[i].СвФилПредВн.Item = adrFIAS;
                            }
                        }
                        break;
                    case 1:
                        СвФилПред[i].ПричВнСв = ФайлДокументСвЮЛСвФилПредПричВнСв.Item2;
                        if (!csrULObj.Fil[i].FilBef.IsEmptyOrDefault())
                        {
                            СвФилПред[i].СвФилПредСод = new ФайлДокументСвЮЛСвФилПредСвФилПредСод();
                            if (csrULObj.Fil[i].FilBef.KPP.Value.Trim() != "")
                            {
                                ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредРФ oRef = new ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредРФ();
                                oRef.КПП = csrULObj.Fil[i].FilBef.KPP.Value.Trim();
                                СвФилПред[i].СвФилПредСод.Item = oRef; 
                            }
                            else if (csrULObj.Fil[i].FilBef.IdOKSM.Value != 0)
                            {
                                RecordSpOKSM ros = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(
                                        csrULObj.Fil[i].FilBef.IdOKSM.Value);
                                if (ros != null)
                                {
                                    ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн oIn = new ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн();
                                    oIn.ОКСМ = ros.Kod.ToString();
                                    if (csrULObj.Fil[i].FilBef.NameP.Value.Trim() != "")
                                        oIn.Наим = csrULObj.Fil[i].FilBef.NameP.Value.Trim();
                                    СвФилПред[i].СвФилПредСод.Item = oIn;
                                }
                            }
                        }
                        break;
                    case 2:
                        СвФилПред[i].ПричВнСв = ФайлДокументСвЮЛСвФилПредПричВнСв.Item3;
                        if (!csrULObj.Fil[i].FilBef.IsEmptyOrDefault())
                        {
                            СвФилПред[i].СвФилПредСод = new ФайлДокументСвЮЛСвФилПредСвФилПредСод();
                            if (csrULObj.Fil[i].FilBef.KPP.Value.Trim() != "")
                            {
                                ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредРФ oRef = new ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредРФ();
                                oRef.КПП = csrULObj.Fil[i].FilBef.KPP.Value.Trim();
                                СвФилПред[i].СвФилПредСод.Item = oRef;
                            }
                            else if (csrULObj.Fil[i].FilBef.IdOKSM.Value != 0) 
                            {
                                RecordSpOKSM ros = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(
                                        csrULObj.Fil[i].FilBef.IdOKSM.Value);
                                if (ros != null)
                                {
                                    ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн oIn = new ФайлДокументСвЮЛСвФилПредСвФилПредСодФилПредИн();
                                    oIn.ОКСМ = ros.Kod.ToString();
                                    if (csrULObj.Fil[i].FilBef.NameP.Value.Trim() != "")
                                        oIn.Наим = csrULObj.Fil[i].FilBef.NameP.Value.Trim();
                                    СвФилПред[i].СвФилПредСод.Item = oIn;
                                }
                            }
                        }
                        СвФилПред[i].СвФилПредВн = new ФайлДокументСвЮЛСвФилПредСвФилПредВн();
                        if (csrULObj.Fil[i].NameP.Value.Trim() != "") СвФилПред[i].СвФилПредВн.Наим = csrULObj.Fil[i].NameP.Value.Trim();
                        if (csrULObj.Fil[i].AdrObj.Any())
                        {
                            if (csrULObj.Fil[i].AdrObj[0].IdOKSM.Value != 0)
                            {
                                RecordSpOKSM ros = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(
                                        csrULObj.Fil[i].AdrObj[0].IdOKSM.Value);
                                if (ros != null)
                                {
                                    string sOksm = ros.Kod.ToString();
                                    СвФилПред[i].СвФилПредВн.Item = sOksm;
                                }
                            }
                            else if (!csrULObj.Fil[i].AdrObj[0].Adr.IsEmptyOrDefault())
                            {
                                Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип adrFIAS = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип();
                                adrFIAS.Fill(ref csrULObj.Fil[i].AdrObj[0].Adr, ref errMes, false);
                                СвФилПред[i].СвФилПредВн.Item = adrFIAS;
                            }
                        }
                        break;
                    default:
                        errMes += "Не указана причина внесения сведений" + Environment.NewLine;
                        break;
                }
                if (csrULObj.Fil[i].ClosedSved.Any())
                {
                    if (csrULObj.Fil[i].ClosedSved[0].IdStatus.Value == 1)
                    {
                        СвФилПред[i].ДосСвSpecified = true;
                        СвФилПред[i].ДосСв = ФайлДокументСвЮЛСвФилПредДосСв.Item1;
                    }
                    else if (csrULObj.Fil[i].ClosedSved[0].IdStatus.Value == 3)
                    {
                        СвФилПред[i].ДосСвSpecified = true;
                        СвФилПред[i].ДосСв = ФайлДокументСвЮЛСвФилПредДосСв.Item2;
                    }
                }
            }
        }
        if (!csrObj.Оbjection38001.Text.IsEmpty())
        {
            List<string> l_PagesObjection = new List<string>();
            int pages = FillSmth.MakePages(ref l_PagesObjection, csrObj.Оbjection38001.Text.Value);
            ОгрДосСвЮЛ = new ФайлДокументСвЮЛОгрДосСвЮЛ[pages];
            for (int i = 0; i < pages; ++i)
            {
                ОгрДосСвЮЛ[i] = new ФайлДокументСвЮЛОгрДосСвЮЛ();
                ОгрДосСвЮЛ[i].ОбОснОгрСв = l_PagesObjection[i];
            }
        }
    }
}
}
