namespace Export13014 {
    using System.Linq;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпр {
        
        [System.Xml.Serialization.XmlElementAttribute("ДовУпрФЛ", typeof(ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ДовУпрЮЛИн", typeof(ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ДовУпрЮЛРос", typeof(ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос), Order=0)]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв ПричВнСв;
		
		
		public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr uch, ref string errMes)
		{

			if (!uch.FLBef.IsEmptyOrDefault() || uch.FLObj.Any(r => !r.IsEmptyOrDefault()))
			{
				var dov = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ();
				Item = dov;
			}
			else if (!uch.RULBef.IsEmptyOrDefault() || uch.RULObj.Any(r => !r.IsEmptyOrDefault()))
			{
				var dov = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос();
				Item = dov;
			}
			else if (!uch.IULBef.IsEmptyOrDefault() || uch.IULObj.Any(r => !r.IsEmptyOrDefault()))
			{
				var dov = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн();
				Item = dov;
			}
			else
			{
				errMes += "Нет данных о доверительном управляющем" + System.Environment.NewLine;
				return;
			}

			ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв.Item1;

			switch (uch.IdStatus.Value)
			{
				case 1:
					ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв.Item1;
					if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)
					{
						if (uch.FLObj.Any() && uch.FLObj[0].FL != null)
						{
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛНИнТип();
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛВн.Fill(ref uch.FLObj[0].FL, ref errMes);
						}
					}
					else if(Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос)
					{						
						if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null)
						{
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос)Item).ДовУпрЮЛРосВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос)Item).ДовУпрЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
						}
					}
					else if(Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)
					{
						if (uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null)
						{
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип();
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
						}
					}					
					break;
				case 2:
					ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв.Item3;
					if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)
					{
						if (uch.FLObj.Any() && uch.FLObj[0].FL != null)
						{
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛНИнТип();
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛВн.Fill(ref uch.FLObj[0].FL, ref errMes);
						}

						if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault())
						{
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛСод = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСод();
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛСод.ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛСод.ФИО.Fill(ref uch.FLBef, ref errMes);

							if (!uch.FLBef.INN.IsEmpty())
							{
								((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛСод.ИННФЛ = uch.FLBef.INN.Value;
							}							
						}
					}
					else if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос)
					{						
						if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null)
						{
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос)Item).ДовУпрЮЛРосВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос)Item).ДовУпрЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
						}						
						if (uch.RULBef != null && !uch.RULBef.IsEmptyOrDefault())
						{
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос)Item).ДовУпрЮЛРосСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос)Item).ДовУпрЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
						}
					}
					else if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)
					{
						if (uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null)
						{
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип();
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
						}

						if (uch.IULBef != null && !uch.IULBef.IsEmptyOrDefault())
						{
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнСод = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнСод();
							
							if (!uch.IULBef.INN.IsEmpty())
							{
								((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнСод.ИННЮЛ = (string)uch.IULBef.INN.Value;
							}	
							
							var adr = (Ixrivo.Lorrara.Csr.CsrObjects.RecordSpOKSM)Ixrivo.Lorrara.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
							if (adr != null)
							{
								((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнСод.ОКСМ = adr.Kod.ToString();
							}
							else
							{
								errMes += "Не введен код Страны" + System.Environment.NewLine;
							}

							if (!uch.IULBef.NameP.IsEmpty())
							{
								((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнСод.НаимЮЛПолнРус = (string)uch.IULBef.NameP.Value;
							}							
						}
					}
					
					break;
				case 3:
					ПричВнСв = ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв.Item2;
					if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)
					{
						if (uch.FLBef != null &&!uch.FLBef.IsEmptyOrDefault())
						{
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛСод = new Export13014.ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСод();
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛСод.ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛСод.ФИО.Fill(ref uch.FLBef, ref errMes);
							if (!uch.FLBef.INN.IsEmpty())
							{
								((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛСод.ИННФЛ = uch.FLBef.INN.Value;
							}
						}
					}
					else if(Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос)
					{
						if (uch.RULBef != null &&!uch.RULBef.IsEmptyOrDefault())
						{
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос)Item).ДовУпрЮЛРосСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос)Item).ДовУпрЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
						}
					}
					else if (Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)
					{
						if (uch.IULBef != null && !uch.IULBef.IsEmptyOrDefault())
						{
							((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнСод = new ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнСод();
							
							if (!uch.IULBef.INN.IsEmpty())
							{
								((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнСод.ИННЮЛ = (string)uch.IULBef.INN.Value;
							}	
							
							var adr = (Ixrivo.Lorrara.Csr.CsrObjects.RecordSpOKSM)Ixrivo.Lorrara.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
							if (adr != null)
							{
								((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнСод.ОКСМ = adr.Kod.ToString();
							}
							else
							{
								errMes += "Не введен код Страны" + System.Environment.NewLine;
							}

							if (!uch.IULBef.NameP.IsEmpty())
							{
								((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнСод.НаимЮЛПолнРус = (string)uch.IULBef.NameP.Value;
							}							
						}
					}
					
					break;
				default:
					errMes += "Не выбрана причина изменений данных о доверительном управляющем" + System.Environment.NewLine;
					break;
			}
			
		}
    }


}
