namespace Export24001
{
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументСвФЛ {
        
        private ФИОТип фИОРусField;
        
        private ФИОТип фИОЛатField;
        
        private СведРождТип свРождField;
        
        private ФайлДокументСвФЛПол полField;
        
        /// <remarks/>
        public ФИОТип ФИОРус {
            get {
                return this.фИОРусField;
            }
            set {
                this.фИОРусField = value;
            }
        }
        
        /// <remarks/>
        public ФИОТип ФИОЛат {
            get {
                return this.фИОЛатField;
            }
            set {
                this.фИОЛатField = value;
            }
        }
        
        /// <remarks/>
        public СведРождТип СвРожд {
            get {
                return this.свРождField;
            }
            set {
                this.свРождField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвФЛПол Пол {
            get {
                return this.полField;
            }
            set {
                this.полField = value;
            }
        }

        public void Fill(RecordIPFL fl, ref string errMes)
        {
            if (fl != null)
            {
                полField = fl.IdSex.Value == 1 ? ФайлДокументСвФЛПол.Item1 : ФайлДокументСвФЛПол.Item2;
                фИОРусField = new ФИОТип();
                ФИОРус.Fill(fl, ref errMes, true);
                if ((fl.FamLat.Value + fl.NameLat.Value).Trim() != "")
                {
                    ФИОЛат = new ФИОТип();
                    ФИОЛат.Fill(fl, ref errMes, false);
                }
                свРождField = new СведРождТип();
                СвРожд.Fill(fl, ref errMes);
            }
        }
    }
}
