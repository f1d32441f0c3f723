namespace LorreNor.Catalog
{
  /// <summary>
  /// Атрибут песочницы.
  /// Одна запись описывает один атрибут песочницы.
  /// </summary>
  public class SandboxAttributeTableItem : ISandboxAttributeTableItem
  {
    /// <inheritdoc />
    public int Id { get; set; }

    /// <inheritdoc />
    public int SandboxId { get; set; }

    /// <inheritdoc />
    public string AttributeName { get; set; }

    /// <inheritdoc />
    public string AttributeValue { get; set; }
  }
}
