using System;
using System.Linq;
using System.Text;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Export34002;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_34002
    {
        public static bool Deserialize_34002(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            Файл xmlF = new Файл();

            xmlF = Serializer.Deserialize<Файл>(str, Encoding.GetEncoding(1251));
            if (csrObj.IdVidReg.Value == 0)
            {
                csrObj.IdVidReg.Value = 99906;
            }
            CSRObjectUL ul;
            if (csrObj.UL.Count == 0)
            {
                ul = csrObj.UL.AppendTyped();
            }
            else
            {
                ul = csrObj.UL[0];
            }
            if (xmlF.Документ.СвЮЛ != null)
            {
                if (xmlF.Документ.СвЮЛ.ИННЮЛ != null)
                {
                    csrObj.UL[0].INN.Value = xmlF.Документ.СвЮЛ.ИННЮЛ;
                }
                else
                {
                    errMes += "Сбой в реквизите ИНН юридического лица; ";
                }
                if (xmlF.Документ.СвЮЛ.НаимЮЛПолн != null)
                {
                    csrObj.UL[0].NameP.Value = xmlF.Документ.СвЮЛ.НаимЮЛПолн;
                }
                else
                {
                    errMes += "Сбой в реквизите Полное наименование на русском языке; ";
                }
                if (xmlF.Документ.СвЮЛ.ОГРН != null)
                {
                    csrObj.UL[0].OGRN.Value = xmlF.Документ.СвЮЛ.ОГРН;
                }
                else
                {
                    errMes += "Сбой в реквизите ОГРН; ";
                }
            }
            else
            {
                errMes += "Сбой в реквизите Cведения о юридическом лице, в отношении которого подано заявление; ";
            }
            if (xmlF.Документ.ЗаявНеСвед != null)
            {
                switch (xmlF.Документ.ЗаявНеСвед.ПризнАдрЮЛ)
                {
                    case ФайлДокументЗаявНеСведПризнАдрЮЛ.Item0:
                        break;
                    case ФайлДокументЗаявНеСведПризнАдрЮЛ.Item1:
                        var rRegObj = ul.Invalidity.Any()
                            ? ul.Invalidity[0]
                            : ul.Invalidity.AppendTyped();
                        rRegObj.Num.Value = 1;
                        rRegObj.IdVidObj.Value = 101111;
                        rRegObj.DtReg.Value = DateTime.Now.Date;
                        rRegObj.Status.Value = "100";
                        break;
                    default:
                        errMes += "Сбой в реквизите Признак представления заявления в связи с недостоверностью сведений об адресе юридического лица; ";
                        break;
                }
            }
            else
            {
                errMes += "Сбой в реквизите Заявление представлено в связи с недостоверностью сведений; ";
            }

            if (xmlF.Документ.СвФЛНед != null)
            {
                for (int i = 0; i < xmlF.Документ.СвФЛНед.Length; i++)
                {
                    var connCSR = ul.Uchr.AppendTyped();
                    connCSR.Num.Value = -ul.Uchr.Count;

                    switch (xmlF.Документ.СвФЛНед[i].ВидУчФЛ)
                    {
                        case ФайлДокументСвФЛНедВидУчФЛ.Item1:
                            connCSR.IdVidObj.Value = 3;
                            break;
                        case ФайлДокументСвФЛНедВидУчФЛ.Item2:
                            connCSR.IdVidObj.Value = 23;
                            break;
                        default:
                            errMes += "Сбой в реквизите Вид участия физического лица; ";
                            break;
                    }
                    if (xmlF.Документ.СвФЛНед[i].ФИО != null)
                    {
                        connCSR.FLObj.AppendTyped();
                        Des_ФИО.Des(xmlF.Документ.СвФЛНед[i].ФИО,
                            ref connCSR.FLObj[0].FL);
                    }

                }
            }
            if (xmlF.Документ.СвЮЛНед != null)
            {
                for (int i = 0; i < xmlF.Документ.СвЮЛНед.Length; i++)
                {
                    var connCSR = ul.Uchr.AppendTyped();
                    connCSR.Num.Value = -ul.Uchr.Count;

                    switch (xmlF.Документ.СвЮЛНед[i].ВидУчЮЛ)
                    {
                        case ФайлДокументСвЮЛНедВидУчЮЛ.Item1:
                            connCSR.IdVidObj.Value = 1;
                            break;
                        case ФайлДокументСвЮЛНедВидУчЮЛ.Item2:
                            connCSR.IdVidObj.Value = 2;
                            break;
                        case ФайлДокументСвЮЛНедВидУчЮЛ.Item3:
                            connCSR.IdVidObj.Value = 12;
                            break;
                        default:
                            errMes += "Вид участия юридического лица; ";
                            break;
                    }

                    connCSR.IULObj.AppendTyped();
                    if (xmlF.Документ.СвЮЛНед[i].ИННЮЛ != null)
                    {
                        connCSR.IULObj[0].IUL.INN.Value = xmlF.Документ.СвЮЛНед[i].ИННЮЛ;
                    }
                    if (xmlF.Документ.СвЮЛНед[i].НаимЮЛПолн != null)
                    {
                        connCSR.IULObj[0].IUL.NameP.Value = xmlF.Документ.СвЮЛНед[i].НаимЮЛПолн;
                    }
                    else
                    {
                        errMes += "Сбой в реквизите Полное наименование на русском языке; ";
                    }
                    if (xmlF.Документ.СвЮЛНед[i].ОГРН != null)
                    {
                        connCSR.IULObj[0].IUL.RegNum.Value = xmlF.Документ.СвЮЛНед[i].ОГРН;
                    }
                    if (xmlF.Документ.СвЮЛНед[i].ОКСМ != null)
                    {
                        var rOksm = CSRDict.SpOKSM.GetRecordByKey(xmlF.Документ.СвЮЛНед[i].ОКСМ);
                        if (rOksm != null)
                        {
                            connCSR.IULObj[0].IUL.IdOKSM.Value = int.Parse(rOksm.Kod.Value);
                        }
                        else
                        {
                            errMes +=
                                "сбой в реквизите Код страны происхождения; ";
                        }
                    }
                }
            }
            if (xmlF.Документ.СвУчрРФСубМОНед != null)
            {
                for (int i = 0; i < xmlF.Документ.СвУчрРФСубМОНед.Length; i++)
                {
                    var capGp = ul.UchrRF.AppendTyped();
                    capGp.Num.Value = -ul.UchrRF.Count;

                    if (xmlF.Документ.СвУчрРФСубМОНед[i].ПризнУчр == ФайлДокументСвУчрРФСубМОНедПризнУчр.Item1)
                    {
                        capGp.IdVidObj.Value = 4;
                    }
                    else if (xmlF.Документ.СвУчрРФСубМОНед[i].ПризнУчр ==
                             ФайлДокументСвУчрРФСубМОНедПризнУчр.Item2)
                    {
                        capGp.IdVidObj.Value = 5;
                    }
                    else if (xmlF.Документ.СвУчрРФСубМОНед[i].ПризнУчр ==
                             ФайлДокументСвУчрРФСубМОНедПризнУчр.Item3)
                    {
                        capGp.IdVidObj.Value = 6;
                    }
                    if (xmlF.Документ.СвУчрРФСубМОНед[i].КодРегион != null)
                    {
                        var rG =
                            CSRDict.RG.FirstOrDefault(r => r.Code.Value == xmlF.Документ.СвУчрРФСубМОНед[i].КодРегион);
                        if (rG == null)
                        {
                            errMes +=
                                "Лист В: Код региона не найден в КЛАДР; ";
                        }
                        else
                        {
                            capGp.SobstvRegion.Value = rG.Code.Value;
                        }
                    }
                    if (xmlF.Документ.СвУчрРФСубМОНед[i].НаимМО != null)
                    {
                        capGp.SobstvName.Value = xmlF.Документ.СвУчрРФСубМОНед[i].НаимМО;
                    }
                }
            }
            if (xmlF.Документ.СвПИФНед != null)
            {
                for (int i = 0; i < xmlF.Документ.СвПИФНед.Length; i++)
                {
                    var capGp = ul.UchrRF.AppendTyped();
                    capGp.Num.Value = -ul.UchrRF.Count;

                    capGp.IdVidObj.Value = 7;

                    if (xmlF.Документ.СвПИФНед[i].НаимПИФ != null)
                    {
                        capGp.SobstvName.Value = xmlF.Документ.СвПИФНед[i].НаимПИФ;
                    }
                    else
                    {
                        errMes += "Сбой в реквизите Полное название паевого инвестиционного фонда; ";
                    }
                }
            }
            if (xmlF.Документ.СвИнТовДолУКНед != null)
            {
                for (int i = 0; i < xmlF.Документ.СвИнТовДолУКНед.Length; i++)
                {
                    var capGp = ul.UchrRF.AppendTyped();
                    capGp.Num.Value = -ul.UchrRF.Count;

                    capGp.IdVidObj.Value = 8;

                    if (xmlF.Документ.СвИнТовДолУКНед[i].НаимДог != null)
                    {
                        capGp.SobstvName.Value = xmlF.Документ.СвИнТовДолУКНед[i].НаимДог;
                    }
                    else
                    {
                        errMes += "Сбой в реквизите Наименование договора инвестиционного товарищества; ";
                    }
                }
            }
            if (xmlF.Документ.ОбстВозрТекст != null)
            {
                var comment = csrObj.Comment.Any()
                    ? csrObj.Comment[0]
                    : csrObj.Comment.AppendTyped();

                comment.Text.Value = xmlF.Документ.ОбстВозрТекст;
            }
            else
            {
                errMes += "Сбой в реквизите Обстоятельства (в том числе обстоятельства, указывающие на заинтересованность лица), на которых основано заявление заинтересованного лица о недостоверности сведений в ЕГРЮЛ, и подтверждающие эти обстоятельства доказательства; ";
            }
            if (xmlF.Документ.Заявитель != null)
            {
                var r105 = ul.GOtpr.Any()
                    ? ul.GOtpr[0]
                    : ul.GOtpr.AppendTyped();
                r105.Num.Value = -ul.GOtpr.Count;
                switch (xmlF.Документ.Заявитель.ПредЗаяв)
                {
                    case ФайлДокументЗаявительПредЗаяв.Item1:
                        r105.IdVidOtpr.Value = 99;
                        break;
                    case ФайлДокументЗаявительПредЗаяв.Item2:
                        r105.IdVidOtpr.Value = 6;
                        break;
                    case ФайлДокументЗаявительПредЗаяв.Item3:
                        r105.IdVidOtpr.Value = 5;
                        break;
                    default:
                        errMes += "Сбой в реквизите Признак лица, представившего заявление; ";
                        break;
                }
                if (xmlF.Документ.Заявитель.СвЗаинтЮЛ != null)
                {
                    Des_СвЮЛНТип.Des(xmlF.Документ.Заявитель.СвЗаинтЮЛ, ref r105);
                }
                if (xmlF.Документ.Заявитель.СвУпрОргИм != null)
                {
                    Des_СвЮЛНТип.Des(xmlF.Документ.Заявитель.СвУпрОргИм, ref r105.UprUL);
                }
                if (xmlF.Документ.Заявитель.СвПредЗаяв != null)
                {
                    if (r105.FLObj.Count == 0 || r105.FLObj[0] == null)
                    {
                        r105.FLObj.AppendTyped();
                    }
                    if (xmlF.Документ.Заявитель.СвПредЗаяв.ФИО != null)
                    {
                        Des_ФИО.Des(xmlF.Документ.Заявитель.СвПредЗаяв.ФИО,
                            ref r105.FLObj[0].FL);
                    }
                    if (xmlF.Документ.Заявитель.СвПредЗаяв.СвРожд != null)
                    {
                        Des_СвРожд.Des(xmlF.Документ.Заявитель.СвПредЗаяв.СвРожд, "", ref r105.FLObj[0].FL, ref errMes);
                    }
                    if (xmlF.Документ.Заявитель.СвПредЗаяв.УдЛичнФЛ != null)
                    {
                        Des_УдЛичн.Des(xmlF.Документ.Заявитель.СвПредЗаяв.УдЛичнФЛ, "", ref r105.FLObj[0].FL, ref errMes);
                    }
                    if (xmlF.Документ.Заявитель.Контакт != null)
                    {
                        if (r105.FLObj[0].ContactObj.Count == 0 || r105.FLObj[0].ContactObj[0] == null)
                        {
                            r105.FLObj[0].ContactObj.AppendTyped();
                        }
                        Des_Контакт.Des(xmlF.Документ.Заявитель.Контакт, 
                            ref r105.FLObj[0].ContactObj[0].Contact);
                    }
                    r105.FLObj[0].AdrObj.AppendTyped();
                    if (xmlF.Документ.Заявитель.АдрРФСвяз != null)
                    {
                        if (r105.FLObj[0].AdrObj[0] == null)
                        {
                            r105.FLObj[0].AdrObj.AppendTyped();
                        }
                        Des_АдрРФТипР.Des(xmlF.Документ.Заявитель.АдрРФСвяз,
                            "Сбой в реквизите Почтовый адрес для связи с заинтересованным физическим лицом;", 
                            ref r105.FLObj[0].AdrObj[0].Adr, 
                            ref errMes);
                    }

                    if (xmlF.Документ.Заявитель.СпВыдДокSpecified)
                    {
                        switch (xmlF.Документ.Заявитель.СпВыдДок)
                        {
                            case Common_RO_R.ФайлДокументЗаявительСпВыдДок.Item1:
                                csrObj.IdVidIssue.Value = 34;
                                break;
                            case Common_RO_R.ФайлДокументЗаявительСпВыдДок.Item2:
                                csrObj.IdVidIssue.Value = 22;
                                break;
                            case Common_RO_R.ФайлДокументЗаявительСпВыдДок.Item3:
                                csrObj.IdVidIssue.Value = 21;
                                break;
                        }
                    }
                }
                else
                {
                    errMes += "Сбой в реквизите Сведения о лице, представившем заявление; ";
                }
            }
            else
            {
                errMes += "Сбой в реквизите Сведения о лице, представившем заявление; ";
            }
            return true;
        }
    }
}
namespace Export15001old
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументПрПредУвед
    {

        private ФайлДокументПрПредУведРешЛиквЮЛ решЛиквЮЛField;

        private string датаРешЛиквЮЛField;

        private ФайлДокументПрПредУведФормирЛК формирЛКField;

        private ФайлДокументПрПредУведСостЛиквБаланс состЛиквБалансField;

        private ФайлДокументПрПредУведОтмРешЛиквЮЛ отмРешЛиквЮЛField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументПрПредУведРешЛиквЮЛ РешЛиквЮЛ
        {
            get
            {
                return this.решЛиквЮЛField;
            }
            set
            {
                this.решЛиквЮЛField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаРешЛиквЮЛ
        {
            get
            {
                return this.датаРешЛиквЮЛField;
            }
            set
            {
                this.датаРешЛиквЮЛField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументПрПредУведФормирЛК ФормирЛК
        {
            get
            {
                return this.формирЛКField;
            }
            set
            {
                this.формирЛКField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументПрПредУведСостЛиквБаланс СостЛиквБаланс
        {
            get
            {
                return this.состЛиквБалансField;
            }
            set
            {
                this.состЛиквБалансField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументПрПредУведОтмРешЛиквЮЛ ОтмРешЛиквЮЛ
        {
            get
            {
                return this.отмРешЛиквЮЛField;
            }
            set
            {
                this.отмРешЛиквЮЛField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвФормирЛК
    {

        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип свФЛField;

        private ФайлДокументСвФормирЛКВидДолжнЛиц видДолжнЛицField;

        private string датаФормирЛКField;

        private string номТелField;


        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип СвФЛ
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвФормирЛКВидДолжнЛиц ВидДолжнЛиц
        {
            get
            {
                return this.видДолжнЛицField;
            }
            set
            {
                this.видДолжнЛицField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаФормирЛК
        {
            get
            {
                return this.датаФормирЛКField;
            }
            set
            {
                this.датаФормирЛКField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомТел
        {
            get
            {
                return this.номТелField;
            }
            set
            {
                this.номТелField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументЗаявительСведЗаяв
    {

        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип свФЛField;

        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип контактField;

        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип СвФЛ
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
    }
}
