using System;
using System.Linq;
using System.Xml.Serialization;

namespace Export16003 {

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ФайлДокументЗаявитель
{

    private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип свУпрОргField;

    private ФайлДокументЗаявительСведЗаяв сведЗаявField;

    private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок спВыдДокField;

    private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип подписField;

    private ФайлДокументЗаявительВидЗаявит видЗаявитField;

    public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип СвУпрОрг
    {
        get
        {
            return this.свУпрОргField;
        }
        set
        {
            this.свУпрОргField = value;
        }
    }

    public ФайлДокументЗаявительСведЗаяв СведЗаяв
    {
        get
        {
            return this.сведЗаявField;
        }
        set
        {
            this.сведЗаявField = value;
        }
    }

    public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок СпВыдДок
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

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ФайлДокументЗаявительВидЗаявит ВидЗаявит
    {
        get
        {
            return this.видЗаявитField;
        }
        set
        {
            this.видЗаявитField = value;
        }
    }

    public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordGOtpr otpr, ref string errMes, int vidIssue, Ixrivo.Lorrara.Csr.CsrObjects.RecordNotary not)
    {
        switch (otpr.IdVidOtpr.Value)
        {
            case 2: this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1; break;
            case 6: this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2; break;
            case 22: this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3; break;
            default: errMes += "Не выбран вид заявителя" + Environment.NewLine; break;
        }
        if (!((Ixrivo.Lorrara.Csr.CsrObjects.Record)otpr.UprUL).IsEmptyOrDefault())
        {
            this.СвУпрОрг = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
            this.СвУпрОрг.Fill(ref otpr.UprUL, ref errMes);
        }
        if (((System.Collections.Generic.IEnumerable<Ixrivo.Lorrara.Csr.CsrObjects.RecordFLObj>)otpr.FLObj).Count<Ixrivo.Lorrara.Csr.CsrObjects.RecordFLObj>() > 0)
        {
            this.СведЗаяв = new ФайлДокументЗаявительСведЗаяв();
            this.СведЗаяв.СвФЛЗаяв = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип();
            if (((System.Collections.Generic.IEnumerable<Ixrivo.Lorrara.Csr.CsrObjects.RecordAdrObj>)otpr.FLObj[0].AdrObj).Count<Ixrivo.Lorrara.Csr.CsrObjects.RecordAdrObj>() > 0)
            {
                if (!((Ixrivo.Lorrara.Csr.CsrObjects.Record)otpr.FLObj[0].AdrObj[0]).IsEmptyOrDefault())
                {
                    this.СведЗаяв.СвФЛЗаяв.Fill(ref otpr.FLObj[0].FL, ref errMes, otpr.FLObj[0].AdrObj[0]);
                }
                else
                    this.СведЗаяв.СвФЛЗаяв.Fill_2(ref otpr.FLObj[0].FL, ref errMes, null);
            }
            else
                this.СведЗаяв.СвФЛЗаяв.Fill_2(ref otpr.FLObj[0].FL, ref errMes, null);
            if (((System.Collections.Generic.IEnumerable<Ixrivo.Lorrara.Csr.CsrObjects.RecordContactObj>)otpr.FLObj[0].ContactObj).Count<Ixrivo.Lorrara.Csr.CsrObjects.RecordContactObj>() > 0 && !((Ixrivo.Lorrara.Csr.CsrObjects.Record)otpr.FLObj[0].ContactObj[0]).IsEmptyOrDefault())
            {
                this.СведЗаяв.Контакт = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип();
                this.СведЗаяв.Контакт.Fill(otpr.FLObj[0].ContactObj[0].Contact, ref errMes);
            }
        }
        else
            errMes += "Нет данных о заявителе" + Environment.NewLine;

        this.СпВыдДок = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок.Item1;
        this.СпВыдДок = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.FillSmth.FillIss(vidIssue, ref errMes);

        if (not != null)
        {
            this.Подпис = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип();
            this.Подпис.Fill(not, ref errMes);
        }
    }

}

}
