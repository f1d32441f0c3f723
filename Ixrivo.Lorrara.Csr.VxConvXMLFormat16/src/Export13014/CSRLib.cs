#pragma warning disable 1591

namespace Export13014 {
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using CsrObjects = Ixrivo.Lorrara.Csr.CsrObjects;
    using Common_11 = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
    using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ЗалЧастДолТипСвУправЗалСвУпрЗал {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УпрЗалФЛ", typeof(ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("УпрЗалЮЛИн", typeof(ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("УпрЗалЮЛРос", typeof(ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос), Order=0)]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв ПричВнСв;
        /// <summary>
        /// Заполнение 
        /// </summary>
        /// <param name="uch">Участник, на основании данных которого выпоняется заполнение </param>
        /// <param name="errMes">Ошибки при заполнении </param>
        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr uch, ref string errMes)
        {
            if (!uch.FLBef.IsEmptyOrDefault() ||
                uch.FLObj.Any(r => !r.IsEmptyOrDefault()))
            {
                var tmp = new ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ();
                Item = tmp;
            }
            else if (!uch.RULBef.IsEmptyOrDefault() ||
                uch.RULObj.Any(r => !r.IsEmptyOrDefault()))
            {
                var tmp = new ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос();
                Item = tmp;
            }
            else if (!uch.IULBef.IsEmptyOrDefault() ||
                uch.IULObj.Any(r => !r.IsEmptyOrDefault()))
            {
                var tmp = new ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн();
                Item = tmp;
            }
            else
            {
                errMes += $"Нет данных о залогодержателе{Environment.NewLine}";
                return; // все пустое - нечего и заполнять
            }

            ПричВнСв = ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв.Item1;

            switch (uch.IdStatus.Value)
            {
                case (int)CsrObjects.RecordUchrStatus.New:
                    {
                        ПричВнСв = ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв.Item1;
                        // Если выбран ФЛ
                        if (Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ tmp)
                        {
                            if (uch.FLObj.Any() && uch.FLObj[0].FL != null)
                            {
                                tmp.УпрЗалФЛВн = new ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛУпрЗалФЛВн();
                                tmp.УпрЗалФЛВн.ОГРНИП = uch.FLObj[0].FL.OGRNIP.AsString;
                                tmp.УпрЗалФЛВн.ИННФЛ = uch.FLObj[0].FL.INN.AsString;
                            }
                        }
                        // Если выбран РосЮл
                        else if (Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос tmp1)
                        {
                            if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null)
                            {
                                tmp1.УпрЗалЮЛРосВн = new Common_11.СвЮЛТип();
                                tmp1.УпрЗалЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                            }
                        }
                        // Если выбран ИноЮЛ
                        else if (Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн tmp2)
                        {
                            if (uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null)
                            {
                                tmp2.УпрЗалЮЛИнВн = new Common_11.СвЮЛНИнТип();
                                tmp2.УпрЗалЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
                            }
                        }
                        break;
                    }
                case (int)CsrObjects.RecordUchrStatus.Changed:
                    {
                        ПричВнСв = ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв.Item3;
                        // Если выбран ФЛ
                        if (Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ tmp)
                        {
                            if (uch.FLObj.Any() && uch.FLObj[0].FL != null)
                            {
                                tmp.УпрЗалФЛВн = new ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛУпрЗалФЛВн();
                                tmp.УпрЗалФЛВн.ОГРНИП = uch.FLObj[0].FL.OGRNIP.AsString;
                                tmp.УпрЗалФЛВн.ИННФЛ = uch.FLObj[0].FL.INN.AsString;
                            }
                            if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault())
                            {
                                tmp.УпрЗалФЛСод = new ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛУпрЗалФЛСод();
                                if (!uch.FLBef.INN.IsEmpty())
                                {
                                    tmp.УпрЗалФЛСод.ИННФЛ = uch.FLBef.INN.Value;
                                }
                                if (!uch.FLBef.OGRNIP.IsEmpty())
                                {
                                    tmp.УпрЗалФЛСод.ОГРНИП = uch.FLBef.OGRNIP.Value;
                                }
                            }
                        }
                        // Если выбран РосЮл
                        else if (Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос tmp1)
                        {
                            if (uch.RULObj.Any(r => !r.IsEmptyOrDefault()) && uch.RULObj[0].RUL != null)
                            {
                                tmp1.УпрЗалЮЛРосВн = new Common_11.СвЮЛТип();
                                tmp1.УпрЗалЮЛРосВн.Fill(ref uch.RULObj[0].RUL, ref errMes);
                            }
                            if (uch.RULBef != null && !uch.RULBef.IsEmptyOrDefault())
                            {
                                tmp1.УпрЗалЮЛРосСод = new Common_11.СвЮЛТип();
                                tmp1.УпрЗалЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                            }
                        }
                        // Если выбран ИноЮЛ
                        else if (Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн tmp2)
                        {
                            if (uch.IULObj.Any(r => !r.IsEmptyOrDefault()) && uch.IULObj[0].IUL != null)
                            {
                                tmp2.УпрЗалЮЛИнВн = new Common_11.СвЮЛНИнТип();
                                tmp2.УпрЗалЮЛИнВн.Fill(ref uch.IULObj[0].IUL, ref errMes);
                            }
                            if (uch.IULBef != null && !uch.IULBef.IsEmptyOrDefault())
                            {
                                tmp2.УпрЗалЮЛИнСод = new ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИнУпрЗалЮЛИнСод();
                                if (!uch.IULBef.INN.IsEmpty())
                                {
                                    tmp2.УпрЗалЮЛИнСод.ИННЮЛ = uch.IULBef.INN.Value;
                                }
                                var okstr = (CsrObjects.RecordSpOKSM)CsrObjects.CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                                if (okstr != null)
                                {
                                    tmp2.УпрЗалЮЛИнСод.ОКСМ = okstr.Kod.ToString();
                                }
                                else
                                {
                                    errMes += $"Не введен код Страны{Environment.NewLine}";
                                }
                                if (!uch.IULBef.NameP.IsEmpty())
                                {
                                    tmp2.УпрЗалЮЛИнСод.НаимЮЛПолнРус = uch.IULBef.NameP.Value;
                                }
                            }
                        }
                        break;
                    }
                case (int)CsrObjects.RecordUchrStatus.Close:
                    {
                        ПричВнСв = ЗалЧастДолТипСвУправЗалСвУпрЗалПричВнСв.Item2;
                        // Если выбран ФЛ
                        if (Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ tmp)
                        {
                            if (uch.FLBef != null && !uch.FLBef.IsEmptyOrDefault())
                            {
                                tmp.УпрЗалФЛСод = new ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛУпрЗалФЛСод();
                                if (!uch.FLBef.INN.IsEmpty())
                                {
                                    tmp.УпрЗалФЛСод.ИННФЛ = uch.FLBef.INN.Value;
                                }
                                if (!uch.FLBef.OGRNIP.IsEmpty())
                                {
                                    tmp.УпрЗалФЛСод.ОГРНИП = uch.FLBef.OGRNIP.Value;
                                }
                            }
                        }
                        // Если выбран РосЮл
                        else if (Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛРос tmp1)
                        {
                            if (uch.RULBef != null && !uch.RULBef.IsEmptyOrDefault())
                            {
                                tmp1.УпрЗалЮЛРосСод = new Common_11.СвЮЛТип();
                                tmp1.УпрЗалЮЛРосСод.Fill(ref uch.RULBef, ref errMes);
                            }
                        }
                        // Если выбран ИноЮЛ
                        else if (Item is ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИн tmp2)
                        {
                            if (uch.IULBef != null && !uch.IULBef.IsEmptyOrDefault())
                            {
                                tmp2.УпрЗалЮЛИнСод = new ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалЮЛИнУпрЗалЮЛИнСод();
                                if (!uch.IULBef.INN.IsEmpty())
                                {
                                    tmp2.УпрЗалЮЛИнСод.ИННЮЛ = uch.IULBef.INN.Value;
                                }
                                var okstr = (CsrObjects.RecordSpOKSM)CsrObjects.CSRDict.SpOKSM.GetRecordByKey(uch.IULBef.IdOKSM.Value);
                                if (okstr != null)
                                {
                                    tmp2.УпрЗалЮЛИнСод.ОКСМ = okstr.Kod.ToString();
                                }
                                else
                                {
                                    errMes += $"Не введен код Страны{Environment.NewLine}";
                                }
                                if (!uch.IULBef.NameP.IsEmpty())
                                {
                                    tmp2.УпрЗалЮЛИнСод.НаимЮЛПолнРус = uch.IULBef.NameP.Value;
                                }
                            }
                        }
                        break;
                    }
                default:
                    errMes += $"Не выбрана причина изменений данных о залогодержателе{Environment.NewLine}";
                    break;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ЗалЧастДолТипДогЗал {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ЗалЧастДолТипДогЗалСвНотариус СвНотариус;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомерДог;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДог;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ЗалЧастДолТипДогЗалСвНотариус {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Common_RO_R.ФИОТип ФИОНотариус;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ЗалЧастДолТипСвЗалДерЗалДерФЛ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ЗалЧастДолТипСвЗалДерЗалДерФЛЗалДерФЛСод ЗалДерФЛСод;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Common_11.СвФЛНИнТип ЗалДерФЛВн;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ЗалЧастДолТипСвЗалДерЗалДерФЛЗалДерФЛСод {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Common_RO_R.ФИОПрТип ФИО;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ЗалЧастДолТипСвЗалДерЗалДерЮЛИн {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ЗалЧастДолТипСвЗалДерЗалДерЮЛИнЗалДерЮЛИнСод ЗалДерЮЛИнСод;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Common_11.СвЮЛНИнТип ЗалДерЮЛИнВн;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ЗалЧастДолТипСвЗалДерЗалДерЮЛИнЗалДерЮЛИнСод {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолнРус;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОКСМ;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ЗалЧастДолТипСвЗалДерЗалДерЮЛРос {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Common_11.СвЮЛТип ЗалДерЮЛРосСод;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Common_11.СвЮЛТип ЗалДерЮЛРосВн;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ЗалЧастДолТипСвУправЗалСвДогУправЗал {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ЗалЧастДолТипСвУправЗалСвДогУправЗалСвНотариус СвНотариус;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомерДог;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДог;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ЗалЧастДолТипСвУправЗалСвДогУправЗалСвНотариус {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Common_RO_R.ФИОТип ФИОНотариус;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛУпрЗалФЛСод УпрЗалФЛСод;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛУпрЗалФЛВн УпрЗалФЛВн;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛУпрЗалФЛСод {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП;
    }
}

#pragma warning restore 1591
