namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R {
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвОКВЭДИТип {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ДопОКВЭД", Order=0)]
        public string[] ДопОКВЭД;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОснОКВЭД;
        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string err)
        {
            Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED OKVED = csrObj.IP[0].OKVED.Where(r => r.IdTYPE.Value == 1 && r.IdStatus.Value == 20).FirstOrDefault();

            if (OKVED != null)
                ОснОКВЭД = OKVED.OKVED2.AsString;
            // допокуды
            List<Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED> dopOKVEDs = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED>();
            dopOKVEDs.AddRange(csrObj.IP[0].OKVED.Where(r => r.IdTYPE.Value == 0 && r.IdStatus.Value == 20).OrderBy(a => a.Num.Value));
            ДопОКВЭД = new string[dopOKVEDs.Count()];

            for (int i = 0; i < dopOKVEDs.Count(); i++)
            {
                ДопОКВЭД[i] = dopOKVEDs[i].OKVED2.AsString;
            }
        }
        public void Fill_2(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string err)
        {
            Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED OKVED = csrObj.UL[0].OKVED.Where(r => r.IdTYPE.Value == 1 && r.IdStatus.Value == 20).FirstOrDefault();

            if (OKVED != null)
                ОснОКВЭД = OKVED.OKVED2.AsString;
            // допокуды
            List<Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED> dopOKVEDs = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED>();
            dopOKVEDs.AddRange(csrObj.UL[0].OKVED.Where(r => r.IdTYPE.Value == 0 && r.IdStatus.Value == 20).OrderBy(a => a.Num.Value));
            ДопОКВЭД = new string[dopOKVEDs.Count()];

            for (int i = 0; i < dopOKVEDs.Count(); i++)
            {
                ДопОКВЭД[i] = dopOKVEDs[i].OKVED2.AsString;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвОКВЭДВТип {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ДопОКВЭД", Order=0)]
        public string[] ДопОКВЭД;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОснОКВЭД;
        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string err)
        {
            Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED OKVED = csrObj.IP[0].OKVED.Where(r => r.IdTYPE.Value == 1 && r.IdStatus.Value == 10).FirstOrDefault();

            if (OKVED != null)
                ОснОКВЭД = OKVED.OKVED2.AsString;
            // допокуды
            List<Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED> dopOKVEDs = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED>();
            dopOKVEDs.AddRange(csrObj.IP[0].OKVED.Where(r => r.IdTYPE.Value == 0 && r.IdStatus.Value == 10).OrderBy(a => a.Num.Value));
            ДопОКВЭД = new string[dopOKVEDs.Count()];

            for (int i = 0; i < dopOKVEDs.Count(); i++)
            {
                ДопОКВЭД[i] = dopOKVEDs[i].OKVED2.AsString;
            }
        }
        public void Fill_2(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string err)
        {
            Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED OKVED = csrObj.UL[0].OKVED.Where(r => r.IdTYPE.Value == 1 && r.IdStatus.Value == 10).FirstOrDefault();

            if (OKVED != null)
                ОснОКВЭД = OKVED.OKVED2.AsString;
            // допокуды
            List<Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED> dopOKVEDs = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED>();
            dopOKVEDs.AddRange(csrObj.UL[0].OKVED.Where(r => r.IdTYPE.Value == 0 && r.IdStatus.Value == 10).OrderBy(a => a.Num.Value));
            ДопОКВЭД = new string[dopOKVEDs.Count()];

            for (int i = 0; i < dopOKVEDs.Count(); i++)
            {
                ДопОКВЭД[i] = dopOKVEDs[i].OKVED2.AsString;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвФЛТип {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФИОПрТип ФИО;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public СведРождТип СвРожд;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public УдЛичнФЛТип УдЛичнФЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;
        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordFL fl, ref string err)
        {
            if (!fl.INN.IsEmpty())
                ИННФЛ = fl.INN.ToString();

            ФИО = new ФИОПрТип();
            ФИО.Fill(ref fl, ref err, true);

            if (ChFL.ChMR(fl))
            {
                СвРожд = new СведРождТип();
                СвРожд.Fill(ref fl, ref err);
            }
            if (ChFL.ChDUL(fl))
            {
                УдЛичнФЛ = new УдЛичнФЛТип();
                УдЛичнФЛ.Fill(ref fl, ref err);
            }
        }
        public void Fill_2(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordFL fl, ref string err, Ixrivo.Lorrara.Csr.CsrObjects.RecordAdrObj adobj = null)
        {

        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class АдрФИАСМайнТип : АдрФИАСТип {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КадастрНом;
    }
}
