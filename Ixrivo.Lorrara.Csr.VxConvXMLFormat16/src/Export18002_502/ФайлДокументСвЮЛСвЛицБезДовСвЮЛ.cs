using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;

namespace Export18002_502 {
  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public class ФайлДокументСвЮЛСвЛицБезДовСвЮЛ {
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ОГРН;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ИННЮЛ;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public ФайлДокументСвЮЛСвЛицБезДовСвЮЛОгрДосСв ОгрДосСв;

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool ОгрДосСвSpecified;

    public void Fill(ref RecordRUL rul, ref string err) {
      if (ChRUL.ChOGRN(rul)) {
        ОГРН = rul.OGRN.Value;
      }
      else {err += "Не введен ОГРН ЮЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;}
      if (ChRUL.ChINN(rul)) {
        ИННЮЛ = rul.INN.Value;
      }
      else {err += "Не введен ИНН ЮЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;}
    }
  }

  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public class ФайлДокументСвЮЛСвЛицБезДовСвЮЛИн {
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ИННЮЛ;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string НомерРАФП;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public ФайлДокументСвЮЛСвЛицБезДовСвЮЛИнОгрДосСв ОгрДосСв;

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool ОгрДосСвSpecified;

    public void Fill(ref RecordIUL iul, ref string err) {
      ИННЮЛ = iul.INN.Value;
      НомерРАФП = iul.NZA.Value;
    }
  }

  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public class ФайлДокументСвЮЛСвЛицБезДовСвФЛ {
    /// <remarks/>
    [XmlElementAttribute(Order=0)]
    public ФИОПрТип ФИО;

    /// <remarks/>
    [XmlElementAttribute(Order=1)]
    public СведРождТип СвРожд;

    /// <remarks/>
    [XmlElementAttribute(Order=2)]
    public ГражданТип СвГражд;

    /// <remarks/>
    [XmlElementAttribute(Order=3)]
    public УдЛичнФЛТип УдЛичнФЛ;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ИННФЛ;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public ФайлДокументСвЮЛСвЛицБезДовСвФЛПол Пол;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string Должн;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ОГРНИП;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public ФайлДокументСвЮЛСвЛицБезДовСвФЛОгрДосСв ОгрДосСв;

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool ОгрДосСвSpecified;

    public void Fill(ref RecordFL fl, ref string err) {
      if (ChFL.ChINN(fl)) ИННФЛ = fl.INN.Value;
      if (ChFL.ChOGRNIP(fl)) ОГРНИП = fl.OGRNIP.Value;
      if (ChFL.ChPol(fl)) {
        Пол = fl.IdSex.Value == 1 ? ФайлДокументСвЮЛСвЛицБезДовСвФЛПол.М : ФайлДокументСвЮЛСвЛицБезДовСвФЛПол.Ж;
      }
      else {err += "Не введен Пол ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;}
      if (ChFL.ChFIO(fl)) {
        ФИО = new ФИОПрТип();
        ФИО.Fill(ref fl, ref err, true);
      }
      else {err += "Не введено ФИО ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;}
      if (ChFL.ChMR(fl)) {
        СвРожд = new СведРождТип();
        СвРожд.Fill(ref fl, ref err);
      }
      else {err += "Не введены Сведения о рождении ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;}

      if (ChFL.ChGrazh(fl)) {
        СвГражд = new ГражданТип();
        СвГражд.Fill(ref fl, ref err);
      }
      else {err += "Не введены Сведения о гражданстве ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;}

      if (ChFL.ChDUL(fl)) {
        УдЛичнФЛ = new УдЛичнФЛТип();
        УдЛичнФЛ.Fill(ref fl, ref err);
      }
      else {err += "Не введены Сведения о рождении ФЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;}
    }
  }

  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public class ФайлДокументСвЮЛСвУстКап {
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string РазмерРуб;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string РазмерКоп;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public class ФайлДокументСвЮЛДержРстрАО {
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ОГРН;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ИННЮЛ;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public ФайлДокументСвЮЛДержРстрАООгрДосСв ОгрДосСв;

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool ОгрДосСвSpecified;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public class ФайлДокументСвЮЛДокПолУчрЮЛ {
    /// <remarks/>
    [XmlAttributeAttribute()]
    public ФайлДокументСвЮЛДокПолУчрЮЛВидДейстЛиц ВидДейстЛиц;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public class ФайлДокументСвЮЛСвКорпДог {
    /// <remarks/>
    [XmlAttributeAttribute()]
    public ФайлДокументСвЮЛСвКорпДогПрПравУчХО ПрПравУчХО;

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool ПрПравУчХОSpecified;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол ПрОгрОтчДол;

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool ПрОгрОтчДолSpecified;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public class ФайлДокументСвЮЛСвИнЮЛПрин {
    /// <remarks/>
    [XmlElementAttribute(Order=0)]
    public ФайлДокументСвЮЛСвИнЮЛПринСвРегИн СвРегИн;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ИННЮЛ;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string НаимЮЛПолнРус;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string НаимЮЛПолнЛат;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public class ФайлДокументСвЮЛСвИнЮЛПринСвРегИн {
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ОКСМ;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ДатаРег;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string РегНомер;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string КодИОСтрРег;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public class ФайлДокументСвЮЛУчЮЛ {
    /// <remarks/>
    [XmlElementAttribute("СвЮЛИн", typeof(СвЮЛИнТип), Order=0)]
    [XmlElementAttribute("СвЮЛРос", typeof(СвЮЛТип), Order=0)]
    public object Item;

    /// <remarks/>
    [XmlElementAttribute(Order=1)]
    public ДоляУстКапТип ДоляУстКап;

    /// <remarks/>
    [XmlElementAttribute(Order=2)]
    public string ОбъемПрав;

    /// <remarks/>
    [XmlElementAttribute(Order=3)]
    public ФайлДокументСвЮЛУчЮЛОгрДосСвУч ОгрДосСвУч;

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool ОгрДосСвУчSpecified;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public class ФайлДокументСвЮЛУчФЛ {
    /// <remarks/>
    [XmlElementAttribute(Order=0)]
    public СвФЛИнБезТип СвФЛ;

    /// <remarks/>
    [XmlElementAttribute(Order=1)]
    public ДоляУстКапТип ДоляУстКап;

    /// <remarks/>
    [XmlElementAttribute(Order=2)]
    public string ОбъемПрав;

    /// <remarks/>
    [XmlElementAttribute(Order=3)]
    public ФайлДокументСвЮЛУчФЛОгрДосСвУч ОгрДосСвУч;

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool ОгрДосСвУчSpecified;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public class ФайлДокументСвЮЛСвЛицБезДов {
    /// <remarks/>
    [XmlElementAttribute(Order=0)]
    public ФайлДокументСвЮЛСвЛицБезДовСвЮЛ СвЮЛ;

    /// <remarks/>
    [XmlElementAttribute(Order=1)]
    public ФайлДокументСвЮЛСвЛицБезДовСвЮЛИн СвЮЛИн;

    /// <remarks/>
    [XmlElementAttribute(Order=2)]
    public ФайлДокументСвЮЛСвЛицБезДовСвФЛ СвФЛ;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public class ФайлДокументСвЮЛСвФилПред {
    /// <remarks/>
    [XmlElementAttribute(Order=0)]
    public ФайлДокументСвЮЛСвФилПредСвАккФилПред СвАккФилПред;

    /// <remarks/>
    [XmlElementAttribute("АдрМНРФ", typeof(АдрФИАСТип), Order=1)]
    [XmlElementAttribute("ОКСМ", typeof(string), Order=1)]
    public object Item;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public ФайлДокументСвЮЛСвФилПредПрФилПред ПрФилПред;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public ФайлДокументСвЮЛСвФилПредПричВнСв ПричВнСв;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string НаимФилПред;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public ФайлДокументСвЮЛСвФилПредОгрДосСв ОгрДосСв;

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool ОгрДосСвSpecified;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public class ФайлДокументСвЮЛСвФилПредСвАккФилПред {
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ИННЮЛ;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string КПП;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string НомерРАФП;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ДатаАккр;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public class ФайлДокументСвЮЛОгрДосСвЮЛ {
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ОбОснОгрСв;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public class ФайлДокументЗаявитель {
    /// <remarks/>
    [XmlElementAttribute(Order=0)]
    public ФайлДокументЗаявительСвЗаяв СвЗаяв;

    /// <remarks/>
    [XmlElementAttribute(Order=1)]
    public string Тлф;

    /// <remarks/>
    [XmlElementAttribute(Order=2)]
    public ПодписТип Подпис;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public ФайлДокументЗаявительВидЗаявит ВидЗаявит;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public class ФайлДокументЗаявительСвЗаяв {
    /// <remarks/>
    [XmlElementAttribute(Order=0)]
    public ФИОПрТип ФИО;

    /// <remarks/>
    [XmlElementAttribute(Order=1)]
    public СведРождТип СвРожд;

    /// <remarks/>
    [XmlElementAttribute(Order=2)]
    public УдЛичнФЛТип УдЛичнФЛ;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ИННФЛ;
  }
}
