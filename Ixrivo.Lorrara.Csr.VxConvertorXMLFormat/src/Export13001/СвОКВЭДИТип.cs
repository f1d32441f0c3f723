namespace Export13001
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class СвОКВЭДИТип {
        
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
}
