using Common_21 = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_21;
using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Export21001_503
{

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class ФайлДокументСвИП {
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public Common_RO_R.ФИОПрТип ФИО;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public Common_RO_R.ФИОПрТип ФИОИн;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public Common_RO_R.СведРождТип СвРожд;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public Common_RO_R.ГражданТип СвГражд;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public Common_RO_R.АдрФИАСТип АдрМЖРФ;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public Common_RO_R.ПравЖитРФТип ПравЖитРФ;
    
    [System.Xml.Serialization.XmlElementAttribute("E-mail", Order=7)]
    public string Email;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ИННФЛ;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Common_21.ФайлДокументСвИППол Пол;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ФайлДокументСвИПГлКФХСт23 ГлКФХСт23;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ГлКФХСт23Specified;

    public ФайлДокументСвИП()
    {
    }

    public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
    {

        if (csrObj.IP.Count > 0)
        {
            if (csrObj.IP[0].Kfx.Count > 0)
            {
                if (csrObj.IP[0].Kfx[0].PrzKfx.Value == 1)
                {
                    this.ГлКФХСт23Specified = true;
                    this.ГлКФХСт23 = ФайлДокументСвИПГлКФХСт23.Item1;
                }
            }
            if (csrObj.IP[0].IPFL.Count > 0)
            {
                if (!(csrObj.IP[0].IPFL[0].IsEmptyOrDefault()))
                {
                    if (!(csrObj.IP[0].IPFL[0].INN.IsEmpty()))
                    {
                        this.ИННФЛ = csrObj.IP[0].IPFL[0].INN.Value;
                    }
                    this.Пол = (csrObj.IP[0].IPFL[0].IdSex.Value == 1) ? Common_21.ФайлДокументСвИППол.Item1
                        : Common_21.ФайлДокументСвИППол.Item2;
                    this.ФИО = new Common_RO_R.ФИОПрТип();
                    this.ФИО.Fill(csrObj.IP[0].IPFL[0], ref errMes, true);
                    if ((csrObj.IP[0].IPFL[0].FamLat.Value + csrObj.IP[0].IPFL[0].NameLat.Value +
                        csrObj.IP[0].IPFL[0].OtchLat.Value).Trim() != "")
                    {
                        this.ФИОИн = new Common_RO_R.ФИОПрТип();
                        this.ФИОИн.Fill(csrObj.IP[0].IPFL[0], ref errMes, false);
                    }
                    this.СвРожд= new Common_RO_R.СведРождТип();
                    this.СвРожд.Fill(csrObj.IP[0].IPFL[0], ref errMes);
                    if (csrObj.IP[0].Citizen.Count > 0)
                    {
                        if (!(csrObj.IP[0].Citizen[0].IsEmptyOrDefault()))
                        {
                            this.СвГражд = new Common_RO_R.ГражданТип();
                            this.СвГражд.Fill(csrObj.IP[0].Citizen[0], ref errMes);
                        }
                        else
                        {
                            errMes += "Нет данных о гражданстве физического лица" + System.Environment.NewLine;
                        }
                    }
                    else
                    {
                        errMes += "Нет данных о гражданстве физического лица" + System.Environment.NewLine;
                    }
                    if (csrObj.IP[0].Adr.Count > 0)
                    {
                        if (!(csrObj.IP[0].Adr[0].IsEmptyOrDefault()))
                        {
                            this.АдрМЖРФ = new Common_RO_R.АдрФИАСТип();
                            this.АдрМЖРФ.Fill(ref csrObj.IP[0].Adr[0].Adr, ref errMes, true);
                        }
                        else
                        {
                            errMes += "Нет данных об адресе физического лица" + System.Environment.NewLine;
                        }
                    }
                    else
                    {
                        errMes += "Нет данных об адресе физического лица" + System.Environment.NewLine;
                    }
                    if (csrObj.IP[0].DUL.Count > 0)
                    {
                        if (!(csrObj.IP[0].DUL[0].IsEmptyOrDefault()))
                        {
                            this.УдЛичнФЛ = new Common_RO_R.УдЛичнФЛТип();
                            this.УдЛичнФЛ.Fill(csrObj.IP[0].DUL[0], ref errMes);
                        }
                        else
                        {
                            errMes += "Нет данных о документе физического лица" + System.Environment.NewLine;
                        }
                    }
                    else
                    {
                        errMes += "Нет данных о документе физического лица" + System.Environment.NewLine;
                    }
                    if (csrObj.IP[0].DRez.Count > 0)
                    {
                        if (!(csrObj.IP[0].DRez[0].IsEmptyOrDefault()))
                        {
                            this.ПравЖитРФ = new Common_RO_R.ПравЖитРФТип();
                            this.ПравЖитРФ.Fill(csrObj.IP[0].DRez[0], ref errMes);

                        }
                    }
                    if (csrObj.IP[0].Contact.Count > 0)
                    {
                        if (!(csrObj.IP[0].Contact[0].IsEmptyOrDefault()))
                        {
                            this.Email = csrObj.IP[0].Contact[0].Contact.EMail.Value;
                        }
                    }

                }
                else
                {
                    errMes += "Нет данных о физическом лице" + System.Environment.NewLine;
                }
            }
            else
            {
                errMes += "Нет данных о физическом лице" + System.Environment.NewLine;
            }

        }
        else
        {
            errMes += "Нет никаких данных о физическом лице" + System.Environment.NewLine;

        }

    }

}

}
