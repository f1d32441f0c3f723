/*
 * Parses XML text, decoded with code page 1251, into an OperatorExclusion.Файл object and writes
 * it into the first operator of a CSRObjectGVxod, creating that operator when none exists.
 * Deserialize_M80020 sets the registration kind to 843001 while it is still 0. It copies the
 * operator's identity from the ЮЛ or ИП form of Item and, when Заявитель is present, rebuilds the
 * GOtpr records from it. Any exception is appended to errMes and makes the method return false;
 * otherwise it returns true.
 */
using Serialization = Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Security.Authentication;
using System.Text;
using System.Web;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    /// <summary>
    /// Holds no state; all results go out through the ref parameters of Deserialize_M80020.
    /// </summary>
    public static class Des_OperatorExclusion
    {

            /// <summary>
            /// csrObj is changed in place and errMes is only appended to. Changes made before an
            /// exception remain in csrObj.
            /// </summary>
            public static bool Deserialize_M80020(string str, ref CSRObjectGVxod csrObj, ref string errMes)
            {
                try
                {
                    OperatorExclusion.Файл costs = new OperatorExclusion.Файл();
                    
                    costs = Serialization.Serializer.Deserialize<OperatorExclusion.Файл>(str, Encoding.GetEncoding(1251));

                    if (csrObj.IdVidReg.Value == 0)
                    {
                        (csrObj.IdVidReg).Value = 843001;
                    }
                    CSRObjectOperator clOp;

                    // Only element 0 of OP is used, so repeated calls write into one operator and
                    // append further ULObj or IPObj records to it.
                    if (csrObj.OP.Count == 0)
                    {
                        clOp = csrObj.OP.AppendTyped();
                    }
                    else
                    {
                        clOp = ((List<CSRObjectOperator>)csrObj.OP)[0];

                    }

                    (clOp.Id).AsString = costs.Документ.РегНомОператор;
                    (clOp.NZOM).AsString = costs.Документ.РегНомОператор;

                    if (costs.Документ.Item is OperatorExclusion.ФайлДокументСвЮЛ)
                    {
                        RecordULObj clULObj =
                            clOp.ULObj.AppendTyped();

                        clOp.IdVidOM.Value = 1;
                        (clULObj.IdVidObj).Value = 80001;
                        // OGRN goes to both the ЮЛ record and the operator, and only when present,
                        // so a null keeps the operator's earlier OGRN.
                        if (((OperatorExclusion.ФайлДокументСвЮЛ)costs.Документ.Item).ОГРН != null)
                        {
                            clULObj.OGRN.Value = ((OperatorExclusion.ФайлДокументСвЮЛ)costs.Документ.Item).ОГРН;
                            clOp.OGRN.Value = ((OperatorExclusion.ФайлДокументСвЮЛ)costs.Документ.Item).ОГРН;
                        }
                        clULObj.NameP.Value = ((OperatorExclusion.ФайлДокументСвЮЛ)costs.Документ.Item).НаимЮЛПолн;
                        // The short name is assigned only when present, while the full name and
                        // INN are assigned even when null.
                        if (((OperatorExclusion.ФайлДокументСвЮЛ)costs.Документ.Item).НаимЮЛСокр != null)clULObj.NameC.Value = ((OperatorExclusion.ФайлДокументСвЮЛ)costs.Документ.Item).НаимЮЛСокр;
                        clULObj.INN.Value = ((OperatorExclusion.ФайлДокументСвЮЛ)costs.Документ.Item).ИННЮЛ;
                    }
                    else if (costs.Документ.Item is OperatorExclusion.ФайлДокументСвИП)
                    {
                        RecordIPObj clIPObj =
                            clOp.IPObj.AppendTyped();

                        clOp.IdVidOM.Value = 2;
                        (clIPObj.IdVidObj).Value = 80001;
                        if (((OperatorExclusion.ФайлДокументСвИП)costs.Документ.Item).ОГРНИП != null)
                        {
                            clIPObj.OGRNIP.Value = ((OperatorExclusion.ФайлДокументСвИП)costs.Документ.Item).ОГРНИП;
                            clOp.OGRN.Value = clIPObj.OGRNIP.Value;
                        }
                        clIPObj.INN.Value = ((OperatorExclusion.ФайлДокументСвИП)costs.Документ.Item).ИННФЛ;
                        // Des_ФИО.Des must run before NameFIO is built, because NameFIO reads the
                        // FamFL, NameFL and OtchFL fields that Des_ФИО.Des fills.
                        Des_ФИО.Des(((OperatorExclusion.ФайлДокументСвИП)costs.Документ.Item).ФИО, ref clIPObj);


                        // Trim removes only outer spaces. With "A", "B" and an empty OtchFL the
                        // result is "A B", but an empty NameFL leaves two spaces inside, as in "A
                        // C".
                        clOp.NameFIO.Value = (clIPObj.FamFL.Value + " " + clIPObj.NameFL.Value + " " + clIPObj.OtchFL.Value).Trim();
                    }
                    
                    // ClearLinked(0) is applied to each existing GOtpr record and then Clear(0) to
                    // the list before the new records are added. Without Заявитель the GOtpr
                    // records stay unchanged.
                    if (costs.Документ.Заявитель != null)
                    {
                        if (clOp.GOtpr.Any())
                        {
                            foreach (RecordGOtprOM ss in (List<RecordGOtprOM>)clOp.GOtpr)
                            ss.ClearLinked(0);
                        clOp.GOtpr.Clear(0);
                        }
                        if (costs.Документ.Заявитель != null)
                        {
                            for (int i = 0; i < costs.Документ.Заявитель.Count<OperatorExclusion.ФайлДокументЗаявитель>(); i++)
                            {
                                RecordGOtprOM clGOtpr =
                                    clOp.GOtpr.AppendTyped();
                                // Num is minus the list count after each append, giving -1, -2 and
                                // so on when the list starts out empty.
                                clGOtpr.Num.Value = (-1) * (clOp.GOtpr.Count);
                                (clGOtpr.IdVidObj).Value = 80303;

                                clGOtpr.EMail.Value = costs.Документ.Заявитель[i].Email;
                                clGOtpr.Phone.Value = costs.Документ.Заявитель[i].Тлф;

                                if (costs.Документ.Заявитель[i].СвЮЛ != null)
                                {
                                    RecordULObj clULObj =
                                        clGOtpr.ULObj.AppendTyped();

                                    clULObj.NameP.Value = costs.Документ.Заявитель[i].СвЮЛ.НаимЮЛПолн;
                                    clULObj.INN.Value = costs.Документ.Заявитель[i].СвЮЛ.ИННЮЛ;
                                    clULObj.OGRN.Value = costs.Документ.Заявитель[i].СвЮЛ.ОГРН;
                                }
                                // СвЮЛ and СвЗаяв are checked independently, so one applicant may
                                // produce both records.
                                if (costs.Документ.Заявитель[i].СвЗаяв != null)
                                {
                                    RecordIPObj clIPObj =
                                        clGOtpr.IPObj.AppendTyped();

                                    clIPObj.INN.Value = costs.Документ.Заявитель[i].СвЗаяв.ИННФЛ;
                                    clIPObj.OGRNIP.Value = costs.Документ.Заявитель[i].СвЗаяв.ОГРНИП;
                                    Des_ФИО.Des(costs.Документ.Заявитель[i].СвЗаяв.ФИО, ref clIPObj);
                                }
                            }
                        }
                    }

                  }
                  catch (Exception e)
                  {
                    // The exception message follows a space after any text already in errMes.
                    errMes = errMes + " " + e.Message;
                    return false;
                  } 
                return true;
  
            }
    }
}
