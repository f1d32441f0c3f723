using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.CodeDom.Compiler;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;

namespace Export11001_
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[Serializable]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true)]
	public class ФайлДокументСвЮЛ 
	{
		[XmlElement("НалНаимИн", Order=0)]
		public string[] НалНаимИн;

		[XmlElement(Order=1)]
		public МестоФИАСТип МНЮЛ;

		[XmlElement(Order=2)]
		public АдрФИАСТип АдрМНЮЛ;

        [XmlElement("E-mail", Order=3)]
        public string Email;

        [XmlElement(Order=4)]
        public ФайлДокументСвЮЛСвУстКап СвУстКап;

		[XmlElement(Order=5)]
		public ФайлДокументСвЮЛДержРстрАО ДержРстрАО;

		[XmlElement(Order=6)]
		public ФайлДокументСвЮЛСвТипУстав СвТипУстав;

		[XmlElement(Order=7)]
		public ФайлДокументСвЮЛДокПолЮЛ ДокПолЮЛ;

        [XmlElement(Order=8)]
        public ФайлДокументСвЮЛСвКорпДог СвКорпДог;

		[XmlElement(Order=9)]
		public ФайлДокументСвЮЛСвКФХ СвКФХ;

		[XmlElement("УчрЮЛ", Order=10)]
		public ФайлДокументСвЮЛУчрЮЛ[] УчрЮЛ;

		[XmlElement("УчрФЛ", Order=11)]
		public ФайлДокументСвЮЛУчрФЛ[] УчрФЛ;

		[XmlElement("УчрРФСубМО", Order=12)]
		public ФайлДокументСвЮЛУчрРФСубМО[] УчрРФСубМО;

		[XmlElement("СвПИФ", Order=13)]
		public ФайлДокументСвЮЛСвПИФ[] СвПИФ;

		[XmlElement("ДогИнвТов", Order=14)]
		public ФайлДокументСвЮЛДогИнвТов[] ДогИнвТов;

		[XmlElement("СвЛицБезДов", Order=15)]
		public ФайлДокументСвЮЛСвЛицБезДов[] СвЛицБезДов;

		[XmlElement(Order=16)]
		public СвОКВЭДТип КодОКВЭД;

		[XmlElement("ОгрДосСвЮЛ", Order=17)]
		public ФайлДокументСвЮЛОгрДосСвЮЛ[] ОгрДосСвЮЛ;

		[XmlAttribute()]
		public string НаимЮЛПолн;

		[XmlAttribute()]
		public string НаимЮЛСокр;

		[XmlAttribute()]
		public string НаимЮЛАнПолн;

		[XmlAttribute()]
		public string НаимЮЛАнСокр;
	}
}
