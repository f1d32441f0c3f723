using System;
using System.Linq;
using System.Xml.Serialization;

namespace Export16003 {

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ФайлДокумент
{

	private ФайлДокументСвЮЛ свЮЛField;

    private ФайлДокументСвРеоргЮЛ свРеоргЮЛField;

    private ФайлДокументПублРешРеорг публРешРеоргField;

    private ФайлДокументЗаявитель заявительField;

    private ФайлДокументКНД кНДField;

    private ФайлДокументКодСФРД кодСФРДField;

    private string датаДокField;
    public ФайлДокумент()
    {
        датаДокField = System.DateTime.Now.ToShortDateString();
    }
    public ФайлДокументСвЮЛ СвЮЛ
    {
        get
        {
            return this.свЮЛField;
        }
        set
        {
            this.свЮЛField = value;
        }
    }

    public ФайлДокументСвРеоргЮЛ СвРеоргЮЛ
    {
        get
        {
            return this.свРеоргЮЛField;
        }
        set
        {
            this.свРеоргЮЛField = value;
        }
    }

    public ФайлДокументПублРешРеорг ПублРешРеорг
    {
        get
        {
            return this.публРешРеоргField;
        }
        set
        {
            this.публРешРеоргField = value;
        }
    }

    public ФайлДокументЗаявитель Заявитель
    {
        get
        {
            return this.заявительField;
        }
        set
        {
            this.заявительField = value;
        }
    }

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

    public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
    {
        this.СвЮЛ = new ФайлДокументСвЮЛ();
        this.СвЮЛ.ИННЮЛ = csrObj.UL[0].INN.AsString;
        this.СвЮЛ.НаимЮЛПолн = csrObj.UL[0].NameP.Value;
        this.СвЮЛ.ОГРН = csrObj.UL[0].OGRN.AsString;
        if (csrObj.UL[0].Status.Any<Ixrivo.Lorrara.Csr.CsrObjects.RecordStatusUL>())
        {
            this.СвЮЛ.СвЗапНачРеорг = new СвЗапЕГРЮЛ();
            this.СвЮЛ.СвЗапНачРеорг.ГРН = csrObj.UL[0].Status[0].Grn12003.Value;
            this.СвЮЛ.СвЗапНачРеорг.ДатаВнЗап = csrObj.UL[0].Status[0].DtGrn12003.AsString;
        }
        else
            errMes += "Системный сбой (отсутствует Status)" + Environment.NewLine;

        System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordRULObj> Roids1 = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordRULObj>();
        Roids1.AddRange(csrObj.UL[0].RULObj.Where<Ixrivo.Lorrara.Csr.CsrObjects.RecordRULObj>
            (r => r.IdVidObj.Value == 100469));

        if (Roids1.Count() > 0 && !Roids1[0].IsEmptyOrDefault())
        {
            this.СвРеоргЮЛ = new ФайлДокументСвРеоргЮЛ();
            this.СвРеоргЮЛ.ИННЮЛ = Roids1[0].RUL.INN.AsString;
            this.СвРеоргЮЛ.НаимЮЛПолн = Roids1[0].RUL.NameP.Value;
            this.СвРеоргЮЛ.ОГРН = Roids1[0].RUL.OGRN.AsString;

            if (csrObj.UL[0].Preem.Any<Ixrivo.Lorrara.Csr.CsrObjects.RecordPreem>())
            {
                this.СвРеоргЮЛ.СвЗапНачРеорг = new СвЗапЕГРЮЛ();
                this.СвРеоргЮЛ.СвЗапНачРеорг.ГРН = csrObj.UL[0].Preem[0].Grn12003.Value;
                this.СвРеоргЮЛ.СвЗапНачРеорг.ДатаВнЗап = csrObj.UL[0].Preem[0].DtGrn12003.AsString;
            }
            else
                errMes += "Системный сбой (отсутствует Preem)" + Environment.NewLine;
        }
        else
            errMes += "Системный сбой (отсутствует RULObj)" + Environment.NewLine;

        if (csrObj.UL[0].Status.Count > 0 && !csrObj.UL[0].Status[0].DtPubl12003_1.IsEmpty())
        {
            this.ПублРешРеорг = new ФайлДокументПублРешРеорг();
            this.ПублРешРеорг.Публик1 = csrObj.UL[0].Status[0].DtPubl12003_1.AsString;
			if (!csrObj.UL[0].Status[0].DtPubl12003_2.IsEmpty())
            {
                this.ПублРешРеорг.Публик2 = csrObj.UL[0].Status[0].DtPubl12003_2.AsString;
            }
        }

        Ixrivo.Lorrara.Csr.CsrObjects.RecordNotary not;
        if (csrObj.UL[0].GOtpr.Count > 0)
        {
            int nn = csrObj.UL[0].GOtpr[0].Num.Value;
            not = csrObj.Notary.Where(r => r.Num.Value == nn).FirstOrDefault();
            this.Заявитель = new ФайлДокументЗаявитель();
            this.Заявитель.Fill(csrObj.UL[0].GOtpr[0], ref errMes, csrObj.IdVidIssue.Value, not);
        }
    }

}

}
