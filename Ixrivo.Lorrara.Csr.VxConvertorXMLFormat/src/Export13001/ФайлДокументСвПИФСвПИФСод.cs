using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Export13001
{
	[GeneratedCode("xsd", "2.0.50727.3038"), Serializable, DesignerCategory("code"), XmlType(AnonymousType=true)]
	public class ФайлДокументСвПИФСвПИФСод
	{
		private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип свУпрКомпField;

		private string наимПИФField;

		/// <remarks/>
		[XmlAttribute()]
		public string НаимПИФ {
			get {
				return this.наимПИФField;
			}
			set {
				this.наимПИФField = value;
			}
		}

		/// <remarks/>
		public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип СвУпрКомп {
			get {
				return this.свУпрКомпField;
			}
			set {
				this.свУпрКомпField = value;
			}
		}
		
		public void Fill(RecordUchrRF ul, ref string err)
		{
			if(ul.SobstvNameBef.IsEmpty())
			{
				err += "Не указано наименование ПИФ" + Environment.NewLine;
			}
			else
			{
				НаимПИФ = ul.SobstvNameBef.Value;
			}
            
			if(ul.Uchr.Count()>0)
			{
				СвУпрКомп = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип();
				СвУпрКомп.Fill(ref ul.Uchr[0].RULBef,ref err);
			}
			else
			{
				err += "Нет данных об упр. ПИФ" + Environment.NewLine;
			}
		}
	}
}
