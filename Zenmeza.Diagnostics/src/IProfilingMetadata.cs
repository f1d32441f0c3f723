using System.Xml;

namespace Zenmeza.Diagnostics {
  /// <summary>
  /// All metadata contracts write already built descriptions and do not change their source.
  /// </summary>
  internal interface IProfilingMetadataAttribute {
    /// <summary>
    /// Записывает в поток уже сформированное описание объекта единицы профилирования в формате Xml.
    /// </summary>
    /// <param name="writer">Поток записи номеров событий, описанных в рантайме, для синхронизации с
    /// базой данных.</param>
    void WriteToXml(XmlWriter writer);
  }

  internal interface IProfilingEventParameterMetadata {
    /// <summary>
    /// Записывает в поток уже сформированное описание объекта единицы профилирования в формате Xml.
    /// </summary>
    /// <param name="writer">Поток записи номеров событий, описанных в рантайме, для синхронизации с
    /// базой данных.</param>
    void WriteToXml(XmlWriter writer);
  }

  internal interface IProfilingEventMetadata {
    /// <summary>
    /// Записывает в поток уже сформированное описание объекта единицы профилирования в формате Xml.
    /// </summary>
    /// <param name="writer">Поток записи номеров событий, описанных в рантайме, для синхронизации с
    /// базой данных.</param>
    void WriteToXml(XmlWriter writer);
  }

  /// <summary>
  /// Unlike the other contracts, unit metadata also needs the application domain id, so its output
  /// is tied to one domain.
  /// </summary>
  internal interface IProfilingUnitMetadata {
    /// <summary>
    /// Записывает в поток уже сформированное описание объекта единицы профилирования в формате Xml.
    /// </summary>
    /// <param name="writer">Поток записи номеров событий, описанных в рантайме, для синхронизации с
    /// базой данных.</param>
    void WriteToXml(XmlWriter writer, int appDomainId);
  }

  /// <summary>
  /// Module metadata is obtained through IProfilingRuntime.GetOrRegisterModule.
  /// </summary>
  internal interface IProfilingModuleMetadata {
    void WriteToXml(XmlWriter writer);
  }
}
