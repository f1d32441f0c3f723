using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R
{
	using System.Xml.Serialization;

	/// <summary>
	/// Доля в уставном капитале 
	/// </summary>
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ДоляУстКапТип {

        [System.Xml.Serialization.XmlElementAttribute("ДоляДробПр", typeof(Дроб), Order = 0 )]
        [System.Xml.Serialization.XmlElementAttribute("ДоляПроц", typeof(decimal), Order = 0 )]
        public object Item;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НоминСтоимРуб;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НоминСтоимКоп;

        public void Fill(RecordUchrDolya uchrDolyaObj, ref string err)
        {
            decimal? DoliaProc = uchrDolyaObj.DoliaProc.Value;
            if (DoliaProc != null && DoliaProc == (int)DoliaProc)
                DoliaProc = (int)DoliaProc;

            НоминСтоимРуб = System.Math.Truncate(uchrDolyaObj.Summa.AsFloat).ToString();

            if (uchrDolyaObj.SummaChisl.Value + uchrDolyaObj.SummaZnam.Value > 0)
                НоминСтоимРуб += " " + uchrDolyaObj.SummaChisl + "/" + uchrDolyaObj.SummaZnam;
            else
            {
                decimal fractionalPart = uchrDolyaObj.Summa.AsFloat % 1;
                if (fractionalPart != 0)
                {
                    string stringFractional = (System.Math.Truncate(fractionalPart * 100) / 100).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    if (stringFractional.Length > 2)
                    {
                        stringFractional = stringFractional.Substring(2);
                        НоминСтоимКоп = stringFractional;
                    }
                }
            }

            if (uchrDolyaObj.DoliaProc.Value > 0 || (uchrDolyaObj.DoliaChisl.Value > 0 && uchrDolyaObj.DoliaZnam.Value > 0))
            {
                if (uchrDolyaObj.DoliaProc.Value > 0)
                {
                    Item = DoliaProc.Value;
                }
                else
                {
                    var d = new Дроб { Числит = uchrDolyaObj.DoliaChisl.AsString, Знаменат = uchrDolyaObj.DoliaZnam.AsString };
                    this.Item = d;
                }
            }
        }

        public void Fill(RecordCapitalSelf CapObj, ref string err)
        {
            decimal? DoliaProc = CapObj.DoliaProc.Value;
            if (DoliaProc != null && DoliaProc == (int)DoliaProc)
                DoliaProc = (int)DoliaProc;

            НоминСтоимРуб = System.Math.Truncate(CapObj.Summa.AsFloat).ToString();

            if (CapObj.SummaChisl.Value + CapObj.SummaZnam.Value > 0)
                НоминСтоимРуб += " " + CapObj.SummaChisl + "/" + CapObj.SummaZnam;
            else
            {
                decimal fractionalPart = CapObj.Summa.AsFloat % 1;
                if (fractionalPart != 0)
                {
                    string stringFractional = (System.Math.Truncate(fractionalPart * 100) / 100).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    if (stringFractional.Length > 2)
                    {
                        stringFractional = stringFractional.Substring(2);
                        НоминСтоимКоп = stringFractional;
                    }
                }
            }

            if (CapObj.DoliaProc.Value > 0 || (CapObj.DoliaChisl.Value > 0 || CapObj.DoliaZnam.Value > 0))
            {
                if (CapObj.DoliaProc.Value > 0)
                {
                    Item = DoliaProc.Value;
                }
                else
                {
                    var d = new Дроб { Числит = CapObj.DoliaChisl.AsString, Знаменат = CapObj.DoliaZnam.AsString };
                    this.Item = d;
                }
            }
        }
	}
}
