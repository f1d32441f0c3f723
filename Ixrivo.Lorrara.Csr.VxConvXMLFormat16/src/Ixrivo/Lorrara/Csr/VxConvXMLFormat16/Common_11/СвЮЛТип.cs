namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11
{
    using System;
    using CSRObjects = Ixrivo.Lorrara.Csr.CsrObjects;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class СвЮЛТип
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;

        public void Fill(ref CSRObjects.RecordRULBef rulObj, ref string err)
        {
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChRUL.ChINN(rulObj))
            {
                this.ИННЮЛ = rulObj.INN.AsString;
            }
            else
            {
                err += "Не указан ИНН ЮЛ" + Environment.NewLine;
            }
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChRUL.ChOGRN(rulObj))
            {
                this.ОГРН = rulObj.OGRN.AsString;
            }
            else
            {
                err += "Не указан ОГРН" + Environment.NewLine;
            }
        }

        public void Fill(ref CSRObjects.RecordRUL rulObj, ref string err)
        {
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChRUL.ChINN(rulObj))
            {
                this.ИННЮЛ = rulObj.INN.AsString;
            }
            else
            {
                err += "Не указан ИНН ЮЛ" + Environment.NewLine;
            }
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChRUL.ChOGRN(rulObj))
            {
                this.ОГРН = rulObj.OGRN.AsString;
            }
            else
            {
                err += "Не указан ОГРН" + Environment.NewLine;
            }
        }

        public void Fill(CSRObjects.CSRObjectUL rulObj, ref string err)
        {
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChRUL.ChINN(rulObj))
            {
                this.ИННЮЛ = rulObj.INN.AsString;
            }
            else
            {
                err += "Не указан ИНН" + Environment.NewLine;
            }
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChRUL.ChOGRN(rulObj))
            {
                this.ОГРН = rulObj.OGRN.AsString;
            }
            else
            {
                err += "Не указан ОГРН" + Environment.NewLine;
            }
        }

        public void Fill(CSRObjects.RecordGOtpr ulObj, ref string err)
        {
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChRUL.ChINN(ulObj))
            {
                this.ИННЮЛ = ulObj.INN.AsString;
            }
            else
            {
                err += "Не указан ИНН ЮЛ" + Environment.NewLine;
            }
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChRUL.ChOGRN(ulObj))
            {
                this.ОГРН = ulObj.OGRN.AsString;
            }
            else
            {
                err += "Не указан ОГРН" + Environment.NewLine;
            }
        }
    }
}
