namespace Export18004
{
    using System.Linq;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.VxConvXMLFormat16;
    using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Файл : IxmlF
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокумент Документ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИдФайл;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВерсПрог;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлВерсФорм ВерсФорм;
        
        public void Fill(string filename, string versprog, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.UL.Count > 0)
            {
                this.Документ = new ФайлДокумент();
                this.Документ.Fill(ref csrObj, ref errMes);
            }
            else
                errMes = errMes + "Программная ошибка. Выгрузка невозможна." + System.Environment.NewLine;
            this.ИдФайл = filename;
            this.ВерсПрог = versprog;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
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
            this.ДатаДок = System.DateTime.Now.ToString("dd.MM.yyyy");
        }

        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            this.СвЮЛ = new ФайлДокументСвЮЛ();
            this.СвЮЛ.Fill(ref csrObj, ref errMes);
            if (csrObj.UL[0].GOtpr.Count > 0)
            {
                this.Заявитель = new ФайлДокументЗаявитель[csrObj.UL[0].GOtpr.Count];
                for (int i = 0; i < csrObj.UL[0].GOtpr.Count; ++i)
                {
                    this.Заявитель[i] = new ФайлДокументЗаявитель();
                    switch (csrObj.UL[0].GOtpr[i].IdVidOtpr.Value)
                    {
                        case 6:
                            this.Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
                            break;
                        case 22:
                            this.Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
                            break;
                        default:
                            errMes = errMes + "Не выбран вид заявителя" + System.Environment.NewLine;
                            break;
                    }
                    if (csrObj.UL[0].GOtpr[i].FLObj.Count() > 0)
                    {
                        this.Заявитель[i].СвЗаяв = new ФайлДокументЗаявительСвЗаяв();
                        if (!csrObj.UL[0].GOtpr[i].FLObj[0].FL.INN.IsEmpty())
                            this.Заявитель[i].СвЗаяв.ИННФЛ = csrObj.UL[0].GOtpr[i].FLObj[0].FL.INN.AsString;

                        if (ChFL.ChFIO(csrObj.UL[0].GOtpr[i].FLObj[0].FL))
                        {
                            this.Заявитель[i].СвЗаяв.ФИО = new ФИОПрТип();
                            this.Заявитель[i].СвЗаяв.ФИО.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes, true);
                        }
                        else
                            errMes = errMes + "ФИО заявителя ??" + System.Environment.NewLine;
                        if (ChFL.ChMR(csrObj.UL[0].GOtpr[i].FLObj[0].FL))
                        {
                            this.Заявитель[i].СвЗаяв.СвРожд = new СведРождТип();
                            this.Заявитель[i].СвЗаяв.СвРожд.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes);
                        }
                        if (ChFL.ChDUL(csrObj.UL[0].GOtpr[i].FLObj[0].FL))//Проверка заполненности полей панели "Удостоверение" обязательных для заполнения
                        {
                            this.Заявитель[i].СвЗаяв.УдЛичнФЛ = new УдЛичнФЛТип();
                            this.Заявитель[i].СвЗаяв.УдЛичнФЛ.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes);
                        }
                    }
                    else
                        errMes = errMes + "Нет данных о заявителях" + System.Environment.NewLine;
                    if (csrObj.UL[0].GOtpr[i].ContactObj.Any())
                    {
                        if (!csrObj.UL[0].GOtpr[i].ContactObj[0].Contact.EMail.IsEmpty())
                            this.Заявитель[i].Email = csrObj.UL[0].GOtpr[i].ContactObj[0].Contact.EMail.AsString;
                        if (!csrObj.UL[0].GOtpr[i].ContactObj[0].Contact.Telefon.IsEmpty())
                            this.Заявитель[i].Тлф = csrObj.UL[0].GOtpr[i].ContactObj[0].Contact.Telefon.AsString;
                    }
                    if (i == 0)//У первого заявителя в списке
                    {
                        if (i == 0 && csrObj.IdVidIssue.Value > 0)
                        {
                            this.Заявитель[i].ВидВыдач = ФайлДокументЗаявительВидВыдач.Item1;
                            this.Заявитель[i].ВидВыдач = ФайлДокументЗаявительВидВыдач.Item1;
                            this.Заявитель[i].ВидВыдачSpecified = true;
                        }
                        else
                            this.Заявитель[i].ВидВыдачSpecified = false;
                    }
                    else
                        this.Заявитель[i].ВидВыдачSpecified = false;

                    int n = csrObj.UL[0].GOtpr[i].Num.Value;
                    RecordNotary recordNotary = csrObj.Notary.Where(r => r.Num.Value == n).FirstOrDefault();
                    if (recordNotary != null)
                    {
                        this.Заявитель[i].Подпис = new ПодписТип();
                        this.Заявитель[i].Подпис.Fill(recordNotary, ref errMes);
                    }
                }
            }
            else
                errMes = errMes + "Нет данных о заявителях" + System.Environment.NewLine;
        }
    }
}
