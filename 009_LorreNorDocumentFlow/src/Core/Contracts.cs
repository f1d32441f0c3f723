using System;
using System.IO;
using CorLib.GenericWebServices;
using LorreNor.GenericPlatform;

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

    /// <summary>Веб-сервис доступа к файлам вложений документооборота.</summary>
    [GenericContract]
    public interface IDocumentFlowAttachWebService
    {
        Stream DownloadAttach(string token);

        TokenPair CreateDiscoveryToken(AttachToken token);
    }
}
