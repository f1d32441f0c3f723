using System;
using System.Xml.Serialization;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;

namespace Export14002 {
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ФайлДокумент {
	
	private Common_RO_R.СвЮЛТип свЮЛField;
	
	private ФайлДокументСведУмУК сведУмУКField;
	
	private ФайлДокументЗаявитель заявительField;
	
	private ФайлДокументКНД кНДField;
	
	private ФайлДокументКодСФРД кодСФРДField;
	
	private string датаДокField;
	
	private ФайлДокументПрРешУмУК прРешУмУКField;
	
	private ФайлДокументПрРешОтм прРешОтмField;
	
	public ФайлДокумент() {
		this.датаДокField = System.DateTime.Now.ToShortDateString();
    }
	
	public void Fill(ref CSRObjectGVxod csrObj, ref string errMes) {
		
		switch(csrObj.IdVidReg.Value) {
			case 122082:
				this.ПрРешУмУК = ФайлДокументПрРешУмУК.Item0;
				this.ПрРешУмУК = ФайлДокументПрРешУмУК.Item1;
				
				if(csrObj.UL[0].ULCapitalDegrade.Any()) {
					this.СведУмУК = new ФайлДокументСведУмУК();
					if(!csrObj.UL[0].ULCapitalDegrade[0].DtResh.IsEmpty() && !csrObj.UL[0].ULCapitalDegrade[0].DtResh.IsDefault())
						this.СведУмУК.ДатаРешУмУК = csrObj.UL[0].ULCapitalDegrade[0].DtResh.AsString;
					else
						errMes += "Не указана дата решения об уменьшении капитала" + Environment.NewLine;
					if(!csrObj.UL[0].ULCapitalDegrade[0].Summa.IsEmpty())
						this.СведУмУК.ВеличУмУК = (double)csrObj.UL[0].ULCapitalDegrade[0].Summa.Value.Value;
					else
						errMes += "Не указана сумма уменьшения капитала" + Environment.NewLine;
				} else
					errMes += "Нет данных об уменьшении капитала" + Environment.NewLine;
				
				this.ПрРешОтм = ФайлДокументПрРешОтм.Item0;
				this.ПрРешОтм = ФайлДокументПрРешОтм.Item0;
				break;
			
			case 122083:
				this.ПрРешУмУК = ФайлДокументПрРешУмУК.Item0;
				this.ПрРешУмУК = ФайлДокументПрРешУмУК.Item0;
				this.ПрРешОтм = ФайлДокументПрРешОтм.Item0;
				this.ПрРешОтм = ФайлДокументПрРешОтм.Item1;
				break;
			
			case 122086:
				this.ПрРешУмУК = ФайлДокументПрРешУмУК.Item0;
				this.ПрРешУмУК = ФайлДокументПрРешУмУК.Item1;
				
				if(csrObj.UL[0].ULCapitalDegrade.Any()) {
					this.СведУмУК = new ФайлДокументСведУмУК();
					if(!csrObj.UL[0].ULCapitalDegrade[0].DtResh.IsEmpty() && !csrObj.UL[0].ULCapitalDegrade[0].DtResh.IsDefault())
						this.СведУмУК.ДатаРешУмУК = csrObj.UL[0].ULCapitalDegrade[0].DtResh.AsString;
					else
						errMes += "Не указана дата решения об уменьшении капитала" + Environment.NewLine;
					if(!csrObj.UL[0].ULCapitalDegrade[0].Summa.IsEmpty())
						this.СведУмУК.ВеличУмУК = (double)csrObj.UL[0].ULCapitalDegrade[0].Summa.Value.Value;
					else
						errMes += "Не указана сумма уменьшения капитала" + Environment.NewLine;
				} else
					errMes += "Нет данных об уменьшении капитала" + Environment.NewLine;
				
				this.ПрРешОтм = ФайлДокументПрРешОтм.Item0;
				this.ПрРешОтм = ФайлДокументПрРешОтм.Item1;
				break;
			
			default:
				errMes += "Не выбрана причина подачи заявления" + Environment.NewLine;
				break;
		}
		
		this.СвЮЛ = new Common_RO_R.СвЮЛТип();
		this.СвЮЛ.Fill(csrObj.UL[0], ref errMes);
		
		
		RecordNotary not;
		if(csrObj.UL[0].GOtpr.Count > 0) {
			int nn = csrObj.UL[0].GOtpr[0].Num.Value;
			not = csrObj.Notary.Where(r => r.Num.Value == nn).FirstOrDefault();
			this.Заявитель = new ФайлДокументЗаявитель();
			this.Заявитель.Fill(csrObj.UL[0].GOtpr[0], ref errMes, csrObj.IdVidIssue.Value, not);
		}
	}
	
	public Common_RO_R.СвЮЛТип СвЮЛ {
		get {
			return this.свЮЛField;
		}
		set {
			this.свЮЛField = value;
		}
	}
	
	public ФайлДокументСведУмУК СведУмУК {
		get {
			return this.сведУмУКField;
		}
		set {
			this.сведУмУКField = value;
		}
	}
	
	public ФайлДокументЗаявитель Заявитель {
		get {
			return this.заявительField;
		}
		set {
			this.заявительField = value;
		}
	}
	
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public ФайлДокументКНД КНД {
		get {
			return this.кНДField;
		}
		set {
			this.кНДField = value;
		}
	}
	
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public ФайлДокументКодСФРД КодСФРД {
		get {
			return this.кодСФРДField;
		}
		set {
			this.кодСФРДField = value;
		}
	}
	
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public string ДатаДок {
		get {
			return this.датаДокField;
		}
		set {
			this.датаДокField = value;
		}
	}
	
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public ФайлДокументПрРешУмУК ПрРешУмУК {
		get {
			return this.прРешУмУКField;
		}
		set {
			this.прРешУмУКField = value;
		}
	}
	
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public ФайлДокументПрРешОтм ПрРешОтм {
		get {
			return this.прРешОтмField;
		}
		set {
			this.прРешОтмField = value;
		}
	}
}

}
