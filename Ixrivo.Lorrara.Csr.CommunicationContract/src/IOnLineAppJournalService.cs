/*
 * Declares status operations on online-application journal entries, each returning a string.
 * ChangeStatus is overloaded so the application id can be passed either as a long or as a string.
 */
using System.ServiceModel;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    [LorreNor.GenericPlatform.GenericContract(Name = "CSR.Generic.OnLineAppJournalService")]
    [LorreNor.ProcessFlow.ProcessFlowCommunicationContract("OnLineAppJournalService")]
    public interface IOnLineAppJournalService
    {
        string SbrosErr(
            long IdOnLineApp, 
            long IdPrevStatus);

        /// <summary>
        /// GoStatus takes only the target status, while ChangeStatus also takes the old status.
        /// </summary>
        string GoStatus(
            long IdOnLineApp, 
            long IdStatus);

        string FindStat();

        string ChangeStatus(long IdOnLineApp, long IdOldStatus, long IdNewStatus);

        /// <summary>
        /// С помощью этого метода агент изменяет статус документа online-регистрации
        /// </summary>
        string ChangeStatus(
            string IdApp, 
            long IdOldStatus, 
            long IdNewStatus);
    }
}
