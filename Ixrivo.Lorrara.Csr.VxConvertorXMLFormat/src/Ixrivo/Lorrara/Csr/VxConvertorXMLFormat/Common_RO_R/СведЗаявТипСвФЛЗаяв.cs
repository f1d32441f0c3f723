using System;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;
 
namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R
{

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class СведЗаявТипСвФЛЗаяв {
    
    private ФИОТип фИОField;
    
    private СведРождТип свРождField;
    
    private УдЛичнФЛТип удЛичнФЛField;
    
    private АдрРФТипР адрМЖРФField;
    
    private АдрИнТип адрМЖИнField;
    
    private string иННФЛField;

        public void Fill(ref RecordFL fl, ref string err, RecordAdrObj adobj = null)
        {

            if (!fl.INN.IsEmpty())
            {
                ИННФЛ = fl.INN.Value;
            }

            ФИО = new ФИОТип();
            ФИО.Fill(ref fl, ref err);


            if (!fl.Birthday.IsEmpty() | !fl.Birthplace.IsEmpty())
            {
                СвРожд = new СведРождТип();
                СвРожд.Fill(ref fl, ref err);
            }
            if (!fl.NumDok.IsEmpty() | !fl.DtDok.IsEmpty() | !fl.NameOrg.IsEmpty())
            {
                УдЛичнФЛ = new УдЛичнФЛТип();
                УдЛичнФЛ.Fill(ref fl, ref err);
            }

            if (adobj != null)
            {
                if (ChAdr.ChAdrRf(adobj.Adr))
                {
                    АдрМЖРФ = new АдрРФТипР();
                    АдрМЖРФ.Fill(ref adobj.Adr, ref err);
                }
                // ReSharper disable once InvertIf
                if (ChAdr.ChAdrIn(adobj))
                {
                    АдрМЖИн = new АдрИнТип();
                    АдрМЖИн.Fill(adobj, ref err);
                }
            }



        }

        public ФИОТип ФИО
        {
            get
            {
                return this.фИОField;
            }
            set
            {
                this.фИОField = value;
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
    
    public УдЛичнФЛТип УдЛичнФЛ {
        get {
            return this.удЛичнФЛField;
        }
        set {
            this.удЛичнФЛField = value;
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
    
    public АдрИнТип АдрМЖИн {
        get {
            return this.адрМЖИнField;
        }
        set {
            this.адрМЖИнField = value;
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
}
}
