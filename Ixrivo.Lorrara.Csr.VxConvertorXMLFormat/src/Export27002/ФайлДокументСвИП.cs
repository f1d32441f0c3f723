using System;
using System.Linq;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;

// Этот исходный код был создан с помощью xsd, версия=2.0.50727.3038.

namespace Export27002 {
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class ФайлДокументСвИП {
    
    private 
        Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип фИОРусField;
    
    private 
        Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип фИОЛатField;
    
    private 
        Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведРождТип свРождField;
    
    private 
        Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ГражданТип свГраждField;
    
    private 
        Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР адрМЖРФField;
    
    private
        Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.УдЛичнФЛТип удЛичнФЛField;
    
    private
        Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПравЖитРФТип правЖитРФField;

    private
         ФайлДокументСвИПСвЕГРЮЛ свЕГРЮЛField;

    private
        string иННФЛField;
    
    private
        Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвИППол полField;
    
    public ФайлДокументСвИП() {
    }

    public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.IP.Count <= 0)
            {
                errMes += "Нет никаких данных о физическом лице" + Environment.NewLine;
                return;
            }

            if (csrObj.IP[0].IPFL.Count <= 0)
            {
                errMes += "Нет данных о физическом лице" + Environment.NewLine;
                return;
            }

            if (csrObj.IP[0].IPFL[0].IsEmptyOrDefault())
            {
                errMes += "Нет данных о физическом лице" + Environment.NewLine;
                return;
            }

            if (!csrObj.IP[0].IPFL[0].INN.IsEmpty())
            {
                ИННФЛ = csrObj.IP[0].IPFL[0].INN.Value;
            }

            Пол = csrObj.IP[0].IPFL[0].IdSex.Value == 1 ? ФайлДокументСвИППол.Item0 : ФайлДокументСвИППол.Item1;

            ФИОРус = new ФИОТип();

            ФИОРус.Fill(csrObj.IP[0].IPFL[0], ref errMes, true);

            if ((csrObj.IP[0].IPFL[0].FamLat.Value + csrObj.IP[0].IPFL[0].NameLat.Value).Trim() != "")
            {
                ФИОЛат = new ФИОТип();

                ФИОЛат.Fill(csrObj.IP[0].IPFL[0], ref errMes, false);
            }

            СвРожд = new СведРождТип();

            СвРожд.Fill(csrObj.IP[0].IPFL[0], ref errMes);

            if (csrObj.IP[0].Citizen.Count > 0)
            {
                if (!csrObj.IP[0].Citizen[0].IsEmptyOrDefault())
                {
                    СвГражд = new ГражданТип();

                    СвГражд.Fill(csrObj.IP[0].Citizen[0], ref errMes);
                }
                else
                    errMes += "Нет данных о гражданстве физического лица" + Environment.NewLine;
            }
            else errMes += "Нет данных о гражданстве физического лица" + Environment.NewLine;

            if (csrObj.IP[0].Adr.Count > 0)
            {
                if (!csrObj.IP[0].Adr[0].IsEmptyOrDefault())
                {
                    АдрМЖРФ = new АдрРФТипР();

                    АдрМЖРФ.Fill(ref csrObj.IP[0].Adr[0].Adr, ref errMes);
                }
                else errMes += "Нет данных об адресе физического лица" + Environment.NewLine;
            }
            else errMes += "Нет данных об адресе физического лица" + Environment.NewLine;

            if (csrObj.IP[0].DUL.Count > 0)
            {

                if (!csrObj.IP[0].DUL[0].IsEmptyOrDefault())
                {
                    УдЛичнФЛ = new УдЛичнФЛТип();

                    УдЛичнФЛ.Fill(csrObj.IP[0].DUL[0], ref errMes);
                }
                else
                    errMes += "Нет данных о документе физического лица" + Environment.NewLine;
            }
            else errMes += "Нет данных о документе физического лица" + Environment.NewLine;

            if (csrObj.IP[0].DRez.Count > 0)
            {

                if (!csrObj.IP[0].DRez[0].IsEmptyOrDefault())
                {
                    ПравЖитРФ = new ПравЖитРФТип();

                    ПравЖитРФ.Fill(csrObj.IP[0].DRez[0], ref errMes);
                }
            }

            if (csrObj.IP[0].IPUL.Count > 0)
            {

                if (!csrObj.IP[0].IPUL[0].IsEmptyOrDefault())
                {
                    СвЕГРЮЛ = new ФайлДокументСвИПСвЕГРЮЛ();
                    СвЕГРЮЛ.ОГРН = csrObj.IP[0].IPUL[0].OGRN.Value;
                    СвЕГРЮЛ.ИННЮЛ = csrObj.IP[0].IPUL[0].INN.Value;
                    СвЕГРЮЛ.НаимЮЛ = csrObj.IP[0].IPUL[0].NameP.Value;
                }
                else
                    errMes += "Нет данных о КФХ" + Environment.NewLine;
            }
            else errMes += "Нет данных о КФХ" + Environment.NewLine;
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
    public ФайлДокументСвИПСвЕГРЮЛ СвЕГРЮЛ
    {
        get
        {
            return this.свЕГРЮЛField;
        }
        set
        {
            this.свЕГРЮЛField = value;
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
