/*
 * Data shapes for a start request, its reply carrying a long wfId, and a status reply; dates
 * travel as plain strings, and the status reply nests an array of RefusalToAcceptItemDto code and
 * description pairs.
 */
namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    public class AUSNRequestStart
    {
        public string inn { get; set; }
        public string phone { get; set; }
        public string email { get; set; }
        public int taxObject { get; set; }
        /// <summary>
        /// Both dates are kept as strings, so no format is checked or parsed here.
        /// </summary>
        public string dateRegistration { get; set; }
        public string registrationRequestDate { get; set; }
        public string opCode { get; set; }
        public string partnerCode { get; set; }
        public string[] grantGroups { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string patronymic { get; set; }
        public string ogrn { get; set; }
        public long fid { get; set; }
    }

    public class AUSNResponseStart
    {
        public long wfId { get; set; }
    }

    public class AUSNResponsetStatus
    {
        public string status { get; set; }
        public string statusDate { get; set; }
        public string registrationStartDate { get; set; }
        public string registrationCompletedDate { get; set; }
        public RefusalToAcceptItemDto[] refusals { get; set; }
        /// <summary>
        /// Nullable, so besides true and false it stays null when no value was set.
        /// </summary>
        public bool? failedBusiness { get; set; }
    }

    public class RefusalToAcceptItemDto
    {
        public string reasonCode { get; set; }
        public string reasonDescription { get; set; }
    }
}
