using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R
{
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ГражданТип {
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ГражданТипКодГражд КодГражд;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ОКСМ;

        public void Fill(RecordCitizen ci, ref string err)
        {
            switch (ci.IdVidCitizen.Value)
            {
				case 1:  { КодГражд = ГражданТипКодГражд.Item1; break; }
                case 2:
                    {
                        КодГражд = ГражданТипКодГражд.Item2;
                        var oksm = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(ci.IdOKSM.Value);
                        if (oksm != null)
                            ОКСМ = oksm.Kod.ToString();
                        break;
                    }
                case 3: { КодГражд = ГражданТипКодГражд.Item3; break; }
                default: { err += "Не введен Код гражданства" + System.Environment.NewLine; break; }
            }
        }

        public void Fill(ref RecordFL fl, ref string err)
        {
            switch (fl.IdVidCitizen.Value)
            {
				case 1:  { КодГражд = ГражданТипКодГражд.Item1; break; }
                case 2:
                    {
                        КодГражд = ГражданТипКодГражд.Item2;
                        var oksm = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(fl.IdOKSM.Value);
                        if (oksm != null)
                            ОКСМ = oksm.Kod.ToString();
                        else
                            err += "Не введена страна гражданства" + System.Environment.NewLine;

                        break;
                    }
                case 3: { КодГражд = ГражданТипКодГражд.Item3; break; }
                default: { err += "Не введен Код гражданства" + System.Environment.NewLine; break; }
            }
        }
	}
}
