using System.Xml.Serialization;

using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;

namespace Export14024
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументЗаявительСвЗаяв
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Common_RO_R.ФИОПрТип ФИО;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Common_RO_R.СведРождТип СвРожд;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordFL fl, ref string err)
        {

          if (!fl.INN.IsEmpty()) ИННФЛ = fl.INN.ToString();

          ФИО = new Common_RO_R.ФИОПрТип();
          ФИО.Fill(ref fl, ref err, true);

          if (Common_RO_R.ChFL.ChMR(fl))
          {
            СвРожд = new Common_RO_R.СведРождТип();
            СвРожд.Fill(ref fl, ref err);
          };

          if (Common_RO_R.ChFL.ChDUL(fl))
          {
            УдЛичнФЛ = new Common_RO_R.УдЛичнФЛТип();
            УдЛичнФЛ.Fill(ref fl, ref err);
          };
        }

        public void Fill_2()
        {
          ФИО = new Common_RO_R.ФИОПрТип();
          ФИО.Item = "ИВАНОВА";
          ФИО.Item1 = "МАРИЯ";
          ФИО.Item2 = "ПЕТРОВНА";

          СвРожд = new Common_RO_R.СведРождТип();
          СвРожд.ДатаРожд = "09.09.1985";

          УдЛичнФЛ = new Common_RO_R.УдЛичнФЛТип();
          УдЛичнФЛ.КодВидДок = "21"; // 21-Паспорт
          УдЛичнФЛ.ДатаДок = System.DateTime.Now.ToString("dd.MM.yyyy");
          УдЛичнФЛ.СерНомДок = "23 33 222323";
          УдЛичнФЛ.ВыдДок = "МЕЖДУНАРОДНЫЙ СОЮЗ БЛОНДИНОК";
          УдЛичнФЛ.КодВыдДок = "123-456";
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвИП
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Common_RO_R.ФИОПрТип ФИО;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвЮЛ
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументКодОКВЭДПред
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ДопОКВЭД", Order = 0)]
        public ФайлДокументКодОКВЭДПредДопОКВЭД[] ДопОКВЭД;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОснОКВЭД;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ДоляПроц;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументКодОКВЭДПредДопОКВЭД
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДопОКВЭД;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ДоляПроц;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументКодОКВЭДПров
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ДопОКВЭД", Order = 0)]
        public ФайлДокументКодОКВЭДПровДопОКВЭД[] ДопОКВЭД;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодОКВЭДПровПрПредСв ПрПредСв;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументКодОКВЭДПровДопОКВЭД
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДопОКВЭД;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ДоляПроц;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументКодОКВЭДВнес
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ДопОКВЭД", Order = 0)]
        public string[] ДопОКВЭД;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОснОКВЭД;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументЗаявитель
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФайлДокументЗаявительСвЗаяв СвЗаяв;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("E-mail", Order = 1)]
        public string Email;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ФайлДокументЗаявительВидВыдач ВидВыдач;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ВидВыдачSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string Тлф;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public Common_RO_R.ПодписТип Подпис;
    }
}
