namespace Export14001
{
	using System;
	using System.Xml.Serialization;
	using Ixrivo.Lorrara.Csr.CsrObjects;
    using System.Collections.Generic;
    using System.Linq;


	/// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ФайлДокументКодОКВЭД {

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public ФайлДокументКодОКВЭДСвОКВЭДВнес СвОКВЭДВнес;
		
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ФайлДокументКодОКВЭДСвОКВЭДИскл СвОКВЭДИскл;

        public void Fill(CSRObjectGVxod csrObj, ref String err)
        {
            if (csrObj.UL[0].OKVED.Count>0)
            {
                RecordOKVED oKVEDVnes = csrObj.UL[0].OKVED.Where(r => r.IdStatus.Value == 10).FirstOrDefault();    //внесение

                if (oKVEDVnes != null)
                {
                    СвОКВЭДВнес = new ФайлДокументКодОКВЭДСвОКВЭДВнес();
                    RecordOKVED oKVED = csrObj.UL[0].OKVED.Where(r => r.IdTYPE.Value == 1 && r.IdStatus.Value == 10).FirstOrDefault();    //внесение

                    if (oKVED != null)
                        СвОКВЭДВнес.ОснОКВЭД = oKVED.OKVED2.AsString;

                    List<RecordOKVED> allOKVEDVnesDOP = new List<RecordOKVED>();
                    allOKVEDVnesDOP.AddRange(csrObj.UL[0].OKVED.Where(r => r.IdTYPE.Value == 0 && r.IdStatus.Value == 10).OrderBy(a => a.Num.Value).ToList());

                    СвОКВЭДВнес.ДопОКВЭД = new string[allOKVEDVnesDOP.Count()];

                    for (int i = 0; i < allOKVEDVnesDOP.Count(); i++)
                    {
                        СвОКВЭДВнес.ДопОКВЭД[i] = allOKVEDVnesDOP[i].OKVED2.AsString;
                    }
                }

                RecordOKVED oKVEDisk = csrObj.UL[0].OKVED.Where(r =>  r.IdStatus.Value == 20).FirstOrDefault();  //исключение

                if (oKVEDisk != null)
                {
                    СвОКВЭДИскл = new ФайлДокументКодОКВЭДСвОКВЭДИскл();
                    RecordOKVED oKVED = csrObj.UL[0].OKVED.Where(r => r.IdTYPE.Value == 1 && r.IdStatus.Value == 20).FirstOrDefault();    //исключение

                    if (oKVED != null)
                        СвОКВЭДИскл.ОснОКВЭД = oKVED.OKVED2.AsString;

                    List<RecordOKVED> allOKVEDIskDOP = new List<RecordOKVED>();
                    allOKVEDIskDOP.AddRange(csrObj.UL[0].OKVED.Where(r => r.IdTYPE.Value == 0 && r.IdStatus.Value == 20).OrderBy(a => a.Num.Value).ToList());

                    СвОКВЭДИскл.ДопОКВЭД = new string[allOKVEDIskDOP.Count()];

                    for (int i = 0; i < allOKVEDIskDOP.Count(); i++)
                    {
                        СвОКВЭДИскл.ДопОКВЭД[i] = allOKVEDIskDOP[i].OKVED2.AsString;
                    }
                }
            }
        }
	}


	/// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ФайлДокументКодОКВЭДСвОКВЭДВнес {

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("ДопОКВЭД",Order=0)]
		public string[] ДопОКВЭД;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ОснОКВЭД;
	}


	/// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ФайлДокументКодОКВЭДСвОКВЭДИскл {

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("ДопОКВЭД",Order=0)]
		public string[] ДопОКВЭД;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ОснОКВЭД;
	}
}
