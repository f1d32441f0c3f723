/*
 * Static helpers for filling the XML form types: one splits long text into pages, one normalises
 * decimal strings, and the rest are presence checks that decide whether an optional address,
 * capital or organisation element is built. Most checks return true when either a value field or
 * its paired abbreviation or type field is non-empty. ConvMRaion and ConvSettelment map
 * abbreviations to numeric string codes and return "0" for anything they do not recognise, so the
 * matching checks can treat "0" as absent.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using System.Collections.Generic;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R
{
    public static class FillSmth
    {
        /// <summary>
        /// Appends the value to the list in 2000-character pieces, at most three, and returns how
        /// many were added. Lengths up to 2000 give one piece and 2001–4000 give two. Anything
        /// longer gives three, and the third piece holds everything from index 4000 on, so it can
        /// exceed 2000: a 4500-character value gives 2000, 2000 and 500 and returns 3.
        /// </summary>
        public static int MakePages(ref List<string> list, string value)
        {
            if (value.Length <= 2000)
            {
                list.Add(value);
                return 1;
            }
            else if (value.Length <= 3980)
            {
                list.Add(value.Substring(0, 2000));
                list.Add(value.Substring(2000));
                return 2;
            }
            else if (value.Length <= 4000)
            {
                list.Add(value.Substring(0, 2000));
                list.Add(value.Substring(2000));
                return 2;
            }
            else if (value.Length <= 5970)
            {
                list.Add(value.Substring(0, 2000));
                list.Add(value.Substring(2000, 2000));
                list.Add(value.Substring(4000));
                return 3;
            }
            else
            {
                list.Add(value.Substring(0, 2000));
                list.Add(value.Substring(2000, 2000));
                list.Add(value.Substring(4000));
                return 3;
            }
        }
        /// <summary>
        /// Pads the string to two digits after a comma before parsing: "12" becomes "12,00", "12,5"
        /// becomes "12,50", and "12,50" is left unchanged. decimal.Parse uses the current culture,
        /// so the comma is read as the decimal separator only where that culture uses one.
        /// </summary>
        public static decimal AddZeros(string value)
        {
            if (!value.Contains(','))
                value += ",00";
            else
            if (value.IndexOf(",") == value.Length - 2)
                value += "0";

            return decimal.Parse(value);
        }
    }
    public static class ChAdr
    {
        public static bool ChAdrRf(RecordAdr ad)
        {
            // An address counts as Russian only when IdObject is set and positive; a null IdObject
            // or a value of 0 gives false.
            return ad.IdObject != null && ad.IdObject.Value > 0;
        }
        public static bool ChAdrRf(RecordMN ad)
        {
            return ad.IdObject != null && ad.IdObject.Value > 0;
        }
        public static bool ChMRaion(RecordAdr ad, bool IsSirius5)
        {
            // True if the district name is filled in, or if its abbreviation converts to a known
            // code (anything but "0").
            return !ad.MRaion.IsEmpty() || ChAdr.ConvMRaion(ad.MRaion_a.Value, IsSirius5) != "0";
        }
        public static bool ChMRaion(RecordMN ad, bool IsSirius5)
        {
            return !ad.MRaion.IsEmpty() || ChAdr.ConvMRaion(ad.MRaion_a.Value, IsSirius5) != "0";
        }

        /// <summary>
        /// Matching is exact and accepts only the all-lowercase or all-uppercase form, so mixed
        /// case falls through to "0". The two tables differ only for "ф.т.": it gives "5" when
        /// IsSirius5 is true and "2" otherwise.
        /// </summary>
        public static string ConvMRaion(string MRaion_a, bool IsSirius5)
        {
            if (IsSirius5)
                switch (MRaion_a)
                {
                    case "М.Р-Н":
                    case "м.р-н":
                        return "1";

                    case "г.о.":
                    case "Г.О.":
                        return "2";

                    case "вн.тер.г.":
                    case "ВН.ТЕР.Г.":
                        return "3";

                    case "м.о.":
                    case "М.О.":
                        return "4";

                    case "ф.т.":
                    case "Ф.Т.":
                        return "5";
                }
            else
                switch (MRaion_a)
                {
                    case "М.Р-Н":
                    case "м.р-н":
                        return "1";

                    case "г.о.":
                    case "Г.О.":
                    case "ф.т.":
                    case "Ф.Т.":
                        return "2";

                    case "вн.тер.г.":
                    case "ВН.ТЕР.Г.":
                        return "3";

                    case "м.о.":
                    case "М.О.":
                        return "4";
                }
            // Reached when neither switch matched the abbreviation.
            return "0";
        }

        public static bool ChSettelment(RecordMN ad)
        {
            // True if the settlement name is filled in, or if its abbreviation converts to a code
            // other than "0".
            return !ad.Settelment.IsEmpty() || (ChAdr.ConvSettelment(ad.Settelment_a.Value) != "0");
        }
        /// <summary>
        /// Maps the four settlement abbreviations to codes "1" through "4"; any other string, in
        /// any other case form, gives "0".
        /// </summary>
        public static string ConvSettelment(string Settelment)
        {
            switch (Settelment)
            {
                case "г.п.":
                case "Г.П.":
                    return "1";

                case "с.п.":
                case "С.П.":
                    return "2";

                case "межсел.тер.":
                case "МЕЖСЕЛ.ТЕР.":
                    return "3";

                case "вн.р-н":
                case "ВН.Р-Н":
                    return "4";

                default:
                    return "0";
            }
        }

        /// <summary>
        /// This check and the ones after it up to ChPom report the element as present if either the
        /// value or its _a or Type companion is non-empty, so an abbreviation alone is enough.
        /// </summary>
        public static bool ChMGorod(RecordAdr ad)
        {
            return !ad.MGorod.IsEmpty() || !ad.MGorod_a.IsEmpty();
        }
        public static bool ChMGorod(RecordMN ad)
        {
            return !ad.MGorod.IsEmpty() || !ad.MGorod_a.IsEmpty();
        }
        public static bool ChStreet(RecordAdr ad)
        {
            return !ad.Street.IsEmpty() || !ad.Street_a.IsEmpty();
        }
        public static bool ChEl_Plan(RecordAdr ad)
        {
            return !ad.El_Plan.IsEmpty() || !ad.El_Plan_a.IsEmpty();
        }
        public static bool ChDom(RecordAdr ad)
        {
            return !ad.Dom.IsEmpty() || !ad.DomType.IsEmpty();
        }
        public static bool ChKorp(RecordAdr ad)
        {
            return !ad.Korp.IsEmpty() || !ad.KorpType.IsEmpty();
        }
        public static bool ChStroenie(RecordAdr ad)
        {
            return !ad.Stroenie.IsEmpty() || !ad.StroenieType.IsEmpty();
        }
        public static bool ChKvart(RecordAdr ad)
        {
            return !ad.Kvart.IsEmpty() || !ad.KvartType.IsEmpty();
        }
        public static bool ChPom(RecordAdr ad)
        {
            return !ad.Pom.IsEmpty() || !ad.PomType.IsEmpty();
        }
        public static bool ChAdrIn(RecordAdrObj adobj)
        {
            // A foreign address is present if either its address text or its country id is filled
            // in.
            return !adobj.InAdr.IsEmpty() || !adobj.IdOKSM.IsEmpty();
        }
    }

    public static class ChCap
    {
        public static bool ChSelfCapital(RecordCapitalSelf cs)
        {
            // Capital data is present if the amount or any one of the four share representations
            // is filled in.
            return !cs.Summa.IsEmpty() || !cs.DoliaChisl.IsEmpty() || !cs.DoliaDes.IsEmpty() || !cs.DoliaProc.IsEmpty() || !cs.DoliaZnam.IsEmpty();
        }
    }

    public static class ChIUL
    {
        public static bool ChINN(RecordIULBef iul)
        {
            return !iul.INN.IsEmpty();
        }
    }

    /// <summary>
    /// Overloads that run the same INN or OGRN non-empty check on each organisation record type.
    /// </summary>
    public static class ChRUL
    {
        public static bool ChINN(RecordRULBef rul)
        {
            return !rul.INN.IsEmpty();
        }
        public static bool ChINN(RecordRUL rul)
        {
            return !rul.INN.IsEmpty();
        }
        public static bool ChINN(CSRObjectUL rul)
        {
            return !rul.INN.IsEmpty();
        }
        public static bool ChINN(RecordGOtpr rul)
        {
            return !rul.INN.IsEmpty();
        }
        public static bool ChOGRN(RecordRULBef rul)
        {
            return !rul.OGRN.IsEmpty();
        }
        public static bool ChOGRN(RecordRUL rul)
        {
            return !rul.OGRN.IsEmpty();
        }
        public static bool ChOGRN(CSRObjectUL rul)
        {
            return !rul.OGRN.IsEmpty();
        }
        public static bool ChOGRN(RecordGOtpr rul)
        {
            return !rul.OGRN.IsEmpty();
        }
        public static bool ChNameP(RecordRUL rul)
        {
            return !rul.NameP.IsEmpty();
        }
    }
}
