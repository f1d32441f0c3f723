using System;

namespace LorreNor.DocumentFlow
{
    /// <summary>Назначение провайдера документооборота (порядок значений задаёт диапазон, проверяемый ProviderKind.IsUndefined).</summary>
    public enum DocumentFlowProviderPurpose
    {
        Undefined = 0,
        Attach = 1,
        Document = 2,
        Signature = 3,
        Task = 4
    }

    /// <summary>Сторона, на которой работает провайдер документооборота.</summary>
    [Flags]
    public enum DocumentFlowProviderTargetMask
    {
        None = 0,
        Client = 1,
        Server = 2,
        All = Client | Server
    }

    /// <summary>Назначение статического фильтра.</summary>
    public enum FilterPurpose
    {
        Undefined = 0,
        SelectBoundDocuments = 1
    }

    /// <summary>Предпочтение по способу загрузки файла вложения.</summary>
    public enum AttachDownloadPreference
    {
        Never = 0,
        OnDemand = 1,
        Always = 2
    }

    /// <summary>Какие элементы связи выбирать.</summary>
    public enum RelationItemSelectOption
    {
        All = 0,
        Nodes = 1,
        Links = 2
    }

    /// <summary>Результат уничтожения документа.</summary>
    public enum DestroyResult
    {
        Destroyed = 0,
        NotFound = 1,
        Denied = 2
    }

    /// <summary>Маркер фильтров выборки документооборота.</summary>
    public interface IFilter
    {
    }

    /// <summary>Фильтр элементов связи: режим связи и вид документа.</summary>
    [Serializable]
    public sealed class RelationItemFilter : IFilter
    {
        public RelationMode? Mode { get; set; }

        public DocumentKind DocumentKind { get; set; }
    }
}

namespace LorreNor.GenericPlatform.Permissions
{
    /// <summary>Результат смены ответственного за документ.</summary>
    public enum DocumentManagerResult
    {
        Changed = 0,
        NotChanged = 1,
        Denied = 2
    }
}

namespace LorreNor.BlobStorage
{
    /// <summary>Метаданные объекта хранилища бинарных данных.</summary>
    [Serializable]
    public class ObjectMetadata
    {
        public string ObjectToken;

        public long Length;

        public DateTime CreateDateUtc;
    }
}
