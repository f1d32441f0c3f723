/*
 * Declares CSR.Generic.ExternalReportPDFService, which returns ReportPDFData lists of a
 * ReportPDFType for a UL or IP FID, with an optional report date.
 */
using System;
using System.Collections.Generic;
using CBRAME = LorreNor.GenericPlatform.GenericContractAttribute;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    [CBRAME(Name = "CSR.Generic.ExternalReportPDFService")]
    public interface IExternalReportPDFService
    {
        List<ReportPDFData> GetULOpenPDF(ReportPDFType type, long fid, DateTime? reportDate = null);

        List<ReportPDFData> GetIPOpenPDF(ReportPDFType type, long fid, DateTime? reportDate = null);
    }
}
