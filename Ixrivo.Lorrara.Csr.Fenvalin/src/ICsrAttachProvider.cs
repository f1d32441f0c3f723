/*
 * Declares the attach-provider contract for CSR documents. It builds an AttachDefinition from a
 * CsrAttachDocument and parses stored attachments back into CsrAttachDocument items, either for
 * the given tokens or for a whole scope. It also writes definitions into a create scope.
 */
using LorreNor.DocumentFlow;
using LorreNor.GenericPlatform;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.Fenvalin
{
    /// <summary>
    /// Калка с MfcAttachProvider
    /// </summary>
    [GenericContract]
    [DocumentFlowProviderContract("CsrAttachProvider")]
    public interface ICsrAttachProvider : IAttachProvider
    {

        AttachDefinition CreateAttach(string name, CsrAttachDocument attachDocument);

        IEnumerable<CsrAttachDocument> ParseAttach(
            SelectAttachesScope downloadCollectio,
            params AttachToken[] attachTokens);

        IEnumerable<CsrAttachDocument> ParseAttachAll(SelectAttachesScope downloadCollection); // Добавлен для загрузки вложения для CsrReportByUnit

        void SetAttaches(CreateAttachesScope attachesScope, params AttachDefinition[] attachDefinitions);
    }
}
