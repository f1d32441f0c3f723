using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Export14001old
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class ФайлДокументСвФЛБезДовСвФЛБезДовВн {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛНТип СвФЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Должн;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомТел;

        public void Fill(RecordDolgn dl, ref string err)
        {
            if(!dl.Dolgn.IsEmpty())
	            Должн = dl.Dolgn.Value;
	            
	        if(dl.FLObj.Count() > 0)
	        {
	            if(!dl.FLObj[0].IsEmptyOrDefault())
                {
                    if(dl.FLObj[0].ContactObj.Count() > 0)
                        if(!dl.FLObj[0].ContactObj[0].IsEmptyOrDefault())
                        {
                    	    НомТел = dl.FLObj[0].ContactObj[0].Contact.Telefon.Value;
                        }
	                СвФЛ = new СвФЛНТип();
	                if(dl.FLObj[0].AdrObj.Count() > 0)
	                    if(!dl.FLObj[0].AdrObj[0].IsEmptyOrDefault())
    	                    СвФЛ.Fill(ref dl.FLObj[0].FL, ref err, dl.FLObj[0].AdrObj[0]);
	                    else
	                        СвФЛ.Fill(ref dl.FLObj[0].FL, ref err, null);
                    else
                        СвФЛ.Fill(ref dl.FLObj[0].FL, ref err, null);
                }
                else
                    СвФЛ = new СвФЛНТип();
	        }
            else
                СвФЛ = new СвФЛНТип();
        }
    }


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class ФайлДокументКодОКВЭД
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокументКодОКВЭДСвОКВЭДВнес СвОКВЭДВнес;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ФайлДокументКодОКВЭДСвОКВЭДИскл СвОКВЭДИскл;

        public void Fill(CSRObjectGVxod csrObj, ref string err)
        {
	        if(csrObj.UL[0].OKVED.Count > 0)
	        {
		        RecordOKVED okved;
		        // Вносимый
		        okved = csrObj.UL[0].OKVED.Where(r => r.IdStatus.Value == (int)ModeStatusOKVED.ADD).FirstOrDefault();
		        if (okved != null)
		        {
			        СвОКВЭДВнес = new ФайлДокументКодОКВЭДСвОКВЭДВнес();
			        RecordOKVED mainOkv = csrObj.UL[0].OKVED.Where(r => r.IdTYPE.Value == (int)ModeTypeOKVED.MAIN && r.IdStatus.Value == (int)ModeStatusOKVED.ADD).FirstOrDefault();
			        if (mainOkv != null)
			        {
				        СвОКВЭДВнес.ОснОКВЭД = mainOkv.OKVED.AsString;
			        }

			        List<RecordOKVED> additionalOKVED = new List<RecordOKVED>();
			        additionalOKVED.AddRange(csrObj.UL[0].OKVED.Where(r => r.IdTYPE.Value == (int)ModeTypeOKVED.ADD && r.IdStatus.Value == (int)ModeStatusOKVED.ADD));
			        СвОКВЭДВнес.ДопОКВЭД = new string[additionalOKVED.Count()];
			        for (int i = 0; i < additionalOKVED.Count(); i++)
			        {
                        СвОКВЭДВнес.ДопОКВЭД[i] = additionalOKVED[i].OKVED.AsString;
			        }
		        }

                // Выводимый
		        okved = csrObj.UL[0].OKVED.Where(r => r.IdStatus.Value == (int)ModeStatusOKVED.DELETE).FirstOrDefault();
		        if (okved != null)
		        {
			        СвОКВЭДИскл = new ФайлДокументКодОКВЭДСвОКВЭДИскл();
			        RecordOKVED mainOkv = csrObj.UL[0].OKVED.Where(r => r.IdTYPE.Value == (int)ModeTypeOKVED.MAIN && r.IdStatus.Value == (int)ModeStatusOKVED.DELETE).FirstOrDefault();
			        if (mainOkv != null)
			        {
				        СвОКВЭДИскл.ОснОКВЭД = mainOkv.OKVED.AsString;
			        }

			        List<RecordOKVED> additionalOKVED = new List<RecordOKVED>();
			        additionalOKVED.AddRange(csrObj.UL[0].OKVED.Where(r => r.IdTYPE.Value == (int)ModeTypeOKVED.ADD && r.IdStatus.Value == (int)ModeStatusOKVED.DELETE));
			        СвОКВЭДИскл.ДопОКВЭД = new string[additionalOKVED.Count()];
			        for (int i = 0; i < additionalOKVED.Count(); i++)
			        {
                        СвОКВЭДИскл.ДопОКВЭД[i] = additionalOKVED[i].OKVED.AsString;
			        }
		        }
	        }
        }


    }


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class ФайлДокументСвПИФСвПИФВн {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип СвУпрКомп;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимПИФ;

        public void Fill(RecordUchrRF ul, ref string err)
        {
	        if(!ul.SobstvName.IsEmpty())
		        НаимПИФ = ul.SobstvName.Value;
	        if(ul.Uchr.Count() > 0)
	        {
	        	if(ul.Uchr[0].RULObj.Count() > 0)
	        	{
	        		if(!ul.Uchr[0].RULObj[0].RUL.IsEmptyOrDefault())
			        {
				        СвУпрКомп = new СвЮЛНТип();
				        СвУпрКомп.Fill(ref ul.Uchr[0].RULObj[0].RUL, ref err);
			        }
	        		
	        	}
	        }
        }

    }


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class ФайлДокументСвПИФСвПИФСод {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип СвУпрКомп;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимПИФ;

        public void Fill(RecordUchrRF ul, ref string err)
        {
	        if(!ul.SobstvNameBef.IsEmpty())
		        НаимПИФ = ul.SobstvNameBef.Value;
	        else
		        err += "Не указано наименование ПИФ" + Environment.NewLine;

	        if(ul.Uchr.Count() > 0)
	        {
		        СвУпрКомп = new СвЮЛТип();
		        СвУпрКомп.Fill(ref ul.Uchr[0].RULBef, ref err);
	        }
            else
                err += "Нет данных упр. ПИФ" + Environment.NewLine;
        }
    }


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class ФайлДокументСвУпрСвУпрСод {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип ФИО;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;

        public void Fill(ref RecordFLBef fl, ref string err)
        {
	        if(!fl.OGRNIP.IsEmpty())
		        ОГРНИП = fl.OGRNIP.Value;
	        if(!fl.INN.IsEmpty())
		        ИННФЛ = fl.INN.Value;
		    ФИО = new ФИОТип();
	        ФИО.Fill(ref fl, ref err);
        }
    }


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class ФайлДокументСвУпрСвУпрВн {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип ФИО;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведРождТип СвРожд;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР АдрМЖРФ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомТел;

        public void Fill(RecordFLObj fl, ref string err)
        {
	        if(!fl.FL.OGRNIP.IsEmpty())
		        ОГРНИП = fl.FL.OGRNIP.Value;
	        if(!fl.FL.INN.IsEmpty())
		        ИННФЛ = fl.FL.INN.Value;
	        if(fl.ContactObj.Count() > 0)
		        if(!fl.ContactObj[0].Contact.Telefon.IsEmpty())
			        НомТел = fl.ContactObj[0].Contact.Telefon.Value;
	        if(!fl.FL.FamFL.IsEmpty() && !fl.FL.NameFL.IsEmpty())
	        {
		        ФИО = new ФИОТип();
		        ФИО.Fill(ref fl.FL, ref err);
	        }
	        if(!fl.FL.Birthday.IsEmpty() && !fl.FL.Birthplace.IsEmpty())
	        {
		        СвРожд = new СведРождТип();
		        СвРожд.Fill(ref fl.FL, ref err);
	        }
	        if(!fl.FL.IdDokFL.IsEmpty())
	        {
		        УдЛичнФЛ = new УдЛичнФЛТип();
		        УдЛичнФЛ.Fill(ref fl.FL, ref err);
	        }
	        if(fl.AdrObj.Count() > 0)
		        if(!fl.AdrObj[0].IsEmptyOrDefault())
        	    {
		            АдрМЖРФ = new АдрРФТипР();
		            АдрМЖРФ.Fill(ref fl.AdrObj[0].Adr, ref err);
        	    }
        }


    }
}
