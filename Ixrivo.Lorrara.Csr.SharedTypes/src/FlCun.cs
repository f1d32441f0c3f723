/*
 * Flat serializable record of a person's identity, document and address fields. Its RecordFl
 * property converts the name, birth and document data into a new RecordFL object on each read.
 */
namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    using System;
    using CsrObjects;
    [Serializable]
    public class FlCun
    {
        public long ENTITY_EGRN_ID { get; set; }
        public string SNILS { get; set; }
        public string INN { get; set; }
        public string FIRST_NAME { get; set; }
        public string SECOND_NAME { get; set; }
        public string LAST_NAME { get; set; }
        public DateTime? BIRTH_DATE { get; set; }
        public string BIRTH_PLACE { get; set; }
        public int IdSex { get; set; }
        public int IdDokFL { get; set; }
        public DateTime? DOC_DATE { get; set; }
        public string DOC_SERIAS { get; set; }
        public string DOC_NUMBER { get; set; }
        public string DOC_SUBDIVISION { get; set; }
        public string DOC_SUBDIVISION_CODE { get; set; }
        public long ADDRESS_ID { get; set; }
        public string OGRNIP { get; set; }
        public DateTime? DEATH_DATE { get; set; }
        public int IdVidCitizen { get; set; }
        public int IdOKSM { get; set; }
        public string ERN_ID { get; set; }
        public int SIGN_SPEC_TERRITORY { get; set; }


        /// <summary>
        /// Only names, INN, birth data, sex, document and citizenship fields are copied. SNILS,
        /// ADDRESS_ID, OGRNIP, DEATH_DATE, IdOKSM, ERN_ID and SIGN_SPEC_TERRITORY are not carried
        /// into the result.
        /// </summary>
        public RecordFL RecordFl
        {
            get
            {
                var m_retVal = new RecordFL();
                m_retVal.FID.Value = ENTITY_EGRN_ID;
                m_retVal.FamFL.Value = LAST_NAME;
                m_retVal.NameFL.Value = FIRST_NAME;
                m_retVal.OtchFL.Value = SECOND_NAME;
                m_retVal.INN.Value = INN;
                m_retVal.Birthday.Value = BIRTH_DATE;
                m_retVal.Birthplace.Value = BIRTH_PLACE;
                m_retVal.IdSex.Value = IdSex;
                m_retVal.IdDokFL.Value = IdDokFL;
                // When the copied document type reports empty, the fixed value 21 is written in
                // its place.
                if (m_retVal.IdDokFL.IsEmpty())
                    m_retVal.IdDokFL.Value = 21;

                // The series field stays cleared because the series is folded into NumDok on the
                // next line.
                m_retVal.SerDok.Clear();

                // A null part formats as empty and Trim drops the leftover space, so series "45
                // 01" with number "123456" gives "45 01 123456", while a missing series gives just
                // "123456".
                m_retVal.NumDok.Value = string.Format("{0} {1}", DOC_SERIAS, DOC_NUMBER).Trim();
                m_retVal.DtDok.Value = DOC_DATE;
                m_retVal.NameOrg.Value = DOC_SUBDIVISION;
                m_retVal.KodOrg.Value = DOC_SUBDIVISION_CODE;
                m_retVal.IdVidCitizen.Value = IdVidCitizen;
                return m_retVal;
            }
        }
    }
}
