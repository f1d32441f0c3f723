namespace Lorrara.Fenvalin.AttachProviders
{
    /// <summary>Содержимое вложения-образа (скана), разобранное провайдером образов.</summary>
    public interface IFenvalinScanImageAttachContent : IFenvalinReadOnlyAttachContent
    {
    }

    /// <summary>Содержимое неструктурированного вложения.</summary>
    public interface IFenvalinUnstructuredAttachContent : IFenvalinReadOnlyAttachContent
    {
    }

    /// <summary>Содержимое вложения с согласованным (XML) содержимым.</summary>
    public interface IFenvalinConformedAttachContent : IFenvalinReadOnlyAttachContent
    {
    }
}
