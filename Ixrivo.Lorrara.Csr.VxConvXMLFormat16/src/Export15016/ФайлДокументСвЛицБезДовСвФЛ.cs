using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;
using VxConvXMLFormat16 = Ixrivo.Lorrara.Csr.VxConvXMLFormat16;

namespace Export15016
{
	/// <remarks/>
	[GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true)]
	public class ФайлДокументСвЛицБезДовСвФЛ {
		
		/// <remarks/>
		[XmlElementAttribute(Order=0)]
		public VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;
		
		/// <remarks/>
		[XmlElementAttribute(Order=1)]
		public VxConvXMLFormat16.Common_RO_R.СведРождТип СвРожд;
		
		/// <remarks/>
		[XmlElementAttribute(Order=2)]
		public VxConvXMLFormat16.Common_RO_R.ГражданТип СвГражд;
		
		/// <remarks/>
		[XmlElementAttribute(Order=3)]
		public VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
		
		/// <remarks/>
		[XmlAttributeAttribute()]
		public string ИННФЛ;
		
		/// <remarks/>
		[XmlAttributeAttribute()]
		public ФайлДокументСвЛицБезДовСвФЛПол Пол;
		
		/// <remarks/>
		[XmlAttributeAttribute()]
		public string Должн;
		
		/// <remarks/>
		[XmlAttributeAttribute()]
		public string ОГРНИП;
		
		/// <remarks/>
		[XmlAttributeAttribute()]
		public ФайлДокументСвЛицБезДовСвФЛОгрДосСв ОгрДосСв;
		
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool ОгрДосСвSpecified;

        public void Fill(ref RecordFL fl, ref string err)
        {
            if (VxConvXMLFormat16.Common_RO_R.ChFL.ChINN(fl))
                ИННФЛ = fl.INN.Value;

            if (VxConvXMLFormat16.Common_RO_R.ChFL.ChOGRNIP(fl))
                ОГРНИП = fl.OGRNIP.Value;
            
            if (VxConvXMLFormat16.Common_RO_R.ChFL.ChPol(fl))
            {
                Пол = fl.IdSex.Value == 1 ? ФайлДокументСвЛицБезДовСвФЛПол.Item1 : ФайлДокументСвЛицБезДовСвФЛПол.Item2;
            }
            else
            {
                err = err + "Не введен Пол ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
            }

            if (VxConvXMLFormat16.Common_RO_R.ChFL.ChFIO(fl))
            {
                ФИО = new VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                ФИО.Fill(ref fl, ref err, true);
            }
            else
            {
                err = err + "Не введено ФИО ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
            }

            if (VxConvXMLFormat16.Common_RO_R.ChFL.ChMR(fl))
            {
                СвРожд = new VxConvXMLFormat16.Common_RO_R.СведРождТип();
                СвРожд.Fill(ref fl, ref err);
            }
            else
            {
                err = err + "Не введены Сведения о рождении ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
            }

            if (VxConvXMLFormat16.Common_RO_R.ChFL.ChGrazh(fl))
            {
                СвГражд = new VxConvXMLFormat16.Common_RO_R.ГражданТип();
                СвГражд.Fill(ref fl, ref err);
            }
            else
            {
                err = err + "Не введены Сведения о гражданстве ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
            }

            if (VxConvXMLFormat16.Common_RO_R.ChFL.ChDUL(fl))
            {
                УдЛичнФЛ = new VxConvXMLFormat16.Common_RO_R.УдЛичнФЛТип();
                УдЛичнФЛ.Fill(ref fl, ref err);
            }
            else
            {
                err = err + "Не введены Сведения о документе, удостоверяющем личность ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
            }
        }
    }
}
