using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml;
using LorreNor.Catalog.Engine.Extensions;
using LorreNor.Catalog.Indexation;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog.Configuration
{
  /// <summary>
  /// Модель каталога.
  /// </summary>
  [Serializable]
  public sealed class CatalogModelInfo
  {
    #region Тег

    /// <summary>
    /// Attribute and element names are matched case-insensitively by FromReader, so "Name" and
    /// "name" are both accepted on load; Save always writes these exact spellings.
    /// </summary>
    private static class TagNames
    {
      public const string CatalogModelElement = "catalogModel";
      public const string CatalogModelNameAttribute = "name";
      public const string CatalogModelTypeAttribute = "type";
      public const string CatalogModelPurposeAttribute = "purpose";
      public const string CatalogModelDescriptionAttribute = "description";
      public const string CatalogModelDomainsAttribute = "domains";
      public const string CatalogModelIndexatorAttribute = "indexator";
      public const string CatalogModelParametersElement = "parameters";
      public const string CatalogModelParameterElement = "parameter";
      public const string CatalogModelParameterNameAttribute = "name";
      public const string CatalogModelParameterValueAttribute = "value";
    }

    #endregion

    #region Поля

    /// <summary>
    /// Both separators are trimmed so that paths ending in either "\" or "/" compare and slice the
    /// same way in FromFile.
    /// </summary>
    private static readonly char[] DirectorySeparatorChars = {Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar};

    #endregion

    /// <summary>
    /// Инициализирует новый экземпляр класса <see cref="CatalogModelInfo"/>.
    /// </summary>
    private CatalogModelInfo()
    {
    }

    #region Свойства

    /// <summary>
    /// Базовая директория каталогов, в которой расположен каталог.
    /// </summary>
    public string BaseDirectory { get; private set; }

    /// <summary>
    /// Местоположение каталога (расположение относительно базовой директории каталогов).
    /// </summary>
    public string CatalogLocation { get; private set; }

    /// <summary>
    /// Имя каталога.
    /// </summary>
    public string Name { get; private set; }

    /// <summary>
    /// Тип каталога.
    /// </summary>
    public string Type { get; private set; }

    /// <summary>
    /// Назначение каталога.
    /// </summary>
    public CatalogPurpose Purpose { get; private set; }

    /// <summary>
    /// Описание каталога.
    /// </summary>
    public string Description { get; private set; }

    /// <summary>
    /// Признак динамического каталога.
    /// </summary>
    public bool IsDynamic
    {
      // HasFlag tests bits, so any purpose whose value includes the Dynamic bit counts as dynamic,
      // not only Dynamic itself.
      get { return Purpose.HasFlag(CatalogPurpose.Dynamic); }
    }

    /// <summary>
    /// Файл конфигурации каталога.
    /// </summary>
    public string ConfigFile { get; private set; }

    /// <summary>
    /// Файл конфигурации версии каталога.
    /// </summary>
    public string VersionFile { get; private set; }

    /// <summary>
    /// Версия каталога.
    /// </summary>
    public CatalogVersionInfo VersionInfo { get; private set; }

    /// <summary>
    /// Имя типа алгоритма индексации.
    /// </summary>
    public string IndexatorTypeName { get; private set; }

    /// <summary>
    /// Параметры каталога.
    /// </summary>
    public IDictionary<string, string> Settings { get; private set; }

    /// <summary>
    /// Список доменов каталога.
    /// </summary>
    public IDictionary<string, string> Domains { get; private set; }

    #endregion

    #region Методы

    /// <summary>
    /// Метод получения имени типа алгоритма индексации либо значения по умолчанию.
    /// </summary>
    public string GetIndexatorTypeNameOrDefault()
    {
      // Если необходимо, то вернуть имя типа алгоритма от указанной в настройках метамодели
      if (IndexatorTypeName != null)
        return IndexatorTypeName;

      // Вернуть данные алгоритма по умолчанию
      switch (Purpose)
      {
        // The switch compares Purpose exactly, so a combined flag value falls through to the
        // default branch and throws even if it contains a listed purpose.
        case CatalogPurpose.Dictionary:
          return typeof(CatalogIndexationAlgorithm).AssemblyQualifiedName;
        case CatalogPurpose.Dynamic:
          return typeof(DynamicCatalogIndexationAlgorithm).AssemblyQualifiedName;
        case CatalogPurpose.Role:
        case CatalogPurpose.Reference:
        case CatalogPurpose.Registry:
          return typeof(CatalogRoleIndexationAlgorithm).AssemblyQualifiedName;
        default:
          // Reached for Unspecified or any combined value; FromReader already rejects Unspecified,
          // so only combined values get here.
          throw new ArgumentOutOfRangeException();
      }
    }

    /// <summary>
    /// Получить список каталогов.
    /// </summary>
    /// <param name="directoryToDiscover">
    /// Директория, в которой необходимо выполнить процесс обнаружения каталогов.
    /// </param>
    /// <returns>
    /// Массив зарегистрированных каталогов.
    /// Массив содержит описание каталогов, расположенных в указанной директории,
    /// а также во всех её поддиректориях.
    /// </returns>
    public static CatalogModelInfo[] GetCatalogs(string directoryToDiscover)
    {
      // An empty or whitespace path is reported as ArgumentNullException too, not as
      // ArgumentException.
      if (string.IsNullOrWhiteSpace(directoryToDiscover))
        throw new ArgumentNullException("directoryToDiscover");

      // Контроль существования указанной директории
      var baseDirectory = new DirectoryInfo(directoryToDiscover);
      if (!baseDirectory.Exists)
        throw new InvalidOperationException(string.Format(
          "Ошибка процесса обнаружения каталогов. Директория [{0}] не существует.", baseDirectory.FullName));

      // Обнаружение файлов конфигурации каталогов
      var catalogConfigFiles = baseDirectory.GetFiles("*CatalogConfig.xml",
        SearchOption.AllDirectories);
      // Zero matches is not an error: the method then returns an empty array.
      int catalogCount = catalogConfigFiles.Length;

      // Проход по всем файлам, найденным в результате обнаружения каталогов:
      // для каждого из них получить соответствующую модель и сохранить её в массив моделей.
      var catalogInfoArray = new CatalogModelInfo[catalogCount];
      for (int i = 0; i < catalogCount; i++)
      {
        FileInfo catalogConfigFile = catalogConfigFiles[i];
        // Any one malformed config file throws and aborts discovery of all catalogs; no partial
        // result is returned.
        CatalogModelInfo catalogInfo = FromFile(catalogConfigFile, baseDirectory);
        catalogInfoArray[i] = catalogInfo;
      }

      // Сортировка списка моделей по типу назначения
      Array.Sort(catalogInfoArray, CatalogModelInfoPurposeComparer.Instance);

      // Вернуть массив моделей зарегистрированных каталогов
      return catalogInfoArray;
    }

    /// <summary>
    /// Метод сохранения информации о текущем экземпляре модели.
    /// </summary>
    public void Save(XmlWriter writer)
    {
      if (writer == null)
        throw new ArgumentNullException("writer");

      // Создать тег для модели каталога, заполнить его атрибуты и вложенные теги,
      // закрыть тег модели каталога
      writer.WriteStartElement(TagNames.CatalogModelElement);
      // Записать имя каталога
      writer.WriteAttributeString(TagNames.CatalogModelNameAttribute, Name);
      // Записать тип каталога
      writer.WriteAttributeString(TagNames.CatalogModelTypeAttribute, Type);
      // Записать назначение каталога
      writer.WriteAttributeString(TagNames.CatalogModelPurposeAttribute, Purpose.ToString());
      // Записать описание каталога
      if (!string.IsNullOrWhiteSpace(Description))
        writer.WriteAttributeString(TagNames.CatalogModelDescriptionAttribute, Description);
      // Записать домены каталога
      if ((Domains != null) && (Domains.Count > 0))
        writer.WriteAttributeString(TagNames.CatalogModelDomainsAttribute,
          string.Join(";", Domains.Select(d => "{0}={1}".FormatWith(d.Value, d.Key))));
      // Записать тип алгоритма индексации каталога
      if (IndexatorTypeName != null)
        writer.WriteAttributeString(TagNames.CatalogModelIndexatorAttribute, IndexatorTypeName);
      // Записать параметры каталога
      if (Settings.Count > 0)
      {
        writer.WriteStartElement(TagNames.CatalogModelParametersElement);
        foreach (var pair in Settings)
        {
          // Создать параметр и задать его атрибуты
          writer.WriteStartElement(TagNames.CatalogModelParameterElement);
          // Записать имя параметра
          writer.WriteAttributeString(TagNames.CatalogModelParameterNameAttribute, pair.Key);
          // Записать значение параметра
          writer.WriteAttributeString(TagNames.CatalogModelParameterValueAttribute, pair.Value);
          // Закрыть тег параметра
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      // Закрыть тег модели каталога
      writer.WriteEndElement();
    }

    /// <summary>
    /// Десериализовать экземпляр <see cref="CatalogModelInfo"/> из CatalogConfig.xml и CatalogVersion.xml записей из базы данных.
    /// </summary>
    /// <param name="catalogLocation">Имя каталога.</param>
    /// <param name="catalogConfigFile">Имя записи с данными CatalogConfig.xml.</param>
    /// <param name="catalogVersionFile">Имя записи с данными CatalogVersion.xml.</param>
    /// <param name="catalogModelXmlBlob">Данные CatalogConfig.xml.</param>
    /// <param name="catalogVersionXmlBlob">Данные CatalogVersion.xml.</param>
    /// <param name="deploymentDirectory">Путь к директории, в которой находятся программные файлы каталогов.</param>
    /// <param name="hostStorageDirectory">Путь к директории, в которой находиться хранилище динамических каталогов.</param>
    public static CatalogModelInfo FromParts(string catalogLocation, string catalogConfigFile, string catalogVersionFile,
      TextBlob catalogModelXmlBlob, TextBlob catalogVersionXmlBlob, string deploymentDirectory, string hostStorageDirectory)
    {
      // Both directories are required even though only one of them becomes BaseDirectory, chosen
      // by IsDynamic below.
      if (string.IsNullOrWhiteSpace(deploymentDirectory))
        throw new ArgumentNullException("deploymentDirectory");

      if (string.IsNullOrWhiteSpace(hostStorageDirectory))
        throw new ArgumentNullException("hostStorageDirectory");

      // Десериализовать данные CatalogConfig.xml
      var catalogModelInfo = new CatalogModelInfo
      {
        CatalogLocation = catalogLocation,
        ConfigFile = catalogConfigFile,
        VersionFile = catalogVersionFile,
        Description = string.Empty
      };
      using (TextReader textReader = catalogModelXmlBlob.OpenReader())
      {
        using (var reader = new XmlTextReader(textReader))
        {
          // FromReader also sets Purpose, which the BaseDirectory choice below depends on, so it
          // must run first.
          catalogModelInfo.FromReader(reader);
          reader.Close();
        }
        textReader.Close();
      }

      // Высчитать путь к каталогу
      catalogModelInfo.BaseDirectory = catalogModelInfo.IsDynamic ? hostStorageDirectory : deploymentDirectory;

      // Считать версию каталога, если версия присутствует
      if ((catalogVersionXmlBlob != null) && (catalogVersionXmlBlob.IsNullOrEmpty == false))
      {
        using (TextReader textReader = catalogVersionXmlBlob.OpenReader())
        {
          // An empty text stream is skipped, leaving VersionInfo null, as for a catalog with no
          // version record.
          if (textReader.Peek() > -1)
            using (var reader = new XmlTextReader(textReader))
            {
              // External entities and DTDs are not resolved, so the version text cannot pull in
              // other files or URLs.
              reader.XmlResolver = null;
              catalogModelInfo.VersionInfo = CatalogVersionInfo.FromReader(reader);
              reader.Close();
            }
          textReader.Close();
        }
      }

      return catalogModelInfo;
    }

    /// <summary>
    /// Десериализовать экземпляр <see cref="CatalogModelInfo"/> из файла конфигурации каталога (CatalogConfig.xml)
    /// и связанного с ним файла версии каталога (CatalogVersion.xml).
    /// </summary>
    /// <param name="configFile">Файл конфигурации каталога.</param>
    /// <param name="baseDirectory">Базовая директория каталогов, в которой расположен каталог.</param>
    public static CatalogModelInfo FromFile(FileInfo configFile, DirectoryInfo baseDirectory)
    {
      // Normalising both paths lets "..", relative segments and mixed separators compare correctly
      // in the prefix check below.
      string configFileName = Path.GetFullPath(configFile.FullName);

      // Контролировать, что базовая директория каталогов является родительской
      // директорией для файла конфигурации каталога
      string baseDirectoryPath = Path.GetFullPath(baseDirectory.FullName).TrimEnd(DirectorySeparatorChars);
      // This is a plain string prefix test, so a sibling folder such as "Catalogs2" next to base
      // "Catalogs" also passes it.
      if (!configFileName.StartsWith(baseDirectoryPath, StringComparison.OrdinalIgnoreCase))
        throw new InvalidOperationException(string.Concat(
          "Файл конфигурации каталога [", configFileName, "] ",
          "не является вложенным по отношению к базовой директории расположения каталогов [", baseDirectoryPath, "].")
          );

      // Вычислить путь к директории каталога,
      // который является родительской директорией для файла конфигурации каталога
      DirectoryInfo catalogDirectory = configFile.Directory;
      if (catalogDirectory == null)
        throw new InvalidOperationException(
          "Не удалось определить родительскую директорию файла конфигурации каталога [{0}]."
          .FormatWith(configFileName));
      string catalogDirectoryName = Path.GetFullPath(catalogDirectory.FullName).TrimEnd(DirectorySeparatorChars);
      // Example: base "C:\Cat" and catalog folder "C:\Cat\A\B" give location "A\B"; a config in
      // the base folder itself gives "".
      string catalogLocation = catalogDirectoryName.Substring(baseDirectoryPath.Length).TrimStart(DirectorySeparatorChars);

      // Десериализовать файл конфигурации каталога
      var catalogInfo = new CatalogModelInfo
      {
        BaseDirectory = baseDirectoryPath,
        CatalogLocation = catalogLocation,
        ConfigFile = configFile.Name,
        VersionFile = string.Empty,
        Description = string.Empty
      };
      using (FileStream stream = File.OpenRead(configFile.FullName))
        using (var reader = new XmlTextReader(stream))
          catalogInfo.FromReader(reader);

      // Найти файл версии каталога.
      // Каталоги предыдущих версий (до 4, вкл) могут вообще не указывать информации о версии, данное поведение соблюдается.
      FileInfo[] releaseFiles = catalogDirectory.GetFiles('*' + catalogInfo.Name + ".CatalogVersion");
      // No version file is allowed, leaving VersionFile empty and VersionInfo null.
      if (releaseFiles.Length < 1)
        return catalogInfo;

      // More than one match is ambiguous and rejected rather than picking one.
      if (releaseFiles.Length > 1)
        throw new InvalidOperationException(
          ("Ошибка определения версии каталога [{0}] по пути [{1}]: обнаружено несколько файлов версий: [{2}].").
            FormatWith(catalogInfo.Name, configFileName, string.Join(";", releaseFiles.Select(fi => fi.Name))));

      // Десериализовать файл версии каталога
      FileInfo releaseFile = releaseFiles[0];
      catalogInfo.VersionFile = releaseFile.Name;
      catalogInfo.VersionInfo = CatalogVersionInfo.FromFile(releaseFile.FullName);

      return catalogInfo;
    }

    /// <summary>
    /// Метод десериализации экземпляра из <see cref="XmlTextReader"/>.
    /// </summary>
    private void FromReader(XmlTextReader reader)
    {
      if (reader == null)
        throw new ArgumentNullException("reader");

      // Disables external resolution for every document read through this method, whatever reader
      // settings the caller used.
      reader.XmlResolver = null;

      bool catalogNodeFound = false;
      Dictionary<string, string> parameters = null;

      // The reader walks all elements in document order; nesting is not checked, so this relies on
      // the order of tags rather than on parent elements.
      while (reader.Read())
      {
        // Пропустить все теги, кроме начала тегов (xml-элементов)
        if (reader.NodeType != XmlNodeType.Element)
          continue;

        // Обработать начальный тег в зависимости от типа

        // Десериализийровать тег параметра каталога
        if (string.Equals(reader.Name, TagNames.CatalogModelParameterElement, StringComparison.OrdinalIgnoreCase))
        {
          // A parameter is accepted only after the parameters element has been seen; a parameter
          // placed before it fails.
          if (parameters == null)
            throw new XmlException("Параметр каталога задан вне секции параметров.");

          string parameterName = null, parameterValue = null;
          if (!reader.MoveToFirstAttribute())
            throw new XmlException("Для параметра каталога не заданы имя и значение.");

          do
          {
            // Прочитать имя параметра каталога
            if (string.Equals(reader.Name, TagNames.CatalogModelParameterNameAttribute, StringComparison.OrdinalIgnoreCase))
            {
              parameterName = reader.Value;
            }
            // Прочитать значение параметра каталога
            else if (string.Equals(reader.Name, TagNames.CatalogModelParameterValueAttribute, StringComparison.OrdinalIgnoreCase))
            {
              // A missing value attribute leaves the value null, which is stored as is and later
              // written back by Save.
              parameterValue = reader.Value;
            }
            else
              throw new XmlException(string.Format("Для параметра каталога задан неизвестный атрибут [{0}].",
                                                   reader.Name));
          } while (reader.MoveToNextAttribute());

          if (string.IsNullOrWhiteSpace(parameterName))
            throw new XmlException("Для параметра каталога не задано или задано пустое имя.");

          // Names are compared ignoring case, so "Key" and "KEY" count as duplicates.
          if (parameters.ContainsKey(parameterName))
            throw new XmlException(string.Format("Обнаружено дублирование параметра каталога с именем [{0}].",
                                                 parameterName));

          parameters.Add(parameterName, parameterValue);
          continue;
        }

        // Десериализовать вложенную секцию параметров каталога
        if (string.Equals(reader.Name, TagNames.CatalogModelParametersElement, StringComparison.OrdinalIgnoreCase))
        {
          // The catalog element must come first; otherwise the parameters section is rejected.
          if (!catalogNodeFound)
            throw new XmlException("Секция параметров каталога задана вне секции модели каталога.");
          if (parameters != null)
            throw new XmlException("Обнаружено дублирование секции параметров каталога.");

          parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
          continue;
        }

        // Десериализовать тег модели каталога
        if (string.Equals(reader.Name, TagNames.CatalogModelElement, StringComparison.OrdinalIgnoreCase))
        {
          if (catalogNodeFound)
            throw new XmlException("Обнаружено дублирование секции модели каталога.");
          catalogNodeFound = true;

          if (!reader.MoveToFirstAttribute())
            throw new XmlException("Для модели каталога не задан ни один из обязательных атрибутов.");

          do
          {
            // Прочитать имя каталога
            if (string.Equals(reader.Name, TagNames.CatalogModelNameAttribute, StringComparison.OrdinalIgnoreCase))
            {
              Name = reader.Value;
              if (string.IsNullOrWhiteSpace(Name))
                throw new XmlException("Для модели каталога задано пустое имя.", null, reader.LineNumber,
                                       reader.LinePosition);
            }
            // Прочитать тип каталога
            else if (string.Equals(reader.Name, TagNames.CatalogModelTypeAttribute, StringComparison.OrdinalIgnoreCase))
            {
              Type = reader.Value;
              if (string.IsNullOrWhiteSpace(Type))
                throw new XmlException("Для модели каталога задан пустой тип.", null, reader.LineNumber,
                                       reader.LinePosition);

            }
            // Прочитать назначение каталога
            else if (string.Equals(reader.Name, TagNames.CatalogModelPurposeAttribute, StringComparison.OrdinalIgnoreCase))
            {
              CatalogPurpose purpose;
              if (!Enum.TryParse(reader.Value, true, out purpose))
                throw new XmlException("Для модели каталога задано некорректное значение назначения каталога.", null,
                                       reader.LineNumber, reader.LinePosition);
              Purpose = purpose;
            }
            // Прочитать описание каталога
            else if (string.Equals(reader.Name, TagNames.CatalogModelDescriptionAttribute, StringComparison.OrdinalIgnoreCase))
            {
              Description = reader.Value;
            }
            // Прочитать разыменование доменов каталога
            else if (string.Equals(reader.Name, TagNames.CatalogModelDomainsAttribute, StringComparison.OrdinalIgnoreCase))
            {
              string[] values = reader.Value.Split(new[] {";"}, StringSplitOptions.RemoveEmptyEntries);
              var dereferences = new Dictionary<string, string>(values.Length, StringComparer.OrdinalIgnoreCase);
              foreach (string value in values)
              {
                // A value containing '=' yields three or more parts and fails, so neither side of
                // a domain rename may contain '='.
                string[] valueParts = value.Split('=');
                if (valueParts.Length != 2)
                  throw new XmlException(
                    ("Для модели каталога неверное значение разыменования доменов: " +
                     "не удалось разобрать строку [{0}]. Формат: 'NewDomainName=DomainName;...'.").FormatWith(
                      reader.Value), null, reader.LineNumber, reader.LinePosition);

                string newDomainName = valueParts[0];
                if (string.IsNullOrWhiteSpace(newDomainName))
                  throw new XmlException(
                    ("Для модели каталога неверное значение разыменования доменов: " +
                     "задано пустое новое имя домена [{0}]. Формат: 'NewDomainName=DomainName'.").FormatWith(value),
                      null, reader.LineNumber, reader.LinePosition);

                string oldDomainName = valueParts[1];
                if (string.IsNullOrWhiteSpace(oldDomainName))
                  throw new XmlException(
                    ("Для модели каталога неверное значение разыменования доменов: " +
                     "задано пустое текущее имя домена [{0}]. Формат: 'NewDomainName=DomainName'.").FormatWith(value),
                      null, reader.LineNumber, reader.LinePosition);

                // Only old names must be unique; several old names may map to the same new name.
                if (dereferences.ContainsKey(oldDomainName))
                  throw new XmlException(
                    ("Для модели каталога неверное значение разыменования доменов: " +
                     "обнаружено дублирование текущего имени домена [{0}].").FormatWith(oldDomainName), null, reader.LineNumber, reader.LinePosition);

                dereferences.Add(oldDomainName, newDomainName);
              }
              // A second domains attribute cannot occur because duplicate XML attributes are
              // invalid, so this assignment happens at most once.
              Domains = new ReadOnlyDictionary<string, string>(dereferences);
            }
            // Десериализовать тип алгоритма индексации каталога
            else if (string.Equals(reader.Name, TagNames.CatalogModelIndexatorAttribute, StringComparison.OrdinalIgnoreCase))
            {
              string indexatorTypeName = reader.Value;
              if (string.IsNullOrWhiteSpace(indexatorTypeName))
                throw new XmlException("Для модели каталога не задан алгоритм индексации.", null, reader.LineNumber,
                                       reader.LinePosition);
              IndexatorTypeName = indexatorTypeName;
            }
            else
              throw new XmlException(string.Format("Для модели каталога задан неизвестный атрибут [{0}].", reader.Name));

          } while (reader.MoveToNextAttribute());

          // Attributes are read in any order; a later one with an unknown name aborts the whole
          // load.
          continue;
        }
      }

      // Установить параметры каталога
      Settings = new ReadOnlyDictionary<string, string>(parameters ??
        new Dictionary<string, string>(0, StringComparer.OrdinalIgnoreCase));

      // Создать словарь с окончательной заменой названий доменов,
      // если замена не была описана в указанной модели 
      if (Domains == null)
        Domains = new ReadOnlyDictionary<string, string>(new Dictionary<string, string>(0, StringComparer.OrdinalIgnoreCase));

      // Проверить, что все обязательные значения указаны.
      if (string.IsNullOrWhiteSpace(Name))
        throw new XmlException("Для модели каталога не задано имя каталога.");

      // These checks run after reading so that a missing attribute (never visited) is also caught,
      // not only an empty one.
      if (string.IsNullOrWhiteSpace(Type))
        throw new XmlException("Для модели каталога не задан тип каталога.");

      if (Purpose == CatalogPurpose.Unspecified)
        throw new XmlException("Для модели каталога не задано назначение каталога.");
    }

    #endregion
  }

  /// <summary>
  /// Выполняет сравнение экземпляров класса <see cref="CatalogModelInfo"/>, которые используются для сортировки каталогов по их назначению.
  /// </summary>
  public sealed class CatalogModelInfoPurposeComparer : IComparer<CatalogModelInfo>
  {
    /// <summary>
    /// Получить экземпляр <see cref="CatalogModelInfoPurposeComparer"/>.
    /// </summary>
    public static readonly CatalogModelInfoPurposeComparer Instance = new CatalogModelInfoPurposeComparer();

    private CatalogModelInfoPurposeComparer()
    {
    }

    /// <summary>
    /// Sorting is by the numeric purpose value, so the order follows the enum's declaration values;
    /// null arguments are not handled.
    /// </summary>
    int IComparer<CatalogModelInfo>.Compare(CatalogModelInfo x, CatalogModelInfo y)
    {
      var xPurpose = (int) x.Purpose;
      var yPurpose = (int) y.Purpose;
      return xPurpose.CompareTo(yPurpose);
    }
  }
}
