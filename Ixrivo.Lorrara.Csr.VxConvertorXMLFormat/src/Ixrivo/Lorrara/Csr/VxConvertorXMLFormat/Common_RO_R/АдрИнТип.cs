namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R {
    using System.Xml.Serialization;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using System;
    
    /// <summary>
    /// Класс представляет декларационный тип &quot;АдрИнТип&quot;.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class АдрИнТип {
        
        private string оКСМField;
        
        private string адрИнField;

        public void Fill(RecordAdrObj adobj, ref string err)
        {
            var okcm = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(adobj.IdOKSM.Value);
            if (okcm != null)
            {
                ОКСМ = okcm.Kod.ToString();
            }
            else
            {
                err = err + "Не указана страна проживания" + System.Environment.NewLine;
            }

            if (adobj.InAdr.Value != "")
            {
                АдрИн = adobj.InAdr.Value;
            }
            else
            {
                err = err + "Не указан адрес за пределами РФ" + System.Environment.NewLine;
            }

        }

        public void Fill(RecordFilBef adobj, ref string err)
        {
            var okcm = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(adobj.IdOKSM.Value);
            if (okcm != null)
            {
                ОКСМ = okcm.Kod.ToString();
            }
            else
            {
                err = err + "Не указана страна проживания" + System.Environment.NewLine;
            }

            if (adobj.InAdr.Value != "")
            {
                АдрИн = adobj.InAdr.Value;
            }
            else
            {
                err = err + "Не указан адрес за пределами РФ" + System.Environment.NewLine;
            }
        }

        public АдрИнТип()
        {
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОКСМ {
            get {
                return this.оКСМField;
            }
            set {
                this.оКСМField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string АдрИн {
            get {
                return this.адрИнField;
            }
            set {
                this.адрИнField = value;
            }
        }
    }

}
