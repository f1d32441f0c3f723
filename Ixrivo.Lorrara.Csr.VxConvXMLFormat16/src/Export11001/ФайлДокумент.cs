namespace Export11001 {
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.VxConvXMLFormat16;
    using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокумент {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокументСвЮЛ СвЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Заявитель", Order=1)]
        public ФайлДокументЗаявитель[] Заявитель;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок;


        public ФайлДокумент()
        {
            ДатаДок = DateTime.Now.ToString("dd.MM.yyyy");
        }


        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            #region СвЮЛ
            СвЮЛ = new ФайлДокументСвЮЛ();
            СвЮЛ.Fill(ref csrObj, ref errMes);
            #endregion

            #region Заявитель
            if (csrObj.UL[0].GOtpr.Count > 0)
            {
                Заявитель = new ФайлДокументЗаявитель[csrObj.UL[0].GOtpr.Count];

                for (int i = 0; i < csrObj.UL[0].GOtpr.Count; i++)
                {
                    Заявитель[i] = new ФайлДокументЗаявитель();

                    switch (csrObj.UL[0].GOtpr[i].IdVidOtpr.Value)
                    {
                        case 3:
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                            break;
                        case 4:
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                            break;
                        case 22:
                            Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3;
                            break;
                        default:
                            errMes += "Не выбран вид заявителя" + Environment.NewLine;
                            break;
                    }


                    if ((!csrObj.UL[0].GOtpr[i].OGRN.IsEmpty()) || (!csrObj.UL[0].GOtpr[i].INN.IsEmpty()) || (!csrObj.UL[0].GOtpr[i].NameP.IsEmpty()))
                    {
                        Заявитель[i].СвЮЛ = new ФайлДокументЗаявительСвЮЛ();
                        if (!csrObj.UL[0].GOtpr[i].OGRN.IsEmpty())
                            Заявитель[i].СвЮЛ.ОГРН = csrObj.UL[0].GOtpr[i].OGRN.Value;
                        if (!csrObj.UL[0].GOtpr[i].INN.IsEmpty())
                            Заявитель[i].СвЮЛ.ИННЮЛ = csrObj.UL[0].GOtpr[i].INN.Value;

                        if (!csrObj.UL[0].GOtpr[i].NameP.IsEmpty())
                            Заявитель[i].СвЮЛ.НаимЮЛПолн = csrObj.UL[0].GOtpr[i].NameP.Value;
                    }



                    if (csrObj.UL[0].GOtpr[i].FLObj.Count() > 0)
                    {
                        Заявитель[i].СвЗаяв = new ФайлДокументЗаявительСвЗаяв();
                        if (!csrObj.UL[0].GOtpr[i].FLObj[0].FL.INN.IsEmpty())
                        {
                            Заявитель[i].СвЗаяв.ИННФЛ = csrObj.UL[0].GOtpr[i].FLObj[0].FL.INN.AsString;
                        }

                        if (ChFL.ChFIO(csrObj.UL[0].GOtpr[i].FLObj[0].FL))
                        {
                            Заявитель[i].СвЗаяв.ФИО = new ФИОПрТип();
                            Заявитель[i].СвЗаяв.ФИО.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes, true);
                        }
                        else
                        {
                            errMes += "ФИО заявителя ??" + Environment.NewLine;
                        }

                        if (ChFL.ChMR(csrObj.UL[0].GOtpr[i].FLObj[0].FL))
                        {
                            Заявитель[i].СвЗаяв.СвРожд = new СведРождТип();
                            Заявитель[i].СвЗаяв.СвРожд.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes);
                        }

                        if (ChFL.ChDUL(csrObj.UL[0].GOtpr[i].FLObj[0].FL))
                        {
                            Заявитель[i].СвЗаяв.УдЛичнФЛ = new УдЛичнФЛТип();
                            Заявитель[i].СвЗаяв.УдЛичнФЛ.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes);
                        }
                    }

                    {
                        if (csrObj.UL[0].GOtpr[i].ContactObj.Any())
                        {
                            if (!csrObj.UL[0].GOtpr[i].ContactObj[0].Contact.EMail.IsEmpty())
                                Заявитель[i].Email = csrObj.UL[0].GOtpr[i].ContactObj[0].Contact.EMail.AsString;

                            if (!csrObj.UL[0].GOtpr[i].ContactObj[0].Contact.Telefon.IsEmpty())
                                Заявитель[i].Тлф = csrObj.UL[0].GOtpr[i].ContactObj[0].Contact.Telefon.AsString;
                        }
                    }

                    if (i == 0)
                    {
                        if ((i == 0) && (csrObj.IdVidIssue.Value > 0))
                        {
                            Заявитель[i].ВидВыдач = ФайлДокументЗаявительВидВыдач.Item1;
                            Заявитель[i].ВидВыдач = ФайлДокументЗаявительВидВыдач.Item1;
                            Заявитель[i].ВидВыдачSpecified = true;
                        }
                        else
                        {
                            Заявитель[i].ВидВыдачSpecified = false;
                        }
                    }
                    else
                    {
                        Заявитель[i].ВидВыдачSpecified = false;
                    }

                    int id = csrObj.UL[0].GOtpr[i].Num.Value;
                    var notary = csrObj.Notary.Where(r => r.Num.Value == id).FirstOrDefault();
                    if (notary != null)
                    {
                        Заявитель[i].Подпис = new ПодписТип();
                        Заявитель[i].Подпис.Fill(notary, ref errMes);
                    }
                }
            }
            else
            {
                errMes += "Нет данных о заявителях" + Environment.NewLine;
            }
            #endregion
        }


    }
}
