using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using System.Linq;

namespace Export18002 {
  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  [XmlRootAttribute(Namespace="", IsNullable=false)]
  public class Файл : Ixrivo.Lorrara.Csr.VxConvXMLFormat16.IxmlF {
    /// <remarks/>
    [XmlElementAttribute(Order=0)]
    public ФайлДокумент Документ;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ИдФайл;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ВерсПрог;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public ФайлВерсФорм ВерсФорм;

    public void Fill(String filename, string versprog, ref CSRObjectGVxod csrObj, ref string errMes) {
      if (csrObj.UL.Count > 0) {
        Документ = new ФайлДокумент();
        Документ.Fill(ref csrObj, ref errMes);
      }
      else {errMes += "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;}
      ИдФайл = filename;
      ВерсПрог = versprog;
    }

  }

  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public class ФайлДокумент {
    /// <remarks/>
    [XmlElementAttribute(Order=0)]
    public ФайлДокументСвЮЛ СвЮЛ;

    /// <remarks/>
    [XmlElementAttribute("Заявитель",Order=1)]
    public ФайлДокументЗаявитель[] Заявитель;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public ФайлДокументКНД КНД;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public ФайлДокументКодСФРД КодСФРД;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ДатаДок;

    public ФайлДокумент() {
      ДатаДок = DateTime.Now.ToString("dd.MM.yyyy");
    }

    public void Fill(ref CSRObjectGVxod csrObj, ref string errMes) {
      СвЮЛ = new ФайлДокументСвЮЛ ();
      СвЮЛ.Fill(ref csrObj, ref errMes);
      if (csrObj.UL[0].GOtpr.Count>0) {
        Заявитель = new ФайлДокументЗаявитель[csrObj.UL[0].GOtpr.Count];
        for (int q = 0; q < csrObj.UL[0].GOtpr.Count; q++) {
          Заявитель[q]=new ФайлДокументЗаявитель();
          if (csrObj.UL[0].GOtpr[q].FLObj.Count()>0) {
            Заявитель[q].СвЗаяв = new ФайлДокументЗаявительСвЗаяв();
            if (!csrObj.UL[0].GOtpr[q].FLObj[0].FL.INN.IsEmpty()) {
              Заявитель[q].СвЗаяв.ИННФЛ = csrObj.UL[0].GOtpr[q].FLObj[0].FL.INN.AsString;
            }
            if (ChFL.ChFIO(csrObj.UL[0].GOtpr[q].FLObj[0].FL)) {
              Заявитель[q].СвЗаяв.ФИО = new ФИОПрТип();
              Заявитель[q].СвЗаяв.ФИО.Fill(ref csrObj.UL[0].GOtpr[q].FLObj[0].FL, ref errMes, true);
            }
            else {
              errMes += "ФИО заявителя ??" + Environment.NewLine;
            }
            if (ChFL.ChMR(csrObj.UL[0].GOtpr[q].FLObj[0].FL)) {
              Заявитель[q].СвЗаяв.СвРожд = new СведРождТип();
              Заявитель[q].СвЗаяв.СвРожд.Fill(ref csrObj.UL[0].GOtpr[q].FLObj[0].FL, ref errMes);
            }
            if (ChFL.ChDUL(csrObj.UL[0].GOtpr[q].FLObj[0].FL)) {
              Заявитель[q].СвЗаяв.УдЛичнФЛ = new УдЛичнФЛТип();
              Заявитель[q].СвЗаяв.УдЛичнФЛ.Fill(ref csrObj.UL[0].GOtpr[q].FLObj[0].FL, ref errMes);
            }
          } else { errMes += "Нет данных о заявителях" + Environment.NewLine; }
          if (csrObj.UL[0].GOtpr[q].ContactObj.Any()) {
            if (!csrObj.UL[0].GOtpr[q].ContactObj[0].Contact.Telefon.IsEmpty()) {
              Заявитель[q].Тлф = csrObj.UL[0].GOtpr[q].ContactObj[0].Contact.Telefon.AsString;
            }
          }
          int i = csrObj.UL[0].GOtpr[q].Num.Value;
          var пользователь = csrObj.Notary.Where(r => r.Num.Value == i).FirstOrDefault();
          if (пользователь!=null) {
            Заявитель[q].Подпис = new ПодписТип();
            Заявитель[q].Подпис.Fill(пользователь, ref errMes);
          }
        }
      }
      else { errMes += "Нет данных о заявителях" + Environment.NewLine; }

    }
  }

#if EXPORT18002_OLD_SVUL // an older ФайлДокументСвЮЛ; the one Des_18002 reads is in ФайлДокументСвЮЛ.cs
  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public partial class ФайлДокументСвЮЛ {
    /// <remarks/>
    [XmlElementAttribute("СвЮЛИн", typeof(СвЮЛИнТип), Order=0)]
    [XmlElementAttribute("СвЮЛРос", typeof(СвЮЛТип), Order=0)]
    public object Item;

    /// <remarks/>
    [XmlElementAttribute(Order=1)]
    public ФайлДокументСвЮЛУчЮЛ[] СвУчред;

    /// <remarks/>
    [XmlArrayAttribute(Order=2)]
    [XmlArrayItemAttribute("ФЛ", IsNullable=false)]
    public ФайлДокументСвЮЛУчФЛ[] СвУчредФЛ;

    /// <remarks/>
    [XmlArrayAttribute(Order=3)]
    [XmlArrayItemAttribute("ЮЛ", IsNullable=false)]
    public ФайлДокументСвЮЛСвЛицБезДов[] СвУчредЮЛ;

    /// <remarks/>
    [XmlElementAttribute("СвФилПред", Order=6)]
    public ФайлДокументСвЮЛСвФилПред[] СвФилиал;

    /// <remarks/>
    [XmlElementAttribute("СвПредстАО", Order=7)]
    public ФайлДокументСвЮЛДержРстрАО[] СвПредстАО;

    /// <remarks/>
    [XmlElementAttribute(Order=8)]
    public string ДолжнОтв;

    /// <remarks/>
    [XmlElementAttribute(Order=9)]
    public ФайлДокументСвЮЛДокПолУчрЮЛ[] ДокПолУчр;

    /// <remarks/>
    [XmlElementAttribute(Order=10)]
    public ФайлДокументСвЮЛСвУстКап СвУстКап;

    /// <remarks/>
    [XmlElementAttribute(Order=11)]
    public object Item1;

    /// <remarks/>
    [XmlElementAttribute(Order=12)]
    public ФайлДокументСвЮЛСвИнЮЛПрин[] СвИнЮЛПрин;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ОКТМО;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ОКВЭД;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public ФайлДокументСвЮЛОгрДосСвЮЛ ОгрДосСвЮЛ;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public ФайлДокументСвЮЛСвКорпДог СвКорпДог;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public ФайлДокументСвЮЛДолжнОтв ВидОтв;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string КППСтатусПлат;

    /// <remarks/>
    [XmlAttributeAttribute()]
    public ФайлДокументСвЮЛОсобПризн ОсобПризн;

    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool ОсобПризнSpecified;

    public void Fill(ref CSRObjectGVxod csrObj, ref string errMes) {
      if (csrObj.UL.Count>0) {
        switch (csrObj.UL[0].ZVobOpr.IdTypeBranch.Value) {
          case 2:
            Item = new СвЮЛИнТип();
            ((СвЮЛИнТип)Item).Fill(ref csrObj, ref errMes);
            break;
          case 3:
            Item = new СвЮЛТип();
            ((СвЮЛТип)Item).Fill(ref csrObj, ref errMes);
            break;
          default: 
            Item = new СвЮЛТип();
            ((СвЮЛТип)Item).Fill(ref csrObj, ref errMes);
            break;
        }
      }
      else {errMes += "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;}
      if (csrObj.UL[0].GOsn.Any()) {
        if (csrObj.UL[0].GOsn[0].OsnKol.Any()) {
          var содержитПредставителей = csrObj.UL[0].GOsn[0].OsnKol.Where(r => r.IdTypeOsn.Value == 31019 || r.IdTypeOsn.Value == 31020 || r.IdTypeOsn.Value == 31021 || r.IdTypeOsn.Value == 31023).ToList();
          if (содержитПредставителей.Count > 0) {
            ДолжнОтв = "";
            for (int q = 0; q < содержитПредставителей.Count; q++) {
              ДолжнОтв += содержитПредставителей[q].OsnName.AsString + Environment.NewLine;
            }
          } else {errMes += "заявитель, не относящийся к категории представителей" + Environment.NewLine;}
        } else {errMes += "ошибка, @OsnName не заполненно" + Environment.NewLine;}
      } else {errMes += "ошибка, @OsnName не заполненно" + Environment.NewLine;}

    }
  }
#endif

  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public partial class ФайлДокументСвЮЛУчЮЛ {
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
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public partial class ФайлДокументСвЮЛУчФЛ {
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
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public partial class ФайлДокументСвЮЛСвЛицБезДовСвЮЛ {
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
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public partial class ФайлДокументСвЮЛСвЛицБезДовСвЮЛИн {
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
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public partial class ФайлДокументСвЮЛСвЛицБезДовСвФЛ {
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
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public partial class ФайлДокументСвЮЛСвЛицБезДов {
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
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public partial class ФайлДокументСвЮЛСвФилПред {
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
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public partial class ФайлДокументСвЮЛСвФилПредСвАккФилПред {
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
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public partial class ФайлДокументСвЮЛДержРстрАО {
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
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public partial class ФайлДокументСвЮЛДокПолУчрЮЛ {
    /// <remarks/>
    [XmlAttributeAttribute()]
    public ФайлДокументСвЮЛДокПолУчрЮЛВидДейстЛиц ВидДейстЛиц;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public partial class ФайлДокументСвЮЛСвУстКап {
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
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public partial class ФайлДокументСвЮЛСвИнЮЛПрин {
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
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public partial class ФайлДокументСвЮЛСвИнЮЛПринСвРегИн {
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
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public partial class ФайлДокументЗаявитель {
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
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public partial class ФайлДокументЗаявительСвЗаяв {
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

  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public partial class ФайлДокументСвЮЛОгрДосСвЮЛ {

    /// <remarks/>
    [XmlAttributeAttribute()]
    public string ОбОснОгрСв;
  }

  /// <remarks/>
  [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
  [SerializableAttribute()]
  [DebuggerStepThroughAttribute()]
  [DesignerCategoryAttribute("code")]
  [XmlTypeAttribute(AnonymousType=true)]
  public partial class ФайлДокументСвЮЛСвКорпДог {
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
}
