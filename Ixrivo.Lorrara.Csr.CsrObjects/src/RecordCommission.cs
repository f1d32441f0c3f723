/*
 * Defines a commission record on RecordRegObj, always bound to DescTableCommission.Description,
 * with long, string, date and StringFieldSpr fields, each registered through AddField in the
 * constructor. ToString builds a short display text from CodeNO and, when CodeCheck holds a
 * nonzero value, from the Name of the dictionary record CodeCheck points to. If both give nothing,
 * it falls back to a fixed Russian message.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordCommission : RecordRegObj
    {
        public LongField IdCommission = new LongField(DescTableCommission.IdCommission);
        public LongField NumOrder = new LongField(DescTableCommission.NumOrder);
        public LongField VidCheck = new LongField(DescTableCommission.VidCheck);
        /// <summary>
        /// CodeCheck is read both as an int and through GetDictRecord in ToString.
        /// </summary>
        public StringFieldSpr CodeCheck = new StringFieldSpr(DescTableCommission.CodeCheck);
        public DateField DateEndCheck = new DateField(DescTableCommission.DateEndCheck);
        public StringFieldSpr CodeNO = new StringFieldSpr(DescTableCommission.CodeNO);
        public LongField NumberCommission = new LongField(DescTableCommission.NumberCommission);
        public DateField DateCommission = new DateField(DescTableCommission.DateCommission);
        public StringFieldSpr ResultCheck = new StringFieldSpr(DescTableCommission.ResultCheck);
        public DateField DateResultCheck = new DateField(DescTableCommission.DateResultCheck);
        public LongField FidUL = new LongField(DescTableCommission.FidUL);
        public StringField OGRN = new StringField(DescTableCommission.OGRN);
        public StringField INN = new StringField(DescTableCommission.INN);
        public StringField NameP = new StringField(DescTableCommission.NameP);
        public StringField CommissionGuid = new StringField(DescTableCommission.CommissionGuid);
        public LongField IdInvalidity = new LongField(DescTableCommission.IdInvalidity);
        public StringField DokCheckGuid = new StringField(DescTableCommission.DokCheckGuid);
        public LongField IddlResultCheck = new LongField(DescTableCommission.IddlResultCheck);
        public DateField DateCreateCommission = new DateField(DescTableCommission.DateCreateCommission);
        public LongField IddlCommission = new LongField(DescTableCommission.IddlCommission);
        public StringField Explanation = new StringField(DescTableCommission.Explanation);
        public StringField DocGetSend = new StringField(DescTableCommission.DocGetSend);
        public StringField Specialist = new StringField(DescTableCommission.Specialist);
        public StringField Examination = new StringField(DescTableCommission.Examination);
        public StringField DocSend = new StringField(DescTableCommission.DocSend);
        public StringField OtherText = new StringField(DescTableCommission.OtherText);

        /// <summary>
        /// The table description is fixed, so callers pass only the root object.
        /// </summary>
        public RecordCommission(CSRObject rootCSRObject) : base(DescTableCommission.Description, rootCSRObject)
        {
            AddField(IdCommission);
            AddField(NumOrder);
            AddField(VidCheck);
            AddField(CodeCheck);
            AddField(DateEndCheck);
            AddField(CodeNO);
            AddField(NumberCommission);
            AddField(DateCommission);
            AddField(ResultCheck);
            AddField(DateResultCheck);
            AddField(FidUL);
            AddField(OGRN);
            AddField(INN);
            AddField(NameP);
            AddField(CommissionGuid);
            AddField(IdInvalidity);
            AddField(DokCheckGuid);
            AddField(IddlResultCheck);
            AddField(DateCreateCommission);
            AddField(IddlCommission);
            AddField(Explanation);
            AddField(DocGetSend);
            AddField(Specialist);
            AddField(Examination);
            AddField(DocSend);
            AddField(OtherText);
        }

        /// <summary>
        /// Example: CodeNO "7701" with CodeCheck 0 gives "7701". An empty CodeNO with a nonzero
        /// CodeCheck gives a space followed by the dictionary name. Both empty give the fallback
        /// text.
        /// </summary>
        public override string ToString()
        {
            string s = CodeNO.AsString;
            // A CodeCheck of 0 means no dictionary lookup is made and no separator is appended.
            if (CodeCheck.AsInt != 0)
            {
                s += " ";
                // The cast requires CodeCheck's dictionary record to be a
                // RecordSP_VIDPROV_INVALIDITY; any other record type throws InvalidCastException
                // here.
                s += ((RecordSP_VIDPROV_INVALIDITY)CodeCheck.GetDictRecord()).Name.Value;
            }
            // Only a completely empty string falls through; a lone space from the branch above
            // counts as filled.
            if (s != "")
            {
                return s;
            }
            return "Данные не заполнены";
        }
    }
}
