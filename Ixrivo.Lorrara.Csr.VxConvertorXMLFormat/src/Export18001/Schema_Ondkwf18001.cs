namespace Export18001 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Файл {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокумент Документ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИдФайл;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВерсПрог;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлВерсФорм ВерсФорм;
        
        public Файл() {
        }
        //ввод значений  в XSD
        public void Fill(string filename, string versprog, ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes) {
            this.ИдФайл = filename;
            this.ВерсПрог = versprog;
            //если есть выгружаемые объекты то выгрузить содержимое
            if (csrObj.UL.Count > 0) {
                Документ = new ФайлДокумент();
                Документ.Fill(ref csrObj, ref errMes);
            }
            else {
                errMes = errMes + "Программная ошибка. Выгрузка невозможна." + System.Environment.NewLine; //вернем программную ошибку
            }
        }
    }
}
