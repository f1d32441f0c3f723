/*
 * Extends the RecordKLN_RG record with five extra string fields and a rewrite of Code in Kod_kl23.
 * Construction runs the RecordKLN_RG constructor first, which sets key and value and adds its ten
 * fields. This constructor then relabels the record as DescriptionCN and appends the five new
 * fields after them.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Город/насел.пункт/сельсовет
    /// </summary>
    public class RecordKLN_CN : RecordKLN_RG
    {
        public readonly StringField Index = new StringField(DescDictKLN_RG.Index);
        public readonly StringField GNINMB = new StringField(DescDictKLN_RG.GNINMB);
        public readonly StringField UNO = new StringField(DescDictKLN_RG.UNO);
        public readonly StringField IFNSFL = new StringField(DescDictKLN_RG.IFNSFL);
        public readonly StringField UNOFL = new StringField(DescDictKLN_RG.UNOFL);

        public RecordKLN_CN()
        {
            Description = DescDictKLN_RG.DescriptionCN;
            ObjName = DescDictKLN_RG.DescriptionCN.Name;

            AddField(Index);
            AddField(GNINMB);
            AddField(UNO);
            AddField(IFNSFL);
            AddField(UNOFL);
        }

        /// <summary>
        /// Codes shorter than 11 characters come back unchanged. Longer codes get "0000" inserted
        /// after the eighth character, so "1234567890123" becomes "12345678" + "0000" + "90123".
        /// </summary>
        public virtual string Kod_kl23()
        {
            if (Code.AsString.Length < 11)
            {
                return Code.AsString;
            }
            else
            {
                return Code.AsString.Remove(8) + "0000" + Code.AsString.Substring(8);
            }
        }
    }
}
