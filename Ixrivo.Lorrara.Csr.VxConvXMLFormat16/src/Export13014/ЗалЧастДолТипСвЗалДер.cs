using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects.Classifiers;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using CsrObjects = Ixrivo.Lorrara.Csr.CsrObjects;

namespace Export13014 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ЗалЧастДолТипСвЗалДер {
        

        [System.Xml.Serialization.XmlElementAttribute("ЗалДерФЛ", typeof(ЗалЧастДолТипСвЗалДерЗалДерФЛ), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ЗалДерЮЛИн", typeof(ЗалЧастДолТипСвЗалДерЗалДерЮЛИн), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ЗалДерЮЛРос", typeof(ЗалЧастДолТипСвЗалДерЗалДерЮЛРос), Order=0)]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ЗалЧастДолТипСвЗалДерПричВнСв ПричВнСв;

        public void Fill(CsrObjects.RecordUchr uch, ref string errMes) {
            if (!uch.FLBef.IsEmptyOrDefault() || uch.FLObj.Any(r => !r.IsEmptyOrDefault())) {
                var zz = new ЗалЧастДолТипСвЗалДерЗалДерФЛ();
                Item = zz;
            } else if (!uch.RULBef.IsEmptyOrDefault() || uch.RULObj.Any(r => !r.IsEmptyOrDefault())) {
                var zz = new ЗалЧастДолТипСвЗалДерЗалДерЮЛРос();
                Item = zz;
            } else if (!uch.IULBef.IsEmptyOrDefault() ||  uch.IULObj.Any(r => !r.IsEmptyOrDefault())) {
                var zz = new ЗалЧастДолТипСвЗалДерЗалДерЮЛИн();
                Item = zz;
            } else {
                errMes += "Нет данных о залогодержателе" + System.Environment.NewLine;
                return;
            }

            ПричВнСв = ЗалЧастДолТипСвЗалДерПричВнСв.Item1;
            switch (uch.IdStatus.Value) {
                case (short) EUchrTypeStatus.New: // Регистрация
                    ПричВнСв = ЗалЧастДолТипСвЗалДерПричВнСв.Item1;
                    if (Item is ЗалЧастДолТипСвЗалДерЗалДерФЛ) {
                        var fl = (ЗалЧастДолТипСвЗалДерЗалДерФЛ) Item;
                        if (uch.FLObj.Any() && uch.FLObj[0].FL != null) {
                            fl.ЗалДерФЛВн = new СвФЛНИнТип();
                            fl.ЗалДерФЛВн.Fill(ref uch.FLObj[0].FL, ref errMes);
                        }
                    } else if (Item is ЗалЧастДолТипСвЗалДерЗалДерЮЛРос) {
                        var rul = (ЗалЧастДолТипСвЗалДерЗалДерЮЛРос) Item;
                        if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null) {
                            rul.ЗалДерЮЛРосВн = new СвЮЛТип();
                            rul.ЗалДерЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                        }
                    } else if (Item is ЗалЧастДолТипСвЗалДерЗалДерЮЛИн) {
                        var iul = (ЗалЧастДолТипСвЗалДерЗалДерЮЛИн) Item;
                        if (uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null) {
                            iul.ЗалДерЮЛИнВн = new СвЮЛНИнТип();
                            iul.ЗалДерЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
                        }
                    }
                    break;
                case (short) EUchrTypeStatus.Close: // Прекращение
                    ПричВнСв = ЗалЧастДолТипСвЗалДерПричВнСв.Item3;
                    if (Item is ЗалЧастДолТипСвЗалДерЗалДерФЛ) {
                        var fl = (ЗалЧастДолТипСвЗалДерЗалДерФЛ) Item;
                        if (uch.FLObj.Any() && uch.FLObj[0].FL != null) {
                            fl.ЗалДерФЛВн = new СвФЛНИнТип();
                            fl.ЗалДерФЛВн.Fill(ref uch.FLObj[0].FL, ref errMes);
                        }

                        if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault()) {
                            fl.ЗалДерФЛСод = new ЗалЧастДолТипСвЗалДерЗалДерФЛЗалДерФЛСод();
                            fl.ЗалДерФЛСод.ФИО = new ФИОПрТип();
                            fl.ЗалДерФЛСод.ФИО.Fill(ref uch.FLBef, ref errMes);
                            if (!uch.FLBef.INN.IsEmpty()) {
                                fl.ЗалДерФЛСод.ИННФЛ = uch.FLBef.INN.Value;
                            }
                        }
                    } else if (Item is ЗалЧастДолТипСвЗалДерЗалДерЮЛРос) {
                        var rul = (ЗалЧастДолТипСвЗалДерЗалДерЮЛРос) Item;
                        if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null) {
                            rul.ЗалДерЮЛРосВн = new СвЮЛТип();
                            rul.ЗалДерЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                        }

