namespace Export13001
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using Ixrivo.Lorrara.Csr.CsrObjects;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументКодОКВЭД {
        
        private СвОКВЭДВТип свОКВЭДВнесField;
        
        private СвОКВЭДИТип свОКВЭДИсклField;

        public void Fill(CSRObjectUL ul, ref string err)
        {
            if (ul.OKVED.Where(r => r.IdStatus.Value == 10).FirstOrDefault() != null)
            {
                this.СвОКВЭДВнес = new СвОКВЭДВТип();

                var osn = ul.OKVED.Where(r => r.IdTYPE.Value == 1 && r.IdStatus.Value == 10).FirstOrDefault();
                if (osn!= null)
                {
                    this.СвОКВЭДВнес.ОснОКВЭД = osn.OKVED2.AsString;
                }

                var dop = new List<RecordOKVED>();
                dop.AddRange(ul.OKVED.Where(r => r.IdTYPE.Value == 0 && r.IdStatus.Value == 10).OrderBy(a=>a.Num.Value));
                this.СвОКВЭДВнес.ДопОКВЭД = new string[dop.Count()];
                for (int i = 0; i<dop.Count();i++)
                {
                    this.СвОКВЭДВнес.ДопОКВЭД[i] = dop[i].OKVED2.AsString;                    
                }
                
            }

            if (ul.OKVED.Where(r => r.IdStatus.Value == 20).FirstOrDefault() != null)
            {                
                 this.СвОКВЭДИскл = new СвОКВЭДИТип();

                 var osn = ul.OKVED.Where(r => r.IdTYPE.Value == 1 && r.IdStatus.Value == 20).FirstOrDefault();
                if (osn != null)
                {
                    this.СвОКВЭДИскл.ОснОКВЭД = osn.OKVED2.AsString;
                }

                var dop = new List<RecordOKVED>();
                dop.AddRange(ul.OKVED.Where(r => r.IdTYPE.Value == 0 && r.IdStatus.Value == 20).OrderBy(a => a.Num.Value));
                this.СвОКВЭДИскл.ДопОКВЭД = new string[dop.Count()];
                                
                for (int i = 0; i < dop.Count(); i++)
                {
                    this.СвОКВЭДИскл.ДопОКВЭД[i] = dop[i].OKVED2.AsString;                    
                }
            }

        }


        
        public СвОКВЭДВТип СвОКВЭДВнес
        {
            get
            {
                return this.свОКВЭДВнесField;
            }
            set
            {
                this.свОКВЭДВнесField = value;
            }
        }
        
        public СвОКВЭДИТип СвОКВЭДИскл
        {
            get
            {
                return this.свОКВЭДИсклField;
            }
            set
            {
                this.свОКВЭДИсклField = value;
            }
        }
    }
}
