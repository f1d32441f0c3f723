using System;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using CsrObjects = Ixrivo.Lorrara.Csr.CsrObjects;
using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;

namespace Export12016
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвРеоргЮЛПродСвЛицБезДовСвФЛ {
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.СведРождТип СвРожд;
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ГражданТип СвГражд;
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвРеоргЮЛПродСвЛицБезДовСвФЛПол Пол;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Должн;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвРеоргЮЛПродСвЛицБезДовСвФЛОгрДосСв ОгрДосСв;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвSpecified;

        public void Fill(ref CsrObjects.RecordFL fl, ref string err)
        {
            if (ChFL.ChINN(fl))
                ИННФЛ = fl.INN.Value;
            if (ChFL.ChOGRNIP(fl))
                ОГРНИП = fl.OGRNIP.Value;


            if (ChFL.ChPol(fl))
            {
                Пол = ((int)fl.IdSex.Value==1) ? ФайлДокументСвРеоргЮЛПродСвЛицБезДовСвФЛПол.Item1 : ФайлДокументСвРеоргЮЛПродСвЛицБезДовСвФЛПол.Item2;
            }
            else
            {
                err += "Не введен Пол ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
            }

            if (ChFL.ChFIO(fl))
            {
                ФИО = new Common_RO_R.ФИОПрТип();
                ФИО.Fill(ref fl, ref err, true);
            }
            else
            {
                err += "Не введено ФИО ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
            }

            if (ChFL.ChMR(fl))
            {
                СвРожд = new Common_RO_R.СведРождТип();
                СвРожд.Fill(ref fl, ref err);
            }
            else
            {
                err += "Не введены Сведения о рождении ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
            }

            if (ChFL.ChGrazh(fl))
            {
                СвГражд = new Common_RO_R.ГражданТип();
                СвГражд.Fill(ref fl, ref err);
            }
            else
            {
                err += "Не введены Сведения о гражданстве ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
            }

            if (ChFL.ChDUL(fl))
            {
                УдЛичнФЛ = new Common_RO_R.УдЛичнФЛТип();
                УдЛичнФЛ.Fill(ref fl, ref err);
            }
            else
            {
                err += "Не введены Сведения о документе, удостоверяющем личность ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
            }
        }
    }
}
