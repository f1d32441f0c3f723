namespace Export13014_502 {
    using System.Linq;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпр {
        
        [System.Xml.Serialization.XmlElementAttribute("ДовУпрИп", typeof(ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ДовУпрФЛ", typeof(ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ДовУпрЮЛИн", typeof(ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ДовУпрЮЛРос", typeof(ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос), Order=0)]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрПричВнСв ПричВнСв;
        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr uch, ref string errMes) {
            {
                if (!uch.FLBef.IsEmptyOrDefault() && !uch.FLBef.INN.IsEmpty() || uch.FLObj.Any(r => !r.IsEmptyOrDefault() && r.IdVidObj.Value == 670)){
                    var trustee = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ();
                    Item = trustee;
                }
                else if (!uch.FLBef.IsEmptyOrDefault() && !uch.FLBef.INNIP.IsEmpty() || uch.FLObjIP.Any(r => !r.IsEmptyOrDefault() && r.IdVidObj.Value == 674)) {
                    var trustee = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп();
                    Item = trustee;
                }
                else if (!uch.RULBef.IsEmptyOrDefault() || uch.RULObj.Any(r => !r.IsEmptyOrDefault())) {
                    var trustee = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос();
                    Item = trustee;
                }
                else if (!uch.IULBef.IsEmptyOrDefault() || uch.IULObj.Any(r => !r.IsEmptyOrDefault())) {
                    var trustee = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн();
                    Item = trustee;
                }
                else {
                    errMes += "Нет данных о доверительном управляющем" + System.Environment.NewLine;
                    return;
                }
                ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрПричВнСв.Item1;
                switch (uch.IdStatus.Value){
                    case 1:
                        ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрПричВнСв.Item1;
                        if (Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ) {
                            if (uch.FLObj.Any() && uch.FLObj[0].FL != null) {
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛНИнТип();
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛВн.Fill(ref uch.FLObj[0].FL, ref errMes);
                            }
                        }
                        else if (Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп) {
                            if (uch.FLObjIP.Any() && uch.FLObjIP[0].FL != null) {
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп)Item).ДовУпрИПВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвИПТип();
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп)Item).ДовУпрИПВн.Fill(ref uch.FLObjIP[0].FL, ref errMes);
                            }
                        }
                        else if (Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос) {
                            if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null) {
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос)Item).ДовУпрЮЛРосВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос)Item).ДовУпрЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                            }
                        }
                        else if (Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн) {
                            if (uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null) {
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип();
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
                            }
                        }
                        break;
                    case 2:
                        ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрПричВнСв.Item3;
                        if (Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ) {
                            if (uch.FLObj.Any() && uch.FLObj[0].FL != null) {
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛНИнТип();
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛВн.Fill(ref uch.FLObj[0].FL, ref errMes);
                            }
                            if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault()) {
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛСод = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСод();
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛСод.ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛСод.ФИО.Fill(ref uch.FLBef, ref errMes);
                                if (!uch.FLBef.INN.IsEmpty()) {
                                    ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛСод.ИННФЛ = uch.FLBef.INN.Value;
                                }
                            }
                        }
                        else if (Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп) {
                            if (uch.FLObjIP.Any() && uch.FLObjIP[0].FL != null) {
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп)Item).ДовУпрИПВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвИПТип();
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп)Item).ДовУпрИПВн.Fill(ref uch.FLObjIP[0].FL, ref errMes);
                            }
                            if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault()) {
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп)Item).ДовУпрИПСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвИПТип();
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп)Item).ДовУпрИПСод.Fill(ref uch.FLBef, ref errMes);
                            }
                        }
                        else if (Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос) {
                            if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null) {
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос)Item).ДовУпрЮЛРосВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос)Item).ДовУпрЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                            }
                            if (uch.RULBef != null && !uch.RULBef.IsEmptyOrDefault()) {
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос)Item).ДовУпрЮЛРосСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос)Item).ДовУпрЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                            }
                        }
                        else if (Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн) {
                            if (uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null) {
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнВн = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип();
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
                            }
                            if (uch.IULBef != null && !uch.IULBef.IsEmptyOrDefault()) {
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнСод = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнСод();
                                if (!uch.IULBef.INN.IsEmpty()) {
                                    ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнСод.ИННЮЛ = uch.IULBef.INN.Value;
                                }
                                var okZems = Ixrivo.Lorrara.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                                if (okZems != null) {
                                    ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнСод.ОКСМ = okZems.Kod + "";
                                }
                                else {
                                    errMes += "Не введен код Страны" + System.Environment.NewLine;
                                }
                                if (!uch.IULBef.NameP.IsEmpty()) {
                                    ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнСод.НаимЮЛПолнРус = uch.IULBef.NameP.Value;
                                }
                            }
                        }
                        break;
                    case 3:
                        ПричВнСв = ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрПричВнСв.Item2;
                        if (Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ) {
                            if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault()) {
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛСод = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛДовУпрФЛСод();
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛСод.ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛСод.ФИО.Fill(ref uch.FLBef, ref errMes);
                                if (!uch.FLBef.INN.IsEmpty()) {
                                    ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)Item).ДовУпрФЛСод.ИННФЛ = uch.FLBef.INN.Value;
                                }
                            }
                        }
                        else if (Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп) {
                            if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault()) {
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп)Item).ДовУпрИПСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвИПТип();
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп)Item).ДовУпрИПСод.Fill(ref uch.FLBef, ref errMes);
                            }
                        }
                        else if (Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос) {
                            if (uch.RULBef != null && !uch.RULBef.IsEmptyOrDefault()) {
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос)Item).ДовУпрЮЛРосСод = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос)Item).ДовУпрЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                            }
                        }
                        else if (Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн) {
                            if (uch.IULBef != null && !uch.IULBef.IsEmptyOrDefault()) {
                                ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнСод = new ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИнДовУпрЮЛИнСод();
                                if (!uch.IULBef.INN.IsEmpty()) {
                                    ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнСод.ИННЮЛ = uch.IULBef.INN.Value;
                                }
                                var okZems = Ixrivo.Lorrara.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                                if (okZems != null) {
                                    ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнСод.ОКСМ = okZems.Kod + "";
                                }
                                else {
                                    errMes += "Не введен код Страны" + System.Environment.NewLine;
                                }
                                if (!uch.IULBef.NameP.IsEmpty()) {
                                    ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)Item).ДовУпрЮЛИнСод.НаимЮЛПолнРус = uch.IULBef.NameP.Value;
                                }
                            }
                        }
                        break;
                    default:
                        errMes += "Не выбрана причина изменений данных о доверительном управляющем" + System.Environment.NewLine;
                        break;
                }
            }
        }
    }
}
