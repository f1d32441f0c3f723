/*
 * Reads a code page 1251 XML string into a MinerExclusion.Файл and copies its content onto the
 * caller's CSRObjectGVxod, working on the first MN entry or on a newly appended one. The
 * document's Item decides whether a ФайлДокументСвЮЛ or a ФайлДокументСвИП record is added to that
 * miner. Each Заявитель becomes a GOtpr record after any existing ones are removed. Person names
 * are filled by Des_ФИО.Des and then joined into NameFIO. The result is a bool, and any exception
 * text is appended to errMes.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    public static class Des_MinerExclusion
    {
        /// <summary>
        /// Returns true when the whole document was copied. csrObj is changed in place, so fields
        /// written before an exception stay set even when false is returned.
        /// </summary>
        public static bool Deserialize_M70020(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            try
            {
                MinerExclusion.Файл file = new MinerExclusion.Файл();
                file = Ixrivo.Lorrara.Csr.FrameworkCut.Serialization.Serializer.Deserialize<MinerExclusion.Файл>(str, Encoding.GetEncoding(1251));
                // A nonzero IdVidReg from the caller is kept; only an unset value of 0 gets
                // replaced with 733001.
                if (csrObj.IdVidReg.Value == 0)
                {
                    csrObj.IdVidReg.Value = 733001;
                }

                CSRObjectMiner csrObjectMiner;

                // Only the first MN entry is ever filled, so repeated calls on the same csrObj
                // update one miner rather than adding more.
                if (csrObj.MN.Count == 0) csrObjectMiner = csrObj.MN.AppendTyped();
                else csrObjectMiner = csrObj.MN[0];

                csrObjectMiner.Id.AsString = file.Документ.РегНомМайнер;
                csrObjectMiner.NZMN.AsString = file.Документ.РегНомМайнер;

                if (file.Документ.Item != null)
                {
                    if (file.Документ.Item is MinerExclusion.ФайлДокументСвЮЛ)
                    {

                        // IdVidMN is set to 1 here and to 2 in the СвИП branch, so it records
                        // which kind of Item was read. ULObj is not cleared first, so a reused
                        // miner gains one more record on each call.
                        RecordULObj recordULObj = csrObjectMiner.ULObj.AppendTyped();

                        csrObjectMiner.IdVidMN.Value = 1;
                        recordULObj.IdVidObj.Value = 70001;
                        // ОГРН is optional; when it is absent, any OGRN already on a reused miner
                        // is left unchanged.
                        if (((MinerExclusion.ФайлДокументСвЮЛ)file.Документ.Item).ОГРН != null)
                        {
                            csrObjectMiner.OGRN.Value = ((MinerExclusion.ФайлДокументСвЮЛ)file.Документ.Item).ОГРН;
                            recordULObj.OGRN.Value = ((MinerExclusion.ФайлДокументСвЮЛ)file.Документ.Item).ОГРН;
                        }
                        recordULObj.NameP.Value = ((MinerExclusion.ФайлДокументСвЮЛ)file.Документ.Item).НаимЮЛПолн;
                        if (((MinerExclusion.ФайлДокументСвЮЛ)file.Документ.Item).НаимЮЛСокр != null)
                        {
                            recordULObj.NameC.Value = ((MinerExclusion.ФайлДокументСвЮЛ)file.Документ.Item).НаимЮЛСокр;
                        }
                        recordULObj.INN.Value = ((MinerExclusion.ФайлДокументСвЮЛ)file.Документ.Item).ИННЮЛ;
                    }
                    else if (file.Документ.Item is MinerExclusion.ФайлДокументСвИП)
                    {
                        RecordIPObj recordIPObj = csrObjectMiner.IPObj.AppendTyped();

                        csrObjectMiner.IdVidMN.Value = 2;
                        recordIPObj.IdVidObj.Value = 70001;
                        if (((MinerExclusion.ФайлДокументСвИП)file.Документ.Item).ОГРНИП != null)
                        {
                            recordIPObj.OGRNIP.Value = ((MinerExclusion.ФайлДокументСвИП)file.Документ.Item).ОГРНИП;
                            csrObjectMiner.OGRN.Value = recordIPObj.OGRNIP.Value;
                        }

                        recordIPObj.INN.Value = ((MinerExclusion.ФайлДокументСвИП)file.Документ.Item).ИННФЛ;

                        // Des_ФИО.Des must run before NameFIO is built, because it is what fills
                        // FamFL, NameFL and OtchFL on recordIPObj.
                        Des_ФИО.Des(((MinerExclusion.ФайлДокументСвИП)file.Документ.Item).ФИО, ref recordIPObj);
                        csrObjectMiner.NameFIO.Value = recordIPObj.FamFL.Value + ' ' + recordIPObj.NameFL.Value + ' ' + recordIPObj.OtchFL.Value;
                        // Trim removes the separator left by an empty last part, so "A B " becomes
                        // "A B" when OtchFL is empty; an inner double space from an empty middle
                        // part stays.
                        csrObjectMiner.NameFIO.Value = csrObjectMiner.NameFIO.Value.Trim();
                    }
                }

                if (file.Документ.Заявитель != null)
                {
                    // Clearing GOtpr makes this file's applicants replace those from an earlier
                    // call rather than add to them; ClearLinked(0) runs on each item before the
                    // collection itself is cleared.
                    if (csrObjectMiner.GOtpr.Any())
                    {
                        foreach (CSRObject item in csrObjectMiner.GOtpr)
                            item.ClearLinked(0);
                        csrObjectMiner.GOtpr.Clear(0);
                    }

                    if (file.Документ.Заявитель != null)
                    {
                        for (int j = 0; j < file.Документ.Заявитель.Count(); j++)
                        {
                            RecordGOtprOM recordGOtprOM = csrObjectMiner.GOtpr.AppendTyped();
                            // Num is the negated count after appending, so the first applicant
                            // gets -1, the second -2, and so on.
                            recordGOtprOM.Num.Value = -csrObjectMiner.GOtpr.Count;
                            recordGOtprOM.IdVidOtpr.Value = 70;
                            recordGOtprOM.IdVidObj.Value = 70303;
                            recordGOtprOM.EMail.Value = file.Документ.Заявитель[j].Email;
                            recordGOtprOM.Phone.Value = file.Документ.Заявитель[j].Тлф;

                            if (file.Документ.Заявитель[j].СвЮЛ != null)
                            {
                                RecordULObj recordULObj = recordGOtprOM.ULObj.AppendTyped();
                                recordULObj.NameP.Value = file.Документ.Заявитель[j].СвЮЛ.НаимЮЛПолн;
                                recordULObj.INN.Value = file.Документ.Заявитель[j].СвЮЛ.ИННЮЛ;
                                recordULObj.OGRN.Value = file.Документ.Заявитель[j].СвЮЛ.ОГРН;
                            }

                            if (file.Документ.Заявитель[j].СвЗаяв != null)
                            {
                                RecordIPObj recordIPObj = recordGOtprOM.IPObj.AppendTyped();
                                recordIPObj.INN.Value = file.Документ.Заявитель[j].СвЗаяв.ИННФЛ;
                                if (recordIPObj.OGRNIP != null) recordIPObj.OGRNIP.Value = file.Документ.Заявитель[j].СвЗаяв.ОГРНИП;

                                Des_ФИО.Des(file.Документ.Заявитель[j].СвЗаяв.ФИО, ref recordIPObj);
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // The message is appended after a space to whatever errMes already held, so
                // messages from several calls accumulate.
                errMes = errMes + ' ' + ex.Message;
                return false;
            }

            return true;
        }
    }
}
