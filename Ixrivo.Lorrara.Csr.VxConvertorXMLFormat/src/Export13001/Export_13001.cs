using System.Linq;
using System.Xml.Serialization;

namespace Export13001
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокумент
    {

        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип свЮЛField;

        private ФайлДокументСвНаимЮЛ свНаимЮЛField;

        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР адрМНЮЛField;

        private ФайлДокументСвУстКап свУстКапField;

        private ФайлДокументУчастЮЛРос[] участЮЛРосField;

        private ФайлДокументУчастЮЛИн[] участЮЛИнField;

        private ФайлДокументУчастФЛ[] участФЛField;

        private ФайлДокументУчастРФСубМО[] участРФСубМОField;

        private ФайлДокументСвПИФ[] свПИФField;

        private ФайлДокументСвДоляУстКап свДоляУстКапField;

        private ФайлДокументСвФилПред[] свФилПредField;

        private ФайлДокументКодОКВЭД кодОКВЭДField;

        private ФайлДокументЗаявитель заявительField;

        private ФайлДокументКНД кНДField;

        private ФайлДокументКодСФРД кодСФРДField;

        private string датаДокField;

        private ФайлДокументИзмУстав измУставField;

        public ФайлДокумент()
        {
            this.датаДокField = System.DateTime.Now.ToShortDateString();
        }

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref System.String errMes)
        {

            if (csrObj.IdVidReg.Value == 121031)
            {
                ИзмУстав = ФайлДокументИзмУстав.Item1;
            }
            else
            {
                ИзмУстав = ФайлДокументИзмУстав.Item0;
            }

            СвЮЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип();
            СвЮЛ.Fill(csrObj.UL[0], ref errMes);

            #region НАИМЮЛ

            if ((csrObj.UL[0].NameUL).Count > 0)
            {
                if (!((csrObj.UL[0].NameUL)[0].NameP).IsEmpty())
                {
                    СвНаимЮЛ = new ФайлДокументСвНаимЮЛ();
                    СвНаимЮЛ.НаимЮЛПолн = (csrObj.UL[0].NameUL)[0].NameP.Value;
                    if (!((csrObj.UL[0].NameUL)[0].NameC).IsEmpty())
                    {
                        СвНаимЮЛ.НаимЮЛСокр = (csrObj.UL[0].NameUL)[0].NameC.Value;
                    }
                }
            }

            #endregion НАИМЮЛ

            #region АДРМНЮЛ

            if ((csrObj.UL[0].Adr).Count > 0 && Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ChAdr.ChAdrRf((csrObj.UL[0].Adr)[0].Adr))
            {
                АдрМНЮЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                АдрМНЮЛ.Fill(ref (csrObj.UL[0].Adr)[0].Adr, ref errMes);
            }

            #endregion АДРМНЮЛ

            #region СВЕДОБРАЗОВАНИИ И СВЕДЕНИЯ УЧРЕДИТЕЛЯХ

            if (csrObj.UL[0].Capital.Count > 0 && !csrObj.UL[0].Capital[0].IsEmptyOrDefault())
            {
                СвУстКап = new ФайлДокументСвУстКап();
                int intTmpIdVid = csrObj.UL[0].Capital[0].IdVidKap.Value;
                switch (intTmpIdVid)
                {
                    case 1:
                        СвУстКап.КодВидКап = ФайлДокументСвУстКапКодВидКап.Item1;
                        break;
                    case 2:
                        СвУстКап.КодВидКап = ФайлДокументСвУстКапКодВидКап.Item2;
                        break;
                    case 3:
                        СвУстКап.КодВидКап = ФайлДокументСвУстКапКодВидКап.Item3;
                        break;
                    case 5:
                        СвУстКап.КодВидКап = ФайлДокументСвУстКапКодВидКап.Item4;
                        break;
                    default:
                        errMes = errMes + "Статус собственной доли капитала не опознан" + System.Environment.NewLine;
                        break;
                }
                int iTmpIdIzm = (csrObj.UL[0].Capital[0]).Idvidizm.Value;
                switch (iTmpIdIzm)
                {
                    case 1:
                        СвУстКап.КодВидИзм = ФайлДокументСвУстКапКодВидИзм.Item1;
                        break;
                    case 2:
                        СвУстКап.КодВидИзм = ФайлДокументСвУстКапКодВидИзм.Item2;
                        break;
                    default:
                        errMes = errMes + "Не выбран вид изменения уставного капитала" + System.Environment.NewLine;
                        break;
                }
                СвУстКап.Размер = (double)(csrObj.UL[0].Capital[0]).Summa.Value.Value;
                if ((csrObj.UL[0].Capital[0]).Idvidizm.Value == 2)
                {
                    if (!(csrObj.UL[0].Capital[0]).DtResh.IsEmpty())
                    {
                        СвУстКап.ДатаРешУмУК = (csrObj.UL[0].Capital[0]).DtResh.ToString();
                    }
                    if (!(csrObj.UL[0].Capital[0]).DtPubl.IsEmpty())
                    {
                        СвУстКап.ПублРешУмУК = new ФайлДокументСвУстКапПублРешУмУК();
                        СвУстКап.ПублРешУмУК.Публик1 = (csrObj.UL[0].Capital[0]).DtPubl.ToString();
                        if (!(csrObj.UL[0].Capital[0]).DtPubl2.IsEmpty())
                        {
                            СвУстКап.ПублРешУмУК.Публик2 = (csrObj.UL[0].Capital[0]).DtPubl2.ToString();
                        }
                    }
                }
            }

            if (csrObj.UL[0].Uchr.Count > 0)
            {
                var listV = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                listV.AddRange(csrObj.UL[0].Uchr.Where(r => (r.IdVidObj).Value == 1));
                if (listV.Count() > 0)
                {
                    УчастЮЛРос = new ФайлДокументУчастЮЛРос[listV.Count()];
                    for (var i = 0; i < listV.Count(); i++)
                    {
                        УчастЮЛРос[i] = new ФайлДокументУчастЮЛРос();
                        УчастЮЛРос[i].ПричВнесСв = ФайлДокументУчастЮЛРосПричВнесСв.Item1;
                        int intTmpIdVid = listV[i].IdStatus.Value;
                        switch (intTmpIdVid)
                        {
                            case 1:
                                УчастЮЛРос[i].ПричВнесСв = ФайлДокументУчастЮЛРосПричВнесСв.Item1;
                                УчастЮЛРос[i].УчЮЛВн =
                                    new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                                УчастЮЛРос[i].УчЮЛВн.Fill(ref listV[i].RULObj[0].RUL, ref errMes);
                                break;
                            case 3:
                                УчастЮЛРос[i].ПричВнесСв = ФайлДокументУчастЮЛРосПричВнесСв.Item2;
                                УчастЮЛРос[i].УчЮЛСод = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип();
                                УчастЮЛРос[i].УчЮЛСод.Fill(ref listV[i].RULBef, ref errMes);
                                break;
                            case 2:
                                УчастЮЛРос[i].ПричВнесСв = ФайлДокументУчастЮЛРосПричВнесСв.Item3;
                                УчастЮЛРос[i].УчЮЛСод = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип();
                                УчастЮЛРос[i].УчЮЛСод.Fill(ref listV[i].RULBef, ref errMes);
                                if (listV[i].RULObj.Any() && !listV[i].RULObj[0].RUL.IsEmptyOrDefault())
                                {
                                    УчастЮЛРос[i].УчЮЛВн =
                                        new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                                    УчастЮЛРос[i].УчЮЛВн.Fill(ref listV[i].RULObj[0].RUL, ref errMes);
                                }
                                break;
                            default:
                                errMes = errMes + "Не указана причина внесения сведений" + System.Environment.NewLine;
                                break;
                        }
                        var list = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>();
                        list.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listV[i].Num.Value && r.IdVidObj.Value == 1));
                        if (list.Count() > 0 && !list[0].IsEmptyOrDefault())
                        {
                            УчастЮЛРос[i].ДоляУстКап =
                                        new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                            УчастЮЛРос[i].ДоляУстКап.Fill(list[0], ref errMes);
                        }
                    }
                }

                var listG = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                listG.AddRange(csrObj.UL[0].Uchr.Where(r => (r.IdVidObj).Value == 2));
                if (listG.Count() > 0)
                {
                    УчастЮЛИн = new ФайлДокументУчастЮЛИн[listG.Count()];
                    for (var i = 0; i < listG.Count(); i++)
                    {
                        УчастЮЛИн[i] = new ФайлДокументУчастЮЛИн();
                        УчастЮЛИн[i].ПричВнесСв = ФайлДокументУчастЮЛИнПричВнесСв.Item1;
                        int intTmpIdVid = listG[i].IdStatus.Value;
                        switch (intTmpIdVid)
                        {
                            case 1:
                                УчастЮЛИн[i].ПричВнесСв = ФайлДокументУчастЮЛИнПричВнесСв.Item1;
                                УчастЮЛИн[i].УчЮЛИнВн = new ФайлДокументУчастЮЛИнУчЮЛИнВн();
                                УчастЮЛИн[i].УчЮЛИнВн.Fill(ref listG[i].IULObj[0].IUL, ref errMes);
                                break;
                            case 3:
                                УчастЮЛИн[i].ПричВнесСв = ФайлДокументУчастЮЛИнПричВнесСв.Item2;
                                УчастЮЛИн[i].УчЮЛИнСод = new ФайлДокументУчастЮЛИнУчЮЛИнСод();
                                УчастЮЛИн[i].УчЮЛИнСод.Fill(listG[i].IULBef, ref errMes);
                                break;
                            case 2:
                                УчастЮЛИн[i].ПричВнесСв = ФайлДокументУчастЮЛИнПричВнесСв.Item3;
                                УчастЮЛИн[i].УчЮЛИнСод = new ФайлДокументУчастЮЛИнУчЮЛИнСод();
                                УчастЮЛИн[i].УчЮЛИнСод.Fill(listG[i].IULBef, ref errMes);
                                if (listG[i].IULObj.Any() && !listG[i].IULObj[0].IUL.IsEmptyOrDefault())
                                {
                                    УчастЮЛИн[i].УчЮЛИнВн = new ФайлДокументУчастЮЛИнУчЮЛИнВн();
                                    УчастЮЛИн[i].УчЮЛИнВн.Fill(ref listG[i].IULObj[0].IUL, ref errMes);
                                }
                                break;
                            default:
                                errMes = errMes + "Не указана причина внесения сведений" + System.Environment.NewLine;
                                break;
                        }
                        var list = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>();
                        list.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listG[i].Num.Value && r.IdVidObj.Value == 2));
                        if (list.Count() > 0 && !list[0].IsEmptyOrDefault())
                        {
                            УчастЮЛИн[i].ДоляУстКап =
                                        new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                            УчастЮЛИн[i].ДоляУстКап.Fill(list[0], ref errMes);
                        }
                    }
                }

                var listD = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                listD.AddRange(csrObj.UL[0].Uchr.Where(r => (r.IdVidObj).Value == 3));
                if (listD.Count() > 0)
                {
                    УчастФЛ = new ФайлДокументУчастФЛ[listD.Count()];
                    for (var i = 0; i < listD.Count(); i++)
                    {
                        УчастФЛ[i] = new ФайлДокументУчастФЛ();
                        УчастФЛ[i].ПричВнесСв = ФайлДокументУчастФЛПричВнесСв.Item1;
                        int intTmpIdVid = listD[i].IdStatus.Value;
                        switch (intTmpIdVid)
                        {
                            case 1:
                                УчастФЛ[i].ПричВнесСв = ФайлДокументУчастФЛПричВнесСв.Item1;
                                УчастФЛ[i].УчФЛВн = new ФайлДокументУчастФЛУчФЛВн();
                                УчастФЛ[i].УчФЛВн.Fill(listD[i].FLObj[0], ref errMes);
                                break;
                            case 3:
                                УчастФЛ[i].ПричВнесСв = ФайлДокументУчастФЛПричВнесСв.Item2;
                                УчастФЛ[i].УчФЛСод = new ФайлДокументУчастФЛУчФЛСод();
                                УчастФЛ[i].УчФЛСод.Fill(ref listD[i].FLBef, ref errMes);
                                break;
                            case 2:
                                УчастФЛ[i].ПричВнесСв = ФайлДокументУчастФЛПричВнесСв.Item3;
                                УчастФЛ[i].УчФЛСод = new ФайлДокументУчастФЛУчФЛСод();
                                УчастФЛ[i].УчФЛСод.Fill(ref listD[i].FLBef, ref errMes);
                                if (listD[i].FLObj.Any() && !listD[i].FLObj[0].IsEmptyOrDefault())
                                {
                                    УчастФЛ[i].УчФЛВн = new ФайлДокументУчастФЛУчФЛВн();
                                    УчастФЛ[i].УчФЛВн.Fill(listD[i].FLObj[0], ref errMes);
                                }
                                break;
                            default:
                                errMes = errMes + "Не указана причина внесения сведений" + System.Environment.NewLine;
                                break;
                        }
                        var list = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>();
                        list.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listD[i].Num.Value && r.IdVidObj.Value == 3));
                        if (list.Count() > 0 && !list[0].IsEmptyOrDefault())
                        {
                            УчастФЛ[i].ДоляУстКап =
                                        new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                            УчастФЛ[i].ДоляУстКап.Fill(list[0], ref errMes);
                        }
                    }
                }


            }

            #endregion СВЕДОБРАЗОВАНИИ И СВЕДЕНИЯ УЧРЕДИТЕЛЯХ

            #region СВЕДЕНИЯ ОБ УЧРЕДИТЕЛЯХ РФ, СУБЪЕКТОВ, МО

            if (csrObj.UL[0].UchrRF.Count > 0)
            {
                var listE = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF>();
                listE.AddRange(csrObj.UL[0].UchrRF.Where(r => (r.IdVidObj).Value != 7));
                if (listE.Count() > 0)
                {
                    УчастРФСубМО = new ФайлДокументУчастРФСубМО[listE.Count];
                    for (int i = 0; i < listE.Count(); i++)
                    {
                        УчастРФСубМО[i] = new ФайлДокументУчастРФСубМО();
                        switch ((listE[i]).IdStatus.Value)
                        {
                            case 1:
                                УчастРФСубМО[i].ПричВнесСв = ФайлДокументУчастРФСубМОПричВнесСв.Item1;
                                switch (((listE[i]).IdVidObj).Value)
                                {
                                    case 4:
                                        УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item1;
                                        break;
                                    case 5:
                                        УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item2;
                                        УчастРФСубМО[i].КодРегион = (listE[i]).SobstvRegion.Value;
                                        break;
                                    case 6:
                                        УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item3;
                                        УчастРФСубМО[i].КодРегион = (listE[i]).SobstvRegion.Value;
                                        if ((listE[i]).SobstvName.Value.Trim() != "")
                                        {
                                            УчастРФСубМО[i].НаимМОВн = (listE[i]).SobstvName.Value;
                                        }
                                        else
                                        {
                                            errMes = errMes + "Не указано наименование муниципального образования." + System.Environment.NewLine;
                                        }
                                        break;
                                    default:
                                        errMes = errMes + "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + System.Environment.NewLine;
                                        break;
                                }
                                break;
                            case 3:
                                УчастРФСубМО[i].ПричВнесСв = ФайлДокументУчастРФСубМОПричВнесСв.Item2;
                                switch ((listE[i]).IdVidObj.Value)
                                {
                                    case 4:
                                        УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item1;
                                        break;
                                    case 5:
                                        УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item2;
                                        УчастРФСубМО[i].КодРегион = (listE[i]).SobstvRegion.Value;
                                        break;
                                    case 6:
                                        УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item3;
                                        УчастРФСубМО[i].КодРегион = (listE[i]).SobstvRegion.Value;
                                        if ((listE[i]).SobstvNameBef.Value.Trim() != "")
                                        {
                                            УчастРФСубМО[i].НаимМОСод = (listE[i]).SobstvNameBef.Value;
                                        }
                                        else
                                        {
                                            errMes = errMes + "Не указано наименование муниципального образования." + System.Environment.NewLine;
                                        }
                                        break;
                                    default:
                                        errMes = errMes + "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + System.Environment.NewLine;
                                        break;
                                }
                                break;
                            case 2:
                                УчастРФСубМО[i].ПричВнесСв = ФайлДокументУчастРФСубМОПричВнесСв.Item3;
                                switch ((listE[i]).IdVidObj.Value)
                                {
                                    case 4:
                                        УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item1;
                                        break;
                                    case 5:
                                        УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item2;
                                        УчастРФСубМО[i].КодРегион = (listE[i]).SobstvRegion.Value;
                                        break;
                                    case 6:
                                        УчастРФСубМО[i].КодВидУчаст = ФайлДокументУчастРФСубМОКодВидУчаст.Item3;
                                        УчастРФСубМО[i].КодРегион = (listE[i]).SobstvRegion.Value;
                                        if ((listE[i]).SobstvName.Value.Trim() != "")
                                        {
                                            УчастРФСубМО[i].НаимМОВн = (listE[i]).SobstvName.Value;
                                        }
                                        if ((listE[i]).SobstvNameBef.Value.Trim() != "")
                                        {
                                            УчастРФСубМО[i].НаимМОСод = (listE[i]).SobstvNameBef.Value;
                                        }
                                        else
                                        {
                                            errMes = errMes + "Не указано наименование муниципального образования." + System.Environment.NewLine;
                                        }
                                        break;
                                    default:
                                        errMes = errMes + "Программная ошибка (УчрРФСубМО). Выгрузка невозможна." + System.Environment.NewLine;
                                        break;
                                }
                                break;
                            default:
                                errMes = errMes + "Не указана причина внесения сведений" + System.Environment.NewLine;
                                break;
                        }
                        var list = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>();
                        list.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == (listE[i]).Num.Value
                            && r.IdVidObj.Value ==
                               ((Ixrivo.Lorrara.Csr.CsrObjects.IntField)(listE[i]).IdVidObj).Value));
                        if (list.Count() > 0 && !list[0].IsEmptyOrDefault())
                        {
                            УчастРФСубМО[i].ДоляУстКап =
                                        new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                            УчастРФСубМО[i].ДоляУстКап.Fill(list[0], ref errMes);
                        }

                        var listR = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                        listR.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 21
                                                                && r.NUchrRF.Value == (listE[i]).Num.Value));
                        var iCount = listR.Count();
                        if (iCount > 0)
                        {
                            УчастРФСубМО[i].СвОргОсущПр = new ФайлДокументУчастРФСубМОСвОргОсущПр[iCount];
                            for (var j = 0; j < iCount; j++)
                            {
                                УчастРФСубМО[i].СвОргОсущПр[j] = new ФайлДокументУчастРФСубМОСвОргОсущПр();
                                switch (listR[j].IdStatus.Value)
                                {
                                    case 1:
                                        if (listR[j].RULObj.Count() > 0 && !listR[j].RULObj[0].IsEmptyOrDefault())
                                        {
                                            УчастРФСубМО[i].СвОргОсущПр[j].ПричВнесСв = ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв.Item1;
                                            УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрВн = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                                            УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрВн.Fill(ref listR[j].RULObj[0].RUL, ref errMes);
                                        }
                                        break;
                                    case 3:
                                        if (!listR[j].RULBef.IsEmptyOrDefault())
                                        {
                                            УчастРФСубМО[i].СвОргОсущПр[j].ПричВнесСв = ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв.Item2;
                                            УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрСод = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                                            УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрСод.Fill(ref listR[j].RULBef, ref errMes);
                                        }
                                        break;
                                    case 2:
                                        УчастРФСубМО[i].СвОргОсущПр[j].ПричВнесСв = ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв.Item3;
                                        if (!listR[j].RULBef.IsEmptyOrDefault())
                                        {
                                            УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрСод = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                                            УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрСод.Fill(ref listR[j].RULBef, ref errMes);
                                        }
                                        if (listR[j].RULObj.Count() > 0 && !listR[j].RULObj[0].IsEmptyOrDefault())
                                        {
                                            УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрВн = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                                            УчастРФСубМО[i].СвОргОсущПр[j].СвОргОсущПрВн.Fill(ref listR[j].RULObj[0].RUL, ref errMes);
                                        }
                                        break;
                                    default:
                                        errMes = errMes + "Программная ошибка (УчрРФСубМО.СвОргОсущПр). Выгрузка невозможна." + System.Environment.NewLine;
                                        break;
                                }
                            }
                        }

                        var listФЛ = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchr>();
                        listФЛ.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 23
                                                                && r.NUchrRF.Value == (listE[i]).Num.Value));
                        var iCountФЛ = listФЛ.Count();
                        if (iCountФЛ > 0)
                        {
                            УчастРФСубМО[i].СвФЛОсущПр = new ФайлДокументУчастРФСубМОСвФЛОсущПр[iCountФЛ];
                            for (var j = 0; j < iCountФЛ; j++)
                            {
                                УчастРФСубМО[i].СвФЛОсущПр[j] = new ФайлДокументУчастРФСубМОСвФЛОсущПр();
                                switch (listФЛ[j].IdStatus.Value)
                                {
                                    case 1:
                                        УчастРФСубМО[i].СвФЛОсущПр[j].ПричВнесСв =
                                            ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв.Item1;
                                        if (listФЛ[j].FLObj.Count() > 0 && !listФЛ[j].FLObj[0].IsEmptyOrDefault())
                                        {
                                            УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛНТип();
                                            УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн.Fill(ref listФЛ[j].FLObj[0].FL, ref errMes, listФЛ[j].FLObj[0].AdrObj.Count() > 0 ? listФЛ[j].FLObj[0].AdrObj[0] : null);
                                        }
                                        break;
                                    case 3:
                                        УчастРФСубМО[i].СвФЛОсущПр[j].ПричВнесСв = ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв.Item2;
                                        УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод = new ФайлДокументУчастРФСубМОСвФЛОсущПрСвФЛОсущПрСод();
                                        if (listФЛ[j].FLBef != null && !listФЛ[j].FLBef.INN.IsEmpty())
                                        {
                                            УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ = (listФЛ[j].FLBef.INN).ToString();
                                        }
                                        if (!listФЛ[j].FLBef.IsEmptyOrDefault())
                                        {
                                            УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип();
                                            УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО.Fill(ref listФЛ[j].FLBef, ref errMes);
                                        }
                                        break;
                                    case 2:
                                        УчастРФСубМО[i].СвФЛОсущПр[j].ПричВнесСв =
                                            ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв.Item3;
                                        УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод = new ФайлДокументУчастРФСубМОСвФЛОсущПрСвФЛОсущПрСод();
                                        if (listФЛ[j].FLBef != null && !listФЛ[j].FLBef.INN.IsEmpty())
                                        {
                                            УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ИННФЛ = (listФЛ[j].FLBef.INN).ToString();
                                        }
                                        УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип();
                                        УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрСод.ФИО.Fill(ref listФЛ[j].FLBef, ref errMes);
                                        if (listФЛ[j].FLObj.Count() > 0 && !listФЛ[j].FLObj[0].IsEmptyOrDefault())
                                        {
                                            УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛНТип();
                                            УчастРФСубМО[i].СвФЛОсущПр[j].СвФЛОсущПрВн.Fill(ref listФЛ[j].FLObj[0].FL, ref errMes, listФЛ[j].FLObj[0].AdrObj.Count() > 0 ? listФЛ[j].FLObj[0].AdrObj[0] : null);
                                        }
                                        break;
                                    default:
                                        errMes = errMes + "Программная ошибка (УчрРФСубМО.СвОргОсущПр). Выгрузка невозможна." + System.Environment.NewLine;
                                        break;
                                }
                            }
                        }

                    }
                }

                var listZ = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrRF>();
                listZ.AddRange(csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value == 7));
                if (listZ.Count() > 0)
                {
                    СвПИФ = new ФайлДокументСвПИФ[listZ.Count];
                    for (var i = 0; i < listZ.Count(); i++)
                    {
                        СвПИФ[i] = new ФайлДокументСвПИФ();
                        switch ((listZ[i]).IdStatus.Value)
                        {
                            case 1:
                                СвПИФ[i].ПричВнесСв = ФайлДокументСвПИФПричВнесСв.Item1;
                                СвПИФ[i].СвПИФВн = new ФайлДокументСвПИФСвПИФВн();
                                СвПИФ[i].СвПИФВн.Fill(listZ[i], ref errMes);
                                break;
                            case 3:
                                СвПИФ[i].ПричВнесСв = ФайлДокументСвПИФПричВнесСв.Item2;
                                СвПИФ[i].СвПИФСод = new ФайлДокументСвПИФСвПИФСод();
                                СвПИФ[i].СвПИФСод.Fill(listZ[i], ref errMes);
                                break;
                            case 2:
                                СвПИФ[i].ПричВнесСв = ФайлДокументСвПИФПричВнесСв.Item3;
                                СвПИФ[i].СвПИФСод = new ФайлДокументСвПИФСвПИФСод();
                                СвПИФ[i].СвПИФСод.Fill(listZ[i], ref errMes);
                                if (!listZ[i].SobstvName.IsEmpty() || (listZ[i].Uchr.Count() > 0 && listZ[i].Uchr[0].RULObj.Count() > 0 && !(listZ[i].Uchr[0].RULObj[0].RUL.IsEmptyOrDefault())))
                                {
                                    СвПИФ[i].СвПИФВн = new ФайлДокументСвПИФСвПИФВн();
                                    СвПИФ[i].СвПИФВн.Fill(listZ[i], ref errMes);
                                }
                                break;
                            default:
                                errMes = errMes + "Не указана причина внесения сведений" + System.Environment.NewLine;
                                break;
                        }
                        var list = new System.Collections.Generic.List<Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrDolya>();
                        list.AddRange(csrObj.UL[0].UchrDolya.Where(r => r.Num.Value == listZ[i].Num.Value && r.IdVidObj.Value == 7));
                        if (list.Count() > 0 && !list[0].IsEmptyOrDefault())
                        {
                            СвПИФ[i].ДоляУстКап =
                                        new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                            СвПИФ[i].ДоляУстКап.Fill(list[0], ref errMes);
                        }
                    }
                }
            }

            #endregion СВЕДЕНИЯ ОБ УЧРЕДИТЕЛЯХ РФ, СУБЪЕКТОВ, МО

            #region СВЕДЕНИЯ ОБ ОБЩЕСТВ

            if ((csrObj.UL[0].CapitalSelf.Count > 0))
            {
                СвДоляУстКап = new ФайлДокументСвДоляУстКап();
                СвДоляУстКап.СведПогаш = new ФайлДокументСвДоляУстКапСведПогаш();
                Ixrivo.Lorrara.Csr.CsrObjects.RecordCapitalSelf rCapSelf = csrObj.UL[0].CapitalSelf.Where(r =>
                           r.IDDDUL.Value == 51 ||
                           r.IDDDUL.Value == 52).FirstOrDefault();
                if (rCapSelf != null)
                {
                    //есть действия
                    if (rCapSelf.IDDDUL.Value == 52)
                    {//есть сведения о сделках
                        СвДоляУстКап.СведПогаш.ПрПогашДоля = ФайлДокументСвДоляУстКапСведПогашПрПогашДоля.Item2;
                        СвДоляУстКап.СведПогаш.НоминСтоимSpecified = true;
                        СвДоляУстКап.СведПогаш.НоминСтоим = (double)rCapSelf.Summa.Value.Value;
                        //смотрим размер доли уставного капитала
                        rCapSelf = csrObj.UL[0].CapitalSelf.Where(r =>
                            r.IDDDUL.Value == 90).
                            FirstOrDefault();
                        if (rCapSelf != null)
                        {
                            if (rCapSelf.Summa.Value != 0)
                            {
                                СвДоляУстКап.ДоляУстКапООО =
                                      new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ДоляУстКапТип();
                                СвДоляУстКап.ДоляУстКапООО.Fill(rCapSelf, ref errMes);
                            }
                        }
                        else
                        {
                            errMes = errMes + "Программный сбой при работе с долей уставного капитала, принадлежайщей ООО" + System.Environment.NewLine;
                        }
                    }
                    else
                    {//сделок не было, номинальная стоимость не указывается
                        СвДоляУстКап.СведПогаш.ПрПогашДоля = ФайлДокументСвДоляУстКапСведПогашПрПогашДоля.Item1;
                        СвДоляУстКап.СведПогаш.НоминСтоимSpecified = false;
                    }
                }
                else
                {
                    errMes = errMes + "Программный сбой при работе с долей уставного капитала, принадлежайщей ООО" + System.Environment.NewLine;
                }
            }

            #endregion СВЕДЕНИЯ ОБ ОБЩЕСТВ

            #region СВЕДЕНИЯ ФИЛИАЛАХ И ПРЕДСТАВИТЕЛЬСТВАХ

            if ((csrObj.UL[0].Fil).Count > 0)
            {
                СвФилПред = new ФайлДокументСвФилПред[(csrObj.UL[0].Fil).Count];
                for (int i = 0; i < (csrObj.UL[0].Fil).Count; i++)
                {
                    СвФилПред[i] = new ФайлДокументСвФилПред();
                    int IntIDVid = csrObj.UL[0].Fil[i].IdVidObj.Value;
                    switch (IntIDVid)
                    {
                        case 100080:
                            СвФилПред[i].ПрФилПред = ФайлДокументСвФилПредПрФилПред.Item1;
                            break;
                        case 100081:
                            СвФилПред[i].ПрФилПред = ФайлДокументСвФилПредПрФилПред.Item2;
                            break;
                        default:
                            errMes = errMes + "Не указан тип филиала/представительства" + System.Environment.NewLine;
                            break;
                    }

                    int intTmpIdVid = csrObj.UL[0].Fil[i].IdStatus.Value;
                    switch (intTmpIdVid)
                    {
                        case 0:
                            СвФилПред[i].ПричВнесСв = ФайлДокументСвФилПредПричВнесСв.Item1;
                            if (!(csrObj.UL[0].Fil[i].NameP).IsEmpty())
                            {
                                СвФилПред[i].НаимФилПред = (csrObj.UL[0].Fil[i].NameP).Value;
                            }
                            if ((csrObj.UL[0].Fil[i].AdrObj).Count() > 0)
                            {
                                if (csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsDefault() || (csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM).IsEmpty())
                                {
                                    var addrmo = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                                    addrmo.Fill(ref csrObj.UL[0].Fil[i].AdrObj[0].Adr, ref errMes);
                                    СвФилПред[i].Item = addrmo;
                                }
                                else
                                {
                                    var addrin = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрИнТип();
                                    addrin.Fill(csrObj.UL[0].Fil[i].AdrObj[0], ref errMes);
                                    СвФилПред[i].Item = addrin;
                                }
                            }
                            break;
                        case 1:
                            СвФилПред[i].ПричВнесСв = ФайлДокументСвФилПредПричВнесСв.Item2;
                            if (!(csrObj.UL[0].Fil[i].FilBef.NameP).IsEmpty())
                            {
                                СвФилПред[i].НаимФилПред = (csrObj.UL[0].Fil[i].FilBef.NameP).Value;
                            }
                            if (!csrObj.UL[0].Fil[i].FilBef.Adr.IsEmptyOrDefault())
                            {
                                var addrmo = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                                addrmo.Fill(ref csrObj.UL[0].Fil[i].FilBef.Adr, ref errMes);
                                СвФилПред[i].Item = addrmo;
                            }
                            else
                            {
                                if (!csrObj.UL[0].Fil[i].FilBef.IdOKSM.IsDefault() && !(csrObj.UL[0].Fil[i].FilBef.InAdr).IsEmpty())
                                {
                                    var addrin = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрИнТип();
                                    addrin.Fill(csrObj.UL[0].Fil[i].FilBef, ref errMes);
                                    СвФилПред[i].Item = addrin;
                                }
                            }
                            break;
                        case 2:
                            СвФилПред[i].ПричВнесСв = ФайлДокументСвФилПредПричВнесСв.Item3;
                            if (!(csrObj.UL[0].Fil[i].FilBef.NameP).IsEmpty())
                            {
                                СвФилПред[i].НаимФилПред = (csrObj.UL[0].Fil[i].FilBef.NameP).Value;
                            }
                            if (!csrObj.UL[0].Fil[i].FilBef.Adr.IsEmptyOrDefault())
                            {
                                var addrmo = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                                addrmo.Fill(ref csrObj.UL[0].Fil[i].FilBef.Adr, ref errMes);
                                СвФилПред[i].Item = addrmo;
                            }
                            else
                            {
                                if (!csrObj.UL[0].Fil[i].FilBef.IdOKSM.IsDefault() && !(csrObj.UL[0].Fil[i].FilBef.InAdr).IsEmpty())
                                {
                                    var addrin = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрИнТип();
                                    addrin.Fill(csrObj.UL[0].Fil[i].FilBef, ref errMes);
                                    СвФилПред[i].Item = addrin;
                                }
                            }
                            СвФилПред[i].СвАдрФилПредВн = new ФайлДокументСвФилПредСвАдрФилПредВн();
                            if (!(csrObj.UL[0].Fil[i].NameP).IsEmpty())
                            {
                                СвФилПред[i].СвАдрФилПредВн.НаимФилПред = (csrObj.UL[0].Fil[i].NameP).Value;
                            }
                            if ((csrObj.UL[0].Fil[i].AdrObj).Count() > 0 && !csrObj.UL[0].Fil[i].AdrObj[0].IsEmptyOrDefault())
                            {
                                if (csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsDefault() || (csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM).IsEmpty())
                                { //Adr as AdrRF
                                    var addrmo = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                                    addrmo.Fill(ref csrObj.UL[0].Fil[i].AdrObj[0].Adr, ref errMes);
                                    СвФилПред[i].СвАдрФилПредВн.Item = addrmo;
                                }
                                else
                                {
                                    var addrin = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрИнТип();
                                    addrin.Fill(csrObj.UL[0].Fil[i].AdrObj[0], ref errMes);
                                    СвФилПред[i].СвАдрФилПредВн.Item = addrin;
                                }
                            }
                            break;
                        default:
                            errMes = errMes + "Не указана причина внесения сведений" + System.Environment.NewLine;
                            break;
                    }
                }
            }



            #endregion СВЕДЕНИЯ ФИЛИАЛАХ И ПРЕДСТАВИТЕЛЬСТВАХ

            #region КодОКВЭД

            if (csrObj.UL[0].OKVED.Count > 0)
            {
                КодОКВЭД = new ФайлДокументКодОКВЭД();
                КодОКВЭД.Fill(csrObj.UL[0], ref errMes);
            }
            #endregion КодОКВЭД

            #region СВЕДЕНИЯ ОБ ЗАЯВИТЕЛЯХ

            if (csrObj.UL[0].GOtpr.Count() > 0)
            {
                Заявитель = new ФайлДокументЗаявитель();
                Заявитель.Fill(csrObj.UL[0].GOtpr[0], ref csrObj, ref errMes);
            }
            else
            {
                errMes = errMes + "Нет данных о заявителях" + System.Environment.NewLine;
            }

            #endregion СВЕДЕНИЯ ОБ ЗАЯВИТЕЛЯХ
        }


        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип СвЮЛ
        {
            get
            {
                return this.свЮЛField;
            }
            set
            {
                this.свЮЛField = value;
            }
        }

        public ФайлДокументСвНаимЮЛ СвНаимЮЛ
        {
            get
            {
                return this.свНаимЮЛField;
            }
            set
            {
                this.свНаимЮЛField = value;
            }
        }

        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР АдрМНЮЛ
        {
            get
            {
                return this.адрМНЮЛField;
            }
            set
            {
                this.адрМНЮЛField = value;
            }
        }

        public ФайлДокументСвУстКап СвУстКап
        {
            get
            {
                return this.свУстКапField;
            }
            set
            {
                this.свУстКапField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("УчастЮЛРос")]
        public ФайлДокументУчастЮЛРос[] УчастЮЛРос
        {
            get
            {
                return this.участЮЛРосField;
            }
            set
            {
                this.участЮЛРосField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("УчастЮЛИн")]
        public ФайлДокументУчастЮЛИн[] УчастЮЛИн
        {
            get
            {
                return this.участЮЛИнField;
            }
            set
            {
                this.участЮЛИнField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("УчастФЛ")]
        public ФайлДокументУчастФЛ[] УчастФЛ
        {
            get
            {
                return this.участФЛField;
            }
            set
            {
                this.участФЛField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("УчастРФСубМО")]
        public ФайлДокументУчастРФСубМО[] УчастРФСубМО
        {
            get
            {
                return this.участРФСубМОField;
            }
            set
            {
                this.участРФСубМОField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("СвПИФ")]
        public ФайлДокументСвПИФ[] СвПИФ
        {
            get
            {
                return this.свПИФField;
            }
            set
            {
                this.свПИФField = value;
            }
        }

        public ФайлДокументСвДоляУстКап СвДоляУстКап
        {
            get
            {
                return this.свДоляУстКапField;
            }
            set
            {
                this.свДоляУстКапField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("СвФилПред")]
        public ФайлДокументСвФилПред[] СвФилПред
        {
            get
            {
                return this.свФилПредField;
            }
            set
            {
                this.свФилПредField = value;
            }
        }

        public ФайлДокументКодОКВЭД КодОКВЭД
        {
            get
            {
                return this.кодОКВЭДField;
            }
            set
            {
                this.кодОКВЭДField = value;
            }
        }

        public ФайлДокументЗаявитель Заявитель
        {
            get
            {
                return this.заявительField;
            }
            set
            {
                this.заявительField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД
        {
            get
            {
                return this.кНДField;
            }
            set
            {
                this.кНДField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД
        {
            get
            {
                return this.кодСФРДField;
            }
            set
            {
                this.кодСФРДField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок
        {
            get
            {
                return this.датаДокField;
            }
            set
            {
                this.датаДокField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументИзмУстав ИзмУстав
        {
            get
            {
                return this.измУставField;
            }
            set
            {
                this.измУставField = value;
            }
        }
    }
}
