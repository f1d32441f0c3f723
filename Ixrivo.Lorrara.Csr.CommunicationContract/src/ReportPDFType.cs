/*
 * Unknown = 0 is the value of an unset ReportPDFType field.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    [Serializable]
    public enum ReportPDFType
    {
        Unknown = 0,
        Краткая = 1,
        КраткаяНаСебя = 2,
        Полная = 3
    };
}
