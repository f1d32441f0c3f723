/*
 * Filter settings for batch printing: a registration organ id and number, a date range, boolean
 * category flags and a code string. IsAnyChecked reports whether any selection criterion is
 * active, and the constructor presets a one-month window with JustDoNotPrintedBefore turned on.
 */
using System;
namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    [Serializable]
    public class FilterBatchPrinting
    {
        public FilterBatchPrinting()
        {
            // AddMonths clamps to the end of the month, so on 31 March the start becomes 28 or 29
            // February; both dates use local time and are read by separate calls.
            StartDate = DateTime.Now.AddMonths(-1);
            EndDate = DateTime.Now;
            JustDoNotPrintedBefore = true;
        }
        public long IdRegOrg { get; set; }
        public string RegNum { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool StatementsFl { get; set; }
        public bool DataFromAllOrgans { get; set; }
        public bool DataFromFunds { get; set; }
        public bool DataFromLicensingAuthority { get; set; }
        public bool ByOrderOfTheJudiciary { get; set; }
        public bool DataFromTerritorialTaxAuthority { get; set; }
        public bool ExclusionFromRegister { get; set; }
        public bool DataFromFms { get; set; }
        public bool DataExclusionFromRegister { get; set; }
        public bool InabilityToInteract { get; set; }
        public bool Recertification { get; set; }
        public bool Disqualification { get; set; }
        public bool TransferDataToAnotherRo { get; set; }
        public bool AddressChange { get; set; }
        public string ByCodeSpvsUltra { get; set; }
        public bool JustDoNotPrintedBefore { get; set; }

        /// <summary>
        /// Because JustDoNotPrintedBefore defaults to true, a new filter returns true. IdRegOrg,
        /// RegNum and the dates never affect the result, and a whitespace-only ByCodeSpvsUltra
        /// counts as set.
        /// </summary>
        public bool IsAnyChecked()
        {
            return (StatementsFl || DataFromAllOrgans || DataFromFunds || DataFromLicensingAuthority || ByOrderOfTheJudiciary ||
                DataFromTerritorialTaxAuthority || ExclusionFromRegister || DataFromFms || DataExclusionFromRegister || InabilityToInteract
                || Recertification || Disqualification || TransferDataToAnotherRo || AddressChange || !string.IsNullOrEmpty(ByCodeSpvsUltra)) || JustDoNotPrintedBefore;
        }
    }
}
