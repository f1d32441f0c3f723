/*
 * Contract whose only method, Print, returns a BlankPrintReport and takes no arguments.
 */
using LorreNor.ProcessFlow;
using LorreNor.GenericPlatform;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    public interface IReportService
    {
        BlankPrintReport Print();
    }
}
