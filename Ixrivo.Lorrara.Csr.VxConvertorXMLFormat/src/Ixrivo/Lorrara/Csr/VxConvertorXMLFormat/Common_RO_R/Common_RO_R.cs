using System.Linq;
using System.Xml.Serialization;
namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛСвФЛБезДов
    {

        private СвФЛТип свФЛField;

        private string должнField;

        private string номТелField;

        public void Fill(CsrObjects.RecordDolgn dl, ref string err)
        {
            if (!dl.Dolgn.IsEmpty()) { Должн = dl.Dolgn.Value; }
            else { err = err + "Не указана должность ФЛ, имеющего право без доверенности действовать от имени ЮЛ" + System.Environment.NewLine; }
            if (dl.FLObj.Count() == 0) { err = err + "Отсутствуют сведения о ФЛ, имеющем право без доверенности действовать от имени ЮЛ" + System.Environment.NewLine; return; }

            if (dl.FLObj[0].ContactObj.Count() > 0)
            {
                if (!dl.FLObj[0].ContactObj[0].Contact.Telefon.IsEmpty()) { НомТел = dl.FLObj[0].ContactObj[0].Contact.Telefon.Value; }
            }

            if (dl.FLObj[0].AdrObj.Count() > 0)
            {
                if (!dl.FLObj[0].AdrObj[0].IsEmptyOrDefault())
                {
                    СвФЛ = new СвФЛТип();
                    СвФЛ.Fill(ref dl.FLObj[0].FL, ref err, dl.FLObj[0].AdrObj[0]);
                }

            }
            else { err = err + "Отсутствует адрес ФЛ, имеющем право без доверенности действовать от имени ЮЛ" + System.Environment.NewLine; }
        }
        public СвФЛТип СвФЛ
        {
            get
            {
                return this.свФЛField;
            }
            set
            {
                this.свФЛField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Должн
        {
            get
            {
                return this.должнField;
            }
            set
            {
                this.должнField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомТел
        {
            get
            {
                return this.номТелField;
            }
            set
            {
                this.номТелField = value;
            }
        }
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛСвУпрОрг
    {

        private СвРегИнТип свРегИнField;

        private АдрРФТипР адрМНРФField;

        private ФайлДокументСвЮЛСвУпрОргПредИнЮЛ предИнЮЛField;

        private string оГРНField;

        private string иННЮЛField;

        private string наимЮЛПолнField;

        private string наимПредЮЛField;

        private string номТелField;

        public void Fill(CsrObjects.RecordDolgn dl, ref string err, bool isRUL)
        {
            if (isRUL)
            {
                if (dl.RULObj.Count() > 0)
                {
                    if (!dl.RULObj[0].RUL.OGRN.IsEmpty()) { ОГРН = dl.RULObj[0].RUL.OGRN.Value; }
                    if (!dl.RULObj[0].RUL.INN.IsEmpty()) { ИННЮЛ = dl.RULObj[0].RUL.INN.Value; }
                    НаимЮЛПолн = dl.RULObj[0].RUL.NameP.Value;
                    if (dl.IULObj.Count() > 0)
                    {
                        if (!dl.IULObj[0].IUL.NameP.IsEmpty()) { НаимПредЮЛ = dl.IULObj[0].IUL.NameP.Value; }
                    }

                    if (dl.RULObj.Count() > 0)
                    {
                        if (dl.RULObj[0].ContactObj.Count() > 0)
                        {
                            if (!dl.RULObj[0].ContactObj[0].Contact.Telefon.IsEmpty()) { НомТел = dl.RULObj[0].ContactObj[0].Contact.Telefon.Value; }
                        }
                        if (dl.RULObj[0].AdrObj.Count() > 0)
                        {
                            if (!dl.RULObj[0].AdrObj[0].Adr.IsEmptyOrDefault())
                            {
                                АдрМНРФ = new АдрРФТипР();
                                АдрМНРФ.Fill(ref dl.RULObj[0].AdrObj[0].Adr, ref err);
                            }

                        }
                    }
                }
                else { err = err + "Ошибка выгрузки сведений об управляющей организации" + System.Environment.NewLine; }
            }
            else
            {
                if (dl.IULObj.Count() > 0)
                {
                    if (!dl.IULObj[0].IsEmptyOrDefault())
                    {
                        if (!dl.IULObj[0].IUL.INN.IsEmpty()) { ИННЮЛ = dl.IULObj[0].IUL.INN.Value; }
                        НаимЮЛПолн = dl.IULObj[0].IUL.NameP.Value;
                        if (dl.RULObj.Count() > 0)
                        {
                            if (!dl.RULObj[0].RUL.NameP.IsEmpty()) { НаимПредЮЛ = dl.RULObj[0].RUL.NameP.Value; }
                            if (dl.RULObj[0].AdrObj.Count() > 0)
                            {
                                if (!dl.RULObj[0].AdrObj[0].Adr.IsEmptyOrDefault())
                                {
                                    АдрМНРФ = new АдрРФТипР();
                                    АдрМНРФ.Fill(ref dl.RULObj[0].AdrObj[0].Adr, ref err);
                                }
                            }
                        }
                        if (dl.IULObj[0].ContactObj.Count() > 0)
                        {
                            if (!dl.IULObj[0].ContactObj[0].Contact.Telefon.IsEmpty()) { НомТел = dl.IULObj[0].ContactObj[0].Contact.Telefon.Value; }
                        }
                        СвРегИн = new СвРегИнТип();
                        СвРегИн.Fill(ref dl.IULObj[0].IUL, ref err);

                        if (dl.FLObj.Count() > 0)
                        {
                            ПредИнЮЛ = new ФайлДокументСвЮЛСвУпрОргПредИнЮЛ();
                            if (dl.FLObj[0].ContactObj.Count() > 0)
                            {
                                if (!dl.FLObj[0].ContactObj[0].Contact.Telefon.IsEmpty()) { ПредИнЮЛ.НомТел = dl.FLObj[0].ContactObj[0].Contact.Telefon.Value; }
                            }

                            ПредИнЮЛ.СвФЛ = new СвФЛТип();
                            if (dl.FLObj[0].AdrObj.Count() > 0)
                            {
                                if (!dl.FLObj[0].AdrObj[0].Adr.IsEmptyOrDefault() || !dl.FLObj[0].AdrObj[0].InAdr.IsEmpty())
                                {
                                    ПредИнЮЛ.СвФЛ.Fill(ref dl.FLObj[0].FL, ref err, dl.FLObj[0].AdrObj[0]);
                                    return;
                                }
                                else
                                {
                                    err = err + "Отсутствует адрес ФЛ, через которое иностранное юридическое лицо осуществляет полномочия управляющей организации" + System.Environment.NewLine;
                                    return;
                                }
                            }
                            else
                            {
                                err = err + "Отсутствует адрес ФЛ, через которое иностранное юридическое лицо осуществляет полномочия управляющей организации" + System.Environment.NewLine;
                                return;
                            }
                        }
                    }
                }
                else { err = err + "Ошибка выгрузки сведений об управляющей организации" + System.Environment.NewLine; }
            }
        }
        public СвРегИнТип СвРегИн
        {
            get
            {
                return this.свРегИнField;
            }
            set
            {
                this.свРегИнField = value;
            }
        }

        public АдрРФТипР АдрМНРФ
        {
            get
            {
                return this.адрМНРФField;
            }
            set
            {
                this.адрМНРФField = value;
            }
        }

        public ФайлДокументСвЮЛСвУпрОргПредИнЮЛ ПредИнЮЛ
        {
            get
            {
                return this.предИнЮЛField;
            }
            set
            {
                this.предИнЮЛField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН
        {
            get
            {
                return this.оГРНField;
            }
            set
            {
                this.оГРНField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ
        {
            get
            {
                return this.иННЮЛField;
            }
            set
            {
                this.иННЮЛField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн
        {
            get
            {
                return this.наимЮЛПолнField;
            }
            set
            {
                this.наимЮЛПолнField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимПредЮЛ
        {
            get
            {
                return this.наимПредЮЛField;
            }
            set
            {
                this.наимПредЮЛField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомТел
        {
            get
            {
                return this.номТелField;
            }
            set
            {
                this.номТелField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвФЛТип
    {

        private ФИОТип фИОField;

        private СведРождТип свРождField;

        private УдЛичнФЛТип удЛичнФЛField;

        private АдрРФТипР адрМЖРФField;

        private АдрИнТип адрМЖИнField;

        private string иННФЛField;

        public void Fill(ref CsrObjects.RecordFL fl, ref string err, CsrObjects.RecordAdrObj adobj) { if (!fl.INN.IsEmpty()) { ИННФЛ = fl.INN + ""; } ФИО = new ФИОТип(); ФИО.Fill(ref fl, ref err); if (!fl.Birthday.IsEmpty() | !fl.Birthplace.IsEmpty()) { СвРожд = new СведРождТип(); СвРожд.Fill(ref fl, ref err); } УдЛичнФЛ = new УдЛичнФЛТип(); УдЛичнФЛ.Fill(ref fl, ref err); if ((object)adobj != null) { if (ChAdr.ChAdrRf(adobj.Adr)) { АдрМЖРФ = new АдрРФТипР(); АдрМЖРФ.Fill(ref adobj.Adr, ref err); } if (ChAdr.ChAdrIn(adobj)) { АдрМЖИн = new АдрИнТип(); АдрМЖИн.Fill(adobj, ref err); } } else { err = err + "Ошибка выгрузки - отсутствует адрес ФЛ." + System.Environment.NewLine; } }

        public void Fill_2(ref CsrObjects.RecordFL fl, ref string err, CsrObjects.RecordAdrObj adobj = null)
        {
            if (!fl.INN.IsEmpty()) { ИННФЛ = fl.INN + ""; }
            ФИО = new ФИОТип();
            ФИО.Fill(ref fl, ref err);
            if (!fl.Birthday.IsEmpty() | !fl.Birthplace.IsEmpty())
            {
                СвРожд = new СведРождТип();
                СвРожд.Fill(ref fl, ref err);
            }
            УдЛичнФЛ = new УдЛичнФЛТип();
            УдЛичнФЛ.Fill(ref fl, ref err);
            if ((object)adobj != null)
            {
                if (ChAdr.ChAdrRf(adobj.Adr))
                {
                    АдрМЖРФ = new АдрРФТипР();
                    АдрМЖРФ.Fill(ref adobj.Adr, ref err);
                }
                if (ChAdr.ChAdrIn(adobj))
                {
                    АдрМЖИн = new АдрИнТип();
                    АдрМЖИн.Fill(adobj, ref err);
                }
            }
        }

        public ФИОТип ФИО
        {
            get
            {
                return this.фИОField;
            }
            set
            {
                this.фИОField = value;
            }
        }

        public СведРождТип СвРожд
        {
            get
            {
                return this.свРождField;
            }
            set
            {
                this.свРождField = value;
            }
        }

        public УдЛичнФЛТип УдЛичнФЛ
        {
            get
            {
                return this.удЛичнФЛField;
            }
            set
            {
                this.удЛичнФЛField = value;
            }
        }

        public АдрРФТипР АдрМЖРФ
        {
            get
            {
                return this.адрМЖРФField;
            }
            set
            {
                this.адрМЖРФField = value;
            }
        }

        public АдрИнТип АдрМЖИн
        {
            get
            {
                return this.адрМЖИнField;
            }
            set
            {
                this.адрМЖИнField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ
        {
            get
            {
                return this.иННФЛField;
            }
            set
            {
                this.иННФЛField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛСвУпр
    {

        private ФИОТип фИОField;

        private СведРождТип свРождField;

        private УдЛичнФЛТип удЛичнФЛField;

        private АдрРФТипР адрМЖРФField;

        private string оГРНИПField;

        private string иННФЛField;

        private string номТелField;

        public void Fill(CsrObjects.RecordDolgn dl, ref string err)
        {
            if (dl.FLObj.Count() > 0)
            {
                ОГРНИП = dl.FLObj[0].FL.OGRNIP.Value;
                ИННФЛ = dl.FLObj[0].FL.INN.Value;
                if (dl.FLObj[0].ContactObj.Count() > 0)
                {
                    if (!dl.FLObj[0].ContactObj[0].Contact.Telefon.IsEmpty()) { НомТел = dl.FLObj[0].ContactObj[0].Contact.Telefon.Value; }
                }
                ФИО = new ФИОТип();
                ФИО.Fill(ref dl.FLObj[0].FL, ref err);
                if (!dl.FLObj[0].FL.Birthday.IsEmpty() | !dl.FLObj[0].FL.Birthplace.IsEmpty())
                {
                    СвРожд = new СведРождТип();
                    СвРожд.Fill(ref dl.FLObj[0].FL, ref err);
                }
                else { err = err + "Отсутствуют сведения о рождении управляющего" + System.Environment.NewLine; }

                УдЛичнФЛ = new УдЛичнФЛТип();
                УдЛичнФЛ.Fill(ref dl.FLObj[0].FL, ref err);
                if (dl.FLObj[0].AdrObj.Count() > 0)
                {
                    if (!dl.FLObj[0].AdrObj[0].Adr.IsEmptyOrDefault())
                    {
                        АдрМЖРФ = new АдрРФТипР();
                        АдрМЖРФ.Fill(ref dl.FLObj[0].AdrObj[0].Adr, ref err);
                    }
                }
            }
            else { err = err + "Ошибка выгрузки сведений об управляющем ИП" + System.Environment.NewLine; }
        }
        public ФИОТип ФИО
        {
            get
            {
                return this.фИОField;
            }
            set
            {
                this.фИОField = value;
            }
        }

        public СведРождТип СвРожд
        {
            get
            {
                return this.свРождField;
            }
            set
            {
                this.свРождField = value;
            }
        }

        public УдЛичнФЛТип УдЛичнФЛ
        {
            get
            {
                return this.удЛичнФЛField;
            }
            set
            {
                this.удЛичнФЛField = value;
            }
        }

        public АдрРФТипР АдрМЖРФ
        {
            get
            {
                return this.адрМЖРФField;
            }
            set
            {
                this.адрМЖРФField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП
        {
            get
            {
                return this.оГРНИПField;
            }
            set
            {
                this.оГРНИПField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ
        {
            get
            {
                return this.иННФЛField;
            }
            set
            {
                this.иННФЛField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомТел
        {
            get
            {
                return this.номТелField;
            }
            set
            {
                this.номТелField = value;
            }
        }
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛСвКФХ
    {

        private ФайлДокументСвЮЛСвКФХСвГлКФХ свГлКФХField;

        private string оГРНИПField;
        public void Fill(ref CsrObjects.RecordFL fl, ref string err)
        {
            ОГРНИП = fl.OGRNIP.Value;
            СвГлКФХ = new ФайлДокументСвЮЛСвКФХСвГлКФХ();
            СвГлКФХ.ИННФЛ = fl.INN.Value;
            СвГлКФХ.ФИО = new ФИОТип();
            СвГлКФХ.ФИО.Fill(ref fl, ref err);
        }
        public ФайлДокументСвЮЛСвКФХСвГлКФХ СвГлКФХ
        {
            get
            {
                return this.свГлКФХField;
            }
            set
            {
                this.свГлКФХField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП
        {
            get
            {
                return this.оГРНИПField;
            }
            set
            {
                this.оГРНИПField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвФЛНТип
    {

        private ФИОТип фИОField;

        private СведРождТип свРождField;

        private УдЛичнФЛТип удЛичнФЛField;

        private АдрРФТипР адрМЖРФField;

        private АдрИнТип адрМЖИнField;

        private string иННФЛField;

        public void Fill(ref CsrObjects.RecordFL fl, ref string err, CsrObjects.RecordAdrObj adobj = null) { if (!fl.INN.IsEmpty()) { ИННФЛ = fl.INN + ""; } if (!fl.FamFL.IsEmpty() | !fl.NameFL.IsEmpty()) { ФИО = new ФИОТип(); ФИО.Fill(ref fl, ref err); } if (!fl.Birthday.IsEmpty() | !fl.Birthplace.IsEmpty()) { СвРожд = new СведРождТип(); СвРожд.Fill(ref fl, ref err); } if (!fl.NumDok.IsEmpty() | !fl.DtDok.IsEmpty() | !fl.NameOrg.IsEmpty() | !fl.IdDokFL.IsEmpty()) { УдЛичнФЛ = new УдЛичнФЛТип(); УдЛичнФЛ.Fill(ref fl, ref err); } if ((object)adobj != null) { if (ChAdr.ChAdrRf(adobj.Adr)) { АдрМЖРФ = new АдрРФТипР(); АдрМЖРФ.Fill(ref adobj.Adr, ref err); } if (ChAdr.ChAdrIn(adobj)) { АдрМЖИн = new АдрИнТип(); АдрМЖИн.Fill(adobj, ref err); } } }

        public ФИОТип ФИО
        {
            get
            {
                return this.фИОField;
            }
            set
            {
                this.фИОField = value;
            }
        }

        public СведРождТип СвРожд
        {
            get
            {
                return this.свРождField;
            }
            set
            {
                this.свРождField = value;
            }
        }

        public УдЛичнФЛТип УдЛичнФЛ
        {
            get
            {
                return this.удЛичнФЛField;
            }
            set
            {
                this.удЛичнФЛField = value;
            }
        }

        public АдрРФТипР АдрМЖРФ
        {
            get
            {
                return this.адрМЖРФField;
            }
            set
            {
                this.адрМЖРФField = value;
            }
        }

        public АдрИнТип АдрМЖИн
        {
            get
            {
                return this.адрМЖИнField;
            }
            set
            {
                this.адрМЖИнField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ
        {
            get
            {
                return this.иННФЛField;
            }
            set
            {
                this.иННФЛField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвУстКапТип
    {

        private СвУстКапТипКодВидКап кодВидКапField;

        private double размерField;

        public void Fill(CsrObjects.RecordCapital rc, ref string err) { switch (rc.IdVidKap.Value) { case 1: КодВидКап = СвУстКапТипКодВидКап.Item1; break; case 2: КодВидКап = СвУстКапТипКодВидКап.Item2; break; case 3: КодВидКап = СвУстКапТипКодВидКап.Item3; break; case 5: КодВидКап = СвУстКапТипКодВидКап.Item4; break; default: err = err + "Не выбран вид капитала" + System.Environment.NewLine; break; } Размер = (double)rc.Summa.Value.Value; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public СвУстКапТипКодВидКап КодВидКап
        {
            get
            {
                return this.кодВидКапField;
            }
            set
            {
                this.кодВидКапField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Размер
        {
            get
            {
                return this.размерField;
            }
            set
            {
                this.размерField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛДержРстрАО
    {

        private СвЮЛТип свРегистрField;

        private ФайлДокументСвЮЛДержРстрАОПрДержРстрАО прДержРстрАОField;

        public void Fill(CsrObjects.RecordRDA rr, ref string err)
        {
            switch (rr.IdVidObj.Value)
            {
                case 201:
                    ПрДержРстрАО = ФайлДокументСвЮЛДержРстрАОПрДержРстрАО.Item1;
                    break;
                case 202:
                    ПрДержРстрАО = ФайлДокументСвЮЛДержРстрАОПрДержРстрАО.Item2;
                    break;
                default:
                    err = err + "Не выбран код держателя реестра акционеров" + System.Environment.NewLine;
                    break;
            }

            if (rr.RULObj.Count() > 0)
            {
                if (!rr.RULObj[0].IsEmptyOrDefault())
                {
                    СвРегистр = new СвЮЛТип();
                    СвРегистр.Fill(ref rr.RULObj[0].RUL, ref err);
                }
            }
        }
        public СвЮЛТип СвРегистр
        {
            get
            {
                return this.свРегистрField;
            }
            set
            {
                this.свРегистрField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвЮЛДержРстрАОПрДержРстрАО ПрДержРстрАО
        {
            get
            {
                return this.прДержРстрАОField;
            }
            set
            {
                this.прДержРстрАОField = value;
            }
        }
    }
}