                        if (uch.RULBef != null && !uch.RULBef.IsEmptyOrDefault()) {
                            rul.ЗалДерЮЛРосСод = new СвЮЛТип();
                            rul.ЗалДерЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                        }
                    } else if (Item is ЗалЧастДолТипСвЗалДерЗалДерЮЛИн) {
                        var iul = (ЗалЧастДолТипСвЗалДерЗалДерЮЛИн) Item;
                        if (uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null) {
                            iul.ЗалДерЮЛИнВн = new СвЮЛНИнТип();
                            iul.ЗалДерЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
                        }

                        if (uch.IULBef != null && !uch.IULBef.IsEmptyOrDefault()) {
                            iul.ЗалДерЮЛИнСод = new ЗалЧастДолТипСвЗалДерЗалДерЮЛИнЗалДерЮЛИнСод();
                            if (!uch.IULBef.INN.IsEmpty()) iul.ЗалДерЮЛИнСод.ИННЮЛ = uch.IULBef.INN.Value;
                            var oksm = (CsrObjects.RecordSpOKSM) CsrObjects.CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                            if (oksm != null) {
                                iul.ЗалДерЮЛИнСод.ОКСМ = oksm.Kod.ToString();
                            } else errMes += "Не введен код Страны" + System.Environment.NewLine;
                            if (!uch.IULBef.NameP.IsEmpty()) iul.ЗалДерЮЛИнСод.НаимЮЛПолнРус = uch.IULBef.NameP.Value;
                        }
                    }

                    break;
                case (short) EUchrTypeStatus.Change: // Изменение
                    ПричВнСв = ЗалЧастДолТипСвЗалДерПричВнСв.Item2;
                    if (Item is ЗалЧастДолТипСвЗалДерЗалДерФЛ) {
                        var fl = (ЗалЧастДолТипСвЗалДерЗалДерФЛ) Item;
                        if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault()) {
                            fl.ЗалДерФЛСод = new ЗалЧастДолТипСвЗалДерЗалДерФЛЗалДерФЛСод();
                            fl.ЗалДерФЛСод.ФИО = new ФИОПрТип();
                            fl.ЗалДерФЛСод.ФИО.Fill(ref uch.FLBef, ref errMes);
                            if (!uch.FLBef.INN.IsEmpty()) {
                                fl.ЗалДерФЛСод.ИННФЛ = uch.FLBef.INN.Value;
                            }
                        }
                    } else if (Item is ЗалЧастДолТипСвЗалДерЗалДерЮЛРос) {
                        var rul = (ЗалЧастДолТипСвЗалДерЗалДерЮЛРос) Item;
                        if (uch.RULBef != null && !uch.RULBef.IsEmptyOrDefault()) {
                            rul.ЗалДерЮЛРосСод = new СвЮЛТип();
                            rul.ЗалДерЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                        }
                    } else if (Item is ЗалЧастДолТипСвЗалДерЗалДерЮЛИн) {
                        var iul = (ЗалЧастДолТипСвЗалДерЗалДерЮЛИн) Item;
                        if (uch.IULBef != null && !uch.IULBef.IsEmptyOrDefault()) {
                            iul.ЗалДерЮЛИнСод = new ЗалЧастДолТипСвЗалДерЗалДерЮЛИнЗалДерЮЛИнСод();
                            if (!uch.IULBef.INN.IsEmpty()) iul.ЗалДерЮЛИнСод.ИННЮЛ = uch.IULBef.INN.Value;
                            var oksm = (CsrObjects.RecordSpOKSM) CsrObjects.CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                            if (oksm != null) {
                                iul.ЗалДерЮЛИнСод.ОКСМ = oksm.Kod.ToString();
                            } else errMes += "Не введен код Страны" + System.Environment.NewLine;
                            if (!uch.IULBef.NameP.IsEmpty()) iul.ЗалДерЮЛИнСод.НаимЮЛПолнРус = uch.IULBef.NameP.Value;
                        }
                    }
                    break;
                default:
                    errMes += "Не выбрана причина изменений данных о залогодержателе" + System.Environment.NewLine;
                    return;
            }
        }
    }
}
