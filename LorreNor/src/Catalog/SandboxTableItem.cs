namespace LorreNor.Catalog
{
  /// <summary>
  /// Определение песочницы.
  /// Одна запись описывает одну песочницу.
  /// </summary>
  public class SandboxTableItem : ISandboxTableItem
  {
    /// <inheritdoc />
    public int SandboxId { get; set; }

    /// <inheritdoc />
    public int CatalogId { get; set; }

    /// <inheritdoc />
    public int DomainId { get; set; }

    /// <inheritdoc />
    public int FileId { get; set; }

    /// <inheritdoc />
    public string SandboxName { get; set; }

    /// <inheritdoc />
    public string ChainToCreate { get; set; }
  }
}
