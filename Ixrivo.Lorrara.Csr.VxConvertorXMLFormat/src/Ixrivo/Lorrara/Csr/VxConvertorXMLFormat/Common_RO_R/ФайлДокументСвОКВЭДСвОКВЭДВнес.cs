using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Concurrent;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class ФайлДокументСвОКВЭДСвОКВЭДВнес {
		
		private string[] допОКВЭДField;
		
		private string оснОКВЭДField;

		[System.Xml.Serialization.XmlElementAttribute("ДопОКВЭД")]
		public string[] ДопОКВЭД {
			get {
				return this.допОКВЭДField;
			}
			set {
				this.допОКВЭДField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ОснОКВЭД {
			get {
				return this.оснОКВЭДField;
			}
			set {
				this.оснОКВЭДField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class ФайлДокументСвОКВЭДСвОКВЭДИскл {
		
		private string[] допОКВЭДField;
		
		private string оснОКВЭДField;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("ДопОКВЭД")]
		public string[] ДопОКВЭД {
			get {
				return this.допОКВЭДField;
			}
			set {
				this.допОКВЭДField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ОснОКВЭД {
			get {
				return this.оснОКВЭДField;
			}
			set {
				this.оснОКВЭДField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class НомАдрТип {
		
		private string типField;
		
		private string номерField;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Тип {
			get {
				return this.типField;
			}
			set {
				this.типField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Номер {
			get {
				return this.номерField;
			}
			set {
				this.номерField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class НаимАдрТип {
		
		private string типField;
		
		private string наимField;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Тип {
			get {
				return this.типField;
			}
			set {
				this.типField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Наим {
			get {
				return this.наимField;
			}
			set {
				this.наимField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class Дроб {
		
		private string числитField;
		
		private string знаменатField;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string Числит {
			get {
				return this.числитField;
			}
			set {
				this.числитField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string Знаменат {
			get {
				return this.знаменатField;
			}
			set {
				this.знаменатField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class СведЗаявТип {
		
		private СведЗаявТипСвФЛЗаяв свФЛЗаявField;
		
		private КонтактТип контактField;

		/// <remarks/>
		public СведЗаявТипСвФЛЗаяв СвФЛЗаяв {
			get {
				return this.свФЛЗаявField;
			}
			set {
				this.свФЛЗаявField = value;
			}
		}

		/// <remarks/>
		public КонтактТип Контакт {
			get {
				return this.контактField;
			}
			set {
				this.контактField = value;
			}
		}
	}


	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ФайлДокументСвЮЛСвУпрОргПредИнЮЛ {
		
		private СвФЛТип свФЛField;
		
		private string номТелField;

		/// <remarks/>
		public  СвФЛТип СвФЛ {
			get {
				return this.свФЛField;
			}
			set {
				this.свФЛField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string НомТел {
			get {
				return this.номТелField;
			}
			set {
				this.номТелField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class ФайлДокументСвЮЛСвКФХСвГлКФХ {
		
		private ФИОТип фИОField;
		
		private string иННФЛField;

		/// <remarks/>
		public ФИОТип ФИО {
			get {
				return this.фИОField;
			}
			set {
				this.фИОField = value;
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
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ФайлДокументСвЮЛУчрФЛ {
		
		private СвФЛТип свФЛField;
		
		private ДоляУстКапТип доляУстКапField;
		
		private string оГРНИПField;

		/// <remarks/>
		public  СвФЛТип СвФЛ {
			get {
				return this.свФЛField;
			}
			set {
				this.свФЛField = value;
			}
		}

		/// <remarks/>
		public ДоляУстКапТип ДоляУстКап {
			get {
				return this.доляУстКапField;
			}
			set {
				this.доляУстКапField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ОГРНИП {
			get {
				return this.оГРНИПField;
			}
			set {
				this.оГРНИПField = value;
			}
		}
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ФайлДокументСвЮЛУчрРФСубМО {
		
		private ДоляУстКапТип доляУстКапField;
		
		private СвЮЛНТип[] свОргОсущПрField;
		
		private СвФЛТип[] свФЛОсущПрField;
		
		private ФайлДокументСвЮЛУчрРФСубМОКодВидУчр кодВидУчрField;
		
		private string кодРегионField;
		
		private string наимМОField;

		/// <remarks/>
		public ДоляУстКапТип ДоляУстКап {
			get {
				return this.доляУстКапField;
			}
			set {
				this.доляУстКапField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("СвОргОсущПр")]
		public СвЮЛНТип[] СвОргОсущПр {
			get {
				return this.свОргОсущПрField;
			}
			set {
				this.свОргОсущПрField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("СвФЛОсущПр")]
		public СвФЛТип[] СвФЛОсущПр {
			get {
				return this.свФЛОсущПрField;
			}
			set {
				this.свФЛОсущПрField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ФайлДокументСвЮЛУчрРФСубМОКодВидУчр КодВидУчр {
			get {
				return this.кодВидУчрField;
			}
			set {
				this.кодВидУчрField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string КодРегион {
			get {
				return this.кодРегионField;
			}
			set {
				this.кодРегионField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string НаимМО {
			get {
				return this.наимМОField;
			}
			set {
				this.наимМОField = value;
			}
		}
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ФайлДокументСвЮЛСвПИФ {
		
		private СвЮЛТип свУпрКомпField;
		
		private ДоляУстКапТип доляУстКапField;
		
		private string наимПИФField;

		/// <remarks/>
		public  СвЮЛТип СвУпрКомп {
			get {
				return this.свУпрКомпField;
			}
			set {
				this.свУпрКомпField = value;
			}
		}

		/// <remarks/>
		public ДоляУстКапТип ДоляУстКап {
			get {
				return this.доляУстКапField;
			}
			set {
				this.доляУстКапField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string НаимПИФ {
			get {
				return this.наимПИФField;
			}
			set {
				this.наимПИФField = value;
			}
		}
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class СвЗалогТипСвЮЛЗалог {
		
		private СвЮЛНТип свЮЛField;
		
		private СвРегИнТип свРегИнField;

		/// <remarks/>
		public СвЮЛНТип СвЮЛ {
			get {
				return this.свЮЛField;
			}
			set {
				this.свЮЛField = value;
			}
		}

		/// <remarks/>
		public СвРегИнТип СвРегИн {
			get {
				return this.свРегИнField;
			}
			set {
				this.свРегИнField = value;
			}
		}
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class СвЗалогТипСвНотЗавер {
		
		private СвЗалогТипСвНотЗаверСвНотариус свНотариусField;
		
		private string номДогЗалогField;
		
		private string датаДогЗалогField;

		/// <remarks/>
		public СвЗалогТипСвНотЗаверСвНотариус СвНотариус {
			get {
				return this.свНотариусField;
			}
			set {
				this.свНотариусField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string НомДогЗалог {
			get {
				return this.номДогЗалогField;
			}
			set {
				this.номДогЗалогField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ДатаДогЗалог {
			get {
				return this.датаДогЗалогField;
			}
			set {
				this.датаДогЗалогField = value;
			}
		}
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class СвЗалогТипСвНотЗаверСвНотариус {
		
		private ФИОТип фИОField;
		
		private string иННФЛField;

		/// <remarks/>
		public ФИОТип ФИО {
			get {
				return this.фИОField;
			}
			set {
				this.фИОField = value;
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
	}
}
