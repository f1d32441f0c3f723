using System;
using System.IO;
using CorLib.GenericWebServices;
using LorreNor.GenericPlatform;
using LorreNor.GenericPlatform.GenericServiceModel;

namespace LorreNor.DocumentFlow
{
    /// <summary>Базовый контракт провайдеров вложений.</summary>
    [DocumentFlowProviderBaseType("AttachProvider", DocumentFlowProviderPurpose.Attach, DocumentFlowProviderTargetMask.All)]
    public interface IAttachProvider
    {
    }

    /// <summary>Провайдер вложений, не несущий собственной логики (индексируется каталогом как базовый тип).</summary>
    [DocumentFlowProviderContract("DummyAttachProvider")]
    internal interface IDummyAttachProvider : IAttachProvider
    {
    }

    /// <summary>Сервис документооборота: доступ к провайдерам и описателям документов.</summary>
    [GenericContract]
    public interface IDocumentFlowService
    {
        TProvider GetTaskProvider<TProvider>(string providerName) where TProvider : class, ITaskProvider;

        TProvider GetAttachProvider<TProvider>(string providerName, AttachFilter filter) where TProvider : class, IAttachProvider;

        bool TryGetDocumentToken(DocumentRecordNumber recordNumber, out DocumentToken token);
    }

    /// <summary>
    /// Веб-сервис доступа к файлам вложений документооборота (его реализация помечена [GenericWebService], поэтому контракт —
    /// контракт обобщенного веб-сервиса): GET DocumentFlowAttach/attach?token=..., POST DocumentFlowAttach/discovery-token (тело — JSON описателя вложения).
    /// </summary>
    [GenericContract, GenericWebServiceContract(Name = "DocumentFlowAttach", Version = "1.0")]
    public interface IDocumentFlowAttachWebService
    {
        [WebOperation("GET", "attach?token={token}")]
        Stream DownloadAttach(string token);

        [WebOperation("POST", "discovery-token")]
        TokenPair CreateDiscoveryToken(AttachToken token);
    }
}
