namespace Export14001 {
    using System;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвУпрОрг {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокументСвУпрОргСвРегИн СвРегИн;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public АдрРФТипР АдрМНРФ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ФайлДокументСвУпрОргПредИнЮЛ ПредИнЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвУпрОргПричВнесСв ПричВнесСв;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимПредЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомТел;

        public void Fill(RecordDolgn dl, RecordContactObj con, RecordAdrObj ad, ref string err, bool isRUL)
        {
            switch (dl.IdStatus.Value)
            {
                case 1:
                    ПричВнесСв = ФайлДокументСвУпрОргПричВнесСв.Item1;//Избрано общим собранием участников (ООО)
                    break;
                case 3:
                    ПричВнесСв = ФайлДокументСвУпрОргПричВнесСв.Item2;//Управление осуществляется на основании заключенного договора (ООО)
                    break;
                case 2:
                    ПричВнесСв = ФайлДокументСвУпрОргПричВнесСв.Item3;//Определено в устав (АО)
                    break;
                default:
                    err += "Не указана причина внесения сведений об упавляющей организации" + System.Environment.NewLine;
                    break;
            }
            if (isRUL)
            {
                if (dl.RULObj.Count > 0)
                {
                    if (!dl.RULObj[0].RUL.OGRN.IsEmpty())
                    {
                        ОГРН = dl.RULObj[0].RUL.OGRN.Value;
                    }
                    if (!dl.RULObj[0].RUL.INN.IsEmpty())
                    {
                        ИННЮЛ = dl.RULObj[0].RUL.INN.Value;
                    }
                    НаимЮЛПолн = dl.RULObj[0].RUL.NameP.Value;
                    if (dl.IULObj.Count > 0)
                    {
                        if (!dl.IULObj[0].IUL.NameP.IsEmpty())
                        {
                            НаимПредЮЛ = dl.IULObj[0].IUL.NameP.Value;
                        }
                    }

                    if (dl.RULObj.Count > 0)
                    {
                        if (dl.RULObj[0].ContactObj.Count > 0)
                        {
                            if (!dl.RULObj[0].ContactObj[0].Contact.Telefon.IsEmpty())
                            {
                                НомТел = dl.RULObj[0].ContactObj[0].Contact.Telefon.Value;
                            }
                        }
                        if (dl.RULObj[0].AdrObj.Count > 0)
                        {
                            if (!dl.RULObj[0].AdrObj[0].Adr.IsEmptyOrDefault())
                            {
                                АдрМНРФ = new АдрРФТипР();
                                АдрМНРФ.Fill(ref dl.RULObj[0].AdrObj[0].Adr, ref err);
                            }
                        }
                    }
                }
                else
                {
                    err += "Ошибка выгрузки сведений об управляющей организации" + System.Environment.NewLine;
                }
            }
            else
            {
                if (dl.IULObj.Count > 0)
                {
                    if (!dl.IULObj[0].IsEmptyOrDefault())
                    {
                        if (!dl.IULObj[0].IUL.INN.IsEmpty())
                        {
                            ИННЮЛ = dl.IULObj[0].IUL.INN.Value;
                        }

                        НаимЮЛПолн = dl.IULObj[0].IUL.NameP.Value;
                        if (dl.RULObj.Count > 0)
                        {
                            if (!dl.RULObj[0].RUL.NameP.IsEmpty())
                            {
                                НаимПредЮЛ = dl.RULObj[0].RUL.NameP.Value;
                            }
                            if (dl.RULObj[0].AdrObj.Count > 0)
                            {
                                if (!dl.RULObj[0].AdrObj[0].Adr.IsEmptyOrDefault())
                                {
                                    АдрМНРФ = new АдрРФТипР();
                                    АдрМНРФ.Fill(ref dl.RULObj[0].AdrObj[0].Adr, ref err);
                                }
                            }
                        }
                        if (dl.IULObj[0].ContactObj.Count > 0)
                        {
                            if (!dl.IULObj[0].ContactObj[0].Contact.Telefon.IsEmpty())
                            {
                                НомТел = dl.IULObj[0].ContactObj[0].Contact.Telefon.Value;
                            }
                        }
                        СвРегИн = new ФайлДокументСвУпрОргСвРегИн();
                        RecordSpOKSM spoksm = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(dl.IULObj[0].IUL.IdOKSM.Value);
                        if (spoksm != null)
                        {
                            СвРегИн.ОКСМ = spoksm.Kod.ToString();
                        }
                        if (!dl.IULObj[0].IUL.DtReg.IsEmpty())
                        {
                            СвРегИн.ДатаРег = dl.IULObj[0].IUL.DtReg.AsString;
                        }
                        if (!dl.IULObj[0].IUL.RegNum.IsEmpty())
                        {
                            СвРегИн.РегНомер = dl.IULObj[0].IUL.RegNum.Value;
                        }
                        if (!dl.IULObj[0].IUL.RegOrg.IsEmpty())
                        {
                            СвРегИн.НаимРегОрг = dl.IULObj[0].IUL.RegOrg.Value;
                        }
                            СвРегИн.АдрСтр = dl.IULObj[0].IUL.InAdr.Value;

                        if (dl.FLObj.Count > 0)
                        {
                            ПредИнЮЛ = new ФайлДокументСвУпрОргПредИнЮЛ();
                            if (dl.FLObj[0].ContactObj.Count > 0)
                            {
                                if (!dl.FLObj[0].ContactObj[0].Contact.Telefon.IsEmpty())
                                {
                                    ПредИнЮЛ.НомТел = dl.FLObj[0].ContactObj[0].Contact.Telefon.Value;
                                }
                            }
                            if (!dl.FLObj[0].IsEmptyOrDefault())
                            {
                                ПредИнЮЛ.СвФЛ = new СвФЛНТип();
                                if (dl.FLObj[0].AdrObj.Count > 0 && (!dl.FLObj[0].AdrObj[0].Adr.IsEmptyOrDefault() || !dl.FLObj[0].AdrObj[0].InAdr.IsEmpty()))
                                {
                                    ПредИнЮЛ.СвФЛ.Fill(ref dl.FLObj[0].FL, ref err, dl.FLObj[0].AdrObj[0]);
                                }
                                else
                                {
                                    ПредИнЮЛ.СвФЛ.Fill(ref dl.FLObj[0].FL, ref err, null);
                                }
        
                            }

                        }
                    }
                }
                else
                {
                    err += "Ошибка выгрузки сведений об управляющей организации" + System.Environment.NewLine;
                }
           }
            
        }
    
    }
}
