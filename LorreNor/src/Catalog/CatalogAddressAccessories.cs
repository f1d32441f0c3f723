using System;
using System.Text;
using System.Diagnostics;
using System.Collections.Generic;

namespace LorreNor.Catalog {
  /// <summary>
  /// Внутренний класс, предназначенный для разбора адреса в классе <see cref="CatalogAddress"/>.
  /// --------------
  /// Данный класс инкапсулирует специализированную функциональность разбора адреса объекта каталога,
  /// чтобы класс <see cref="CatalogAddress"/>
  /// был сразу готов к использованию - ведь класс <see cref="CatalogAddress"/> - это основной класс
  /// в использовании каталога объектов, и весь механизм каталога является обязательным для работы каждого приложения.
  /// --------------
  /// А специализированная функциональность по разбору адресов будет жить себе в этом классе, а класс <see cref="CatalogAddress"/>
  /// будет изменяться только по мере изменений в компонентах <b>UPF платформы</b>, таких как <see cref="CatalogLocation"/>, диалог выбора
  /// каталога объектов и <see cref="CatalogObj"/>.
  /// </summary>
  [DebuggerDisplay("{firstSegmentType}: {ToString()} ({parseCode})")]
  public sealed class CatalogAddressAccessories {
    #region Константы класса CatalogAddressAccessories
    /// <summary>
    /// ':' serves both after the schema and between role and version; the parser tells the two
    /// apart by position.
    /// </summary>
    public const string TypeFilterPropertyName = "Type";
    public const char SchemaSegmentSeparator = ':';
    public const char DeploymentRoleVersionSeparator = ':';
    public const char DeploymentRoleCatalogNameSeparator = '@';
    public const char QuerySegmentSeparator = '?';
    public const char QueryFilterSeparator = '&';
    public const char QueryFilterPropertyValueSeparator = '=';
    public const char QueryFilterQuoteSeparator = '\'';
    public const char PartSeparatorChar = '/';
    public const char AltPartSeparatorChar = '\\';
    #endregion
    //---------------------
    #region Конструкторы класса CatalogAddressAccessories
    #region Приватные конструкторы
    /// <summary>
    /// Инициализирует экземпляр класса <see cref="CatalogAddressAccessories"/>.
    /// </summary>
    private CatalogAddressAccessories() {
      // Only Parse creates instances. SetParseErrorCode and IsCompleted both rely on Undefined as
      // the starting code.
      this.parseCode = CatalogAddressParseCode.Undefined;
      this.firstSegmentType = CatalogAddressSegmentType.Undefined;
      this.segmentsCount = 0;
      this.queryItemsCount = 0;
      this.queryTypeFilterItem = null;
    }
    #endregion
    #endregion
    //---------------------
    #region Свойства класса CatalogAddressAccessories

    #region Поля-кандидаты на вычисление через свойства

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string addressString;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string catalogName;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string deploymentRole;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string deploymentVersion;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string domainSegment;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int errorPosition;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private CatalogAddressSegmentType firstSegmentType;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string groupSegment;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool hasQuerySegment;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string itemSegment;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private CatalogAddressParseCode parseCode;
    /// <summary>
    /// queryItems may be longer than queryItemsCount; the extra slots are default pairs with a null
    /// key.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private KeyValuePair<string, string>[] queryItems;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int queryItemsCount;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string queryTypeFilterItem;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string schemaSegment;
    /// <summary>
    /// segments is set only for plain addresses and holds exactly segmentsCount entries.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string[] segments;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int segmentsCount;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int urlLength;

    #endregion

    #region Поля для хранения информации о критических параметрах запроса - совместимость с версией до 1.2.0

    /// <summary>
    /// Получает тип сегмента, с которого должен начинаться разбираемый адрес.
    /// Если тип не определен, то тип первого сегмента определяется при разборе адреса.
    /// </summary>
    public CatalogAddressSegmentType DemandedFirtsSegmentType { get; private set; }
    /// <summary>
    /// Получает код результата разбора адреса.
    /// </summary>
    [DebuggerHidden]
    public CatalogAddressParseCode ParseCode { get { return this.parseCode; } }
    /// <summary>
    /// Тип первого сегмента адреса.
    /// </summary>
    [DebuggerHidden]
    public CatalogAddressSegmentType FirstSegmentType { get { return this.firstSegmentType; } }
    /// <summary>
    /// Содержит сегменты плоского адреса - только если первый сегмент не специфицирован.
    /// </summary>
    [DebuggerHidden]
    public string[] Segments { get { return this.segments; } }
    /// <summary>
    /// Исходная строка адреса.
    /// </summary>
    [DebuggerHidden]
    public string AddressString { get { return this.addressString; } }
    /// <summary>
    /// Имя схемы, указанное в <b>ведущем сегменте</b> адреса - обязательном в адресах каталога
    /// объектов версий до 1.2.
    /// <remarks>
    /// Этот сегмент имеет формат: <code>[имя схемы]:/</code>
    /// </remarks>
    /// </summary>
    [DebuggerHidden]
    public string SchemaSegment { get { return this.schemaSegment; } }
    /// <summary>
    /// Указывает, содержит ли адрес строку запроса.
    /// </summary>
    [DebuggerHidden]
    public bool HasQuerySegment { get { return this.hasQuerySegment; } }
    /// <summary>
    /// Указывает, что разбор адреса завершился успешно.
    /// </summary>
    [DebuggerHidden]
    public bool Success { get { return this.parseCode == CatalogAddressParseCode.Success; } }
    /// <summary>
    /// Получает домен адреса - используется в адресах, начиная с версии 1.2.0
    /// <remarks>
    /// Домен в URL адресе имеет вид:
    ///   <code>//[catalog id]/[domain name]</code>
    /// </remarks>
    /// </summary>
    [DebuggerHidden]
    public string DomainSegment { get { return this.domainSegment; } }
    /// <summary>
    /// Указывает, завершился ли анализ адреса.
    /// </summary>
    [DebuggerHidden]
    public bool IsCompleted { get { return this.parseCode != CatalogAddressParseCode.Undefined; } }
    /// <summary>
    /// Указывает на строку запроса, соответствующую фильтру на типы объектов, которые можно загрузить.
    /// </summary>
    [DebuggerHidden]
    public string QueryTypeFilterItem { get { return this.queryTypeFilterItem; } }
    /// <summary>
    /// Получает действительное количество элементов фильтра в запросе.
    /// </summary>
    [DebuggerHidden]
    public int QueryItemsCount { get { return this.queryItemsCount; } }

    /// <summary>
    /// Для успешного разбора адреса указывает на все элементы фильтра в запросе.
    /// </summary>
    [DebuggerHidden]
    public KeyValuePair<string, string>[] QueryItems { get { return this.queryItems; } }
    /// <summary>
    /// Для неудачного разбора адреса устанавливает позицию ошибки. Нужно для тестирования.
    /// </summary>
    [DebuggerHidden]
    public int ErrorPosition { get { return this.errorPosition; } }
    /// <summary>
    /// Имя каталога, которое адресуется посредством <b>CatalogAddress</b>. Важно: Это имя каталога
    /// может существенно отличаться от реального имени каталога (автивного каталога), которому он будет
    /// соответствовать после загрузки адреса и указания на него свойства <see cref="CatalogSelectBox.CatalogAddress"/>, потому
    /// что эта строка содержит префиксную разновидность роли развертывания и указанный тип каталога.
    /// </summary>
    [DebuggerHidden]
    public string CatalogName { get { return this.catalogName; } }
    /// <summary>
    /// Указанная в адресе роль развертывания. Строка префиксальна в том плане, что она не назначена до
    /// того, как в <see cref="CatalogSelectBox.CatalogAddress"/> не будет указан существующий каталог,
    /// в это же время строка будет содержать <?true «<>»?> вместо пропущенного имени. Пустая строка
    /// содержится только в случае, когда в адресе нет части, указывающей на этот префиксально созданный
    /// объект.
    /// </summary>
    [DebuggerHidden]
    public string DeploymentRole { get { return this.deploymentRole; } }
    /// <summary>
    /// Указанная в адресе версия роли развертывания. Строка префиксальна в том плане, что она не назначена до
    /// того, как в <see cref="CatalogSelectBox.CatalogAddress" /> не будет указан существующий каталог,
    /// в это же время строка будет содержать <?true «<>»?> вместо пропущенного имени, в это же время может
    /// содержать пустую строку, если она не была указана явно в строке адреса. Пустая строка, как и пустое
    /// содержит здесь в случае, когда в адресе нет части, указывающей на этот префиксально созданный объект.
    /// </summary>
    [DebuggerHidden]
    public string DeploymentVersion { get { return this.deploymentVersion; } }
    /// <summary>
    /// Имя группы каталога.
    /// </summary>
    [DebuggerHidden]
    public string GroupSegment { get { return this.groupSegment; } }
    /// <summary>
    /// Имя элемента - конечного сегмента в адресе.
    /// </summary>
    [DebuggerHidden]
    public string ItemSegment { get { return this.itemSegment; } }

    #endregion

    #endregion
    //---------------------
    #region Переопределения стандартных методов класса CatalogAddressAccessories
    /// <summary>
    /// Возвращает результат адреса в строке.
    /// </summary>
    /// <returns>
    /// Результат адреса в строке.
    /// </returns>
    public override string ToString() {
      // Writes the parts back starting from the first segment type and leaves out parts that are
      // null. The Query type has no case here, so for it only the filters are written.
      var sb = new StringBuilder();
      switch(this.firstSegmentType) {
        case CatalogAddressSegmentType.Schema:
          //  The address is specialized with Catalog object scheme.
          sb.Append(this.schemaSegment);
          sb.Append(SchemaSegmentSeparator);
          sb.Append(PartSeparatorChar);
          if(this.catalogName != null || this.DeploymentRole != null || this.DeploymentVersion != null) {
            sb.Append(PartSeparatorChar);
            if(this.DeploymentRole != null) {
              sb.Append(this.DeploymentRole);
              if(this.DeploymentVersion != null) {
                sb.Append(DeploymentRoleVersionSeparator);
                sb.Append(this.DeploymentVersion);
              }
              sb.Append(DeploymentRoleCatalogNameSeparator);
            }
            sb.Append(this.catalogName);
          }
          if(this.domainSegment != null) {
            sb.Append(PartSeparatorChar);
            sb.Append(this.domainSegment);
          }
          if(this.GroupSegment != null) {
            sb.Append(PartSeparatorChar);
            sb.Append(this.GroupSegment);
          }
          if(this.itemSegment != null) {
            sb.Append(PartSeparatorChar);
            sb.Append(this.itemSegment);
          }
          break;
        case CatalogAddressSegmentType.Catalog:
          //  The address is specialized with Catalog.
          sb.Append(PartSeparatorChar);
          // Unlike the schema case, role and version are written here only when a catalog name is
          // present.
          if(this.catalogName != null) {
            sb.Append(PartSeparatorChar);
            if(this.DeploymentRole != null) {
              sb.Append(this.DeploymentRole);
              if(this.DeploymentVersion != null) {
                sb.Append(DeploymentRoleVersionSeparator);
                sb.Append(this.DeploymentVersion);
              }
              sb.Append(DeploymentRoleCatalogNameSeparator);
            }
            sb.Append(this.catalogName);
          }
          if(this.domainSegment != null) {
            sb.Append(PartSeparatorChar);
            sb.Append(this.domainSegment);
          }
          if(this.GroupSegment != null) {
            sb.Append(PartSeparatorChar);
            sb.Append(this.GroupSegment);
          }
          if(this.itemSegment != null) {
            sb.Append(PartSeparatorChar);
            sb.Append(this.itemSegment);
          }
          break;
        case CatalogAddressSegmentType.Domain:
          //  The address is specialized with Domain...
          if(this.domainSegment != null) {
            sb.Append(PartSeparatorChar);
            sb.Append(this.domainSegment);
          }
          if(this.GroupSegment != null) {
            sb.Append(PartSeparatorChar);
            sb.Append(this.GroupSegment);
          }
          if(this.itemSegment != null) {
            sb.Append(PartSeparatorChar);
            sb.Append(this.itemSegment);
          }
          break;
        case CatalogAddressSegmentType.Group:
          //  The address is specialized with Object Catalog Group...
          if(this.GroupSegment != null) {
            sb.Append(this.GroupSegment);
            sb.Append(PartSeparatorChar);
          }
          if(this.itemSegment != null) {
            sb.Append(this.itemSegment);
            sb.Append(PartSeparatorChar);
          }
          if(sb.Length > 0)
            --(sb.Length);
          break;
        case CatalogAddressSegmentType.Item:
          //  The address is specialized with Object Catalog Item (it's file name...)
          if(this.itemSegment != null) {
            sb.Append(this.itemSegment);
          }
          break;
        case CatalogAddressSegmentType.Undefined:
          //  The address is Plain address or address doesn't specialized.
          if(this.segments != null) {
            for(int I = 0; I < this.segments.Length; ++I) {
              sb.Append(this.segments[I]);
              sb.Append(PartSeparatorChar);
            }
          }
          if(sb.Length > 0)
            --(sb.Length);
          break;
      }
      AddQueryFilters(sb, this.queryTypeFilterItem, this.queryItems);
      return sb.ToString();
    }
    /// <summary>
    /// Always appends '?' and then every filter followed by '&amp;', and finally removes the last
    /// character. With no filters this drops the '?'; otherwise it drops the final '&amp;'.
    /// Example: type A'b with items (x, null) and (y, empty) gives
    /// ?Type='A\'b'&amp;x=null&amp;y=empty.
    /// </summary>
    internal static void AddQueryFilters(StringBuilder sb, string typeFilter, KeyValuePair<string, string>[] items) {
      sb.Append(QuerySegmentSeparator);
      if(!string.IsNullOrEmpty(typeFilter)) {
        sb.Append(TypeFilterPropertyName);
        sb.Append("='");
        sb.Append(typeFilter.Replace(@"\", @"\\").Replace("'", @"\'"));
        sb.Append("'");
        sb.Append(QueryFilterSeparator);
      }
      if(items != null && items.Length > 0) {
        for(var I = 0; I < items.Length; I++) {
          var item = items[I];
          // A null key marks the end, because the array from the parser keeps unused default slots
          // after its real items.
          if(item.Key == null)
            break;
          sb.Append(item.Key);
          // null and empty are written unquoted, since the parser reads those words that way.
          // Every other value is quoted, with ' escaped as \'.
          if(item.Value == null)
            sb.Append(QueryFilterPropertyValueSeparator + "null");
          else if(item.Value.Length == 0)
            sb.Append(QueryFilterPropertyValueSeparator + "empty");
          else {
            sb.Append(QueryFilterPropertyValueSeparator + "'");
            for(int J = 0; J < item.Value.Length; ++J) {
              if(item.Value[J] == '\'')
                sb.Append(@"\'");
              else if(item.Value[J] == '\\')
                sb.Append(@"\\");
              else
                sb.Append(item.Value[J]);
            }
            sb.Append(QueryFilterQuoteSeparator);
          }
          sb.Append(QueryFilterSeparator);
        }
      }
      --sb.Length;
    }
    #endregion

    /// <summary>
    /// Производит разбор адреса объекта каталога. Если разбор не прошел - то можно получить позицию ошибки.
    /// </summary>
    /// <param name="addressString">Строка адреса для разбора.</param>
    /// <param name="firstSegmentType">Ожидаемый тип первого сегмента в адресе</param>
    /// <returns>Если разбор скрипта адреса закончился успешно - структура описывающая этот адрес.</returns>
    public static CatalogAddressAccessories Parse(string addressString, CatalogAddressSegmentType firstSegmentType = CatalogAddressSegmentType.Undefined) {
      // An empty string gets EmptyPath without parsing, because the parse steps read the first
      // character without a length check. Malformed text is reported through ParseCode and
      // ErrorPosition.
      if(addressString == null) throw new System.ArgumentNullException("addressString");
      int l = addressString.Length;
      var result = new CatalogAddressAccessories {
        addressString = addressString,
        DemandedFirtsSegmentType = firstSegmentType,
        urlLength = l
      };
      if(l == 0) {
        result.parseCode = CatalogAddressParseCode.EmptyPath;
        return result;
      }
      result.TryParseInternal();
      return result;
    }
    //---------------------
    #region Техническая часть
    #region Метод SetParseErrorCode
    private int SetParseErrorCode(CatalogAddressParseCode errorCode, int currentPosition) {
      // Only the first error is kept, and a second call throws, so every caller must return right
      // after calling this. The returned length marks the whole string as consumed, so the result
      // can be returned directly as the end position.
      if(this.parseCode != CatalogAddressParseCode.Undefined) throw new System.InvalidOperationException();
      this.parseCode = errorCode;
      this.errorPosition = currentPosition;
      return this.urlLength;
    }
    #endregion
    #region Метод TryParseInternal
    /// <summary>
    /// Parse has already rejected an empty string, so argChars[0] exists. With no demanded type,
    /// the first character picks the branch: '?' a query, '/' a domain or a catalog, anything else
    /// a schema or plain segments.
    /// </summary>
    private void TryParseInternal() {
      char[] argChars = this.addressString.ToCharArray();
      switch(this.DemandedFirtsSegmentType) {
        case CatalogAddressSegmentType.Undefined:
          switch(argChars[0]) {
            //  Case: Url starts from: ?params
            case '?':
              this.ParseQueryPath(argChars, 0);
              break;
            //  Case: url starts from: /<here and hereafter sections here to parse...>
            case '/':
              this.ParseSlashStartedPath(argChars, 0);
              break;
            //  Case: url starts from protosource://<here and hereafter sections to parse...>
            default:
              this.ParseSinceSchemaOrRelative(argChars, 0);
              break;
          }
          break;
        case CatalogAddressSegmentType.Schema:
          this.ParseSinceSchemaOrRelative(argChars, 0);
          // Catches a parse that raised no error but recognized no segment, such as a schema
          // demand on letters with no ':'.
          if(this.NoErrorsAndTypeUndefined()) this.SetParseErrorCode(CatalogAddressParseCode.DemandedSegmentNotFound, 0);
          break;
        case CatalogAddressSegmentType.Catalog:
          this.ParseSinceCatalog(argChars, 0);
          if(this.NoErrorsAndTypeUndefined()) this.SetParseErrorCode(CatalogAddressParseCode.DemandedSegmentNotFound, 0);
          break;
        case CatalogAddressSegmentType.Domain:
          this.ParseSinceDomain(argChars, 0);
          if(this.NoErrorsAndTypeUndefined()) this.SetParseErrorCode(CatalogAddressParseCode.DemandedSegmentNotFound, 0);
          break;
        case CatalogAddressSegmentType.Group:
          this.ParseSinceGroup(argChars, 0);
          if(this.NoErrorsAndTypeUndefined()) this.SetParseErrorCode(CatalogAddressParseCode.DemandedSegmentNotFound, 0);
          break;
        case CatalogAddressSegmentType.Item:
          this.ParseSinceItem(argChars, 0);
          if(this.NoErrorsAndTypeUndefined()) this.SetParseErrorCode(CatalogAddressParseCode.DemandedSegmentNotFound, 0);
          break;
        case CatalogAddressSegmentType.Query:
          this.ParseQueryPath(argChars, 0);
          if(this.NoErrorsAndTypeUndefined()) this.SetParseErrorCode(CatalogAddressParseCode.DemandedSegmentNotFound, 0);
          break;
        // Any other demanded value is not a known segment type.
        default:
          this.SetParseErrorCode(CatalogAddressParseCode.ParserError, 0);
          break;
      }
      // Undefined here means no step reported an error, so the parse succeeded.
      if(this.parseCode == CatalogAddressParseCode.Undefined)
        this.parseCode = CatalogAddressParseCode.Success;
    }
    #endregion
    #region Meтод NoErrorsAndTypeUndefined
    private bool NoErrorsAndTypeUndefined() {
      return this.ParseCode == CatalogAddressParseCode.Undefined && this.FirstSegmentType == CatalogAddressSegmentType.Undefined;
    }
    #endregion
    //---------------------
    #region Методы разбора адреса
    #region Метод ParseSlashStartedPath
    private int ParseSlashStartedPath(char[] urlChars, int startPos) {
      // One leading slash starts a domain, as in /dom/grp/item; two start a catalog, as in
      // //main/dom. A lone slash, a slash right before '?', and three slashes in a row are errors.
      startPos = startPos + 1;
      if(startPos == this.urlLength)
        return this.SetParseErrorCode(CatalogAddressParseCode.InterruptedBySlash, startPos);
      char ch = urlChars[startPos];
      if(ch == QuerySegmentSeparator)
        return this.SetParseErrorCode(CatalogAddressParseCode.InterruptedBySlash, startPos);
      if(ch != PartSeparatorChar)
        return this.ParseSinceDomain(urlChars, startPos);
      startPos = startPos + 1;
      if(startPos == this.urlLength)
        return this.SetParseErrorCode(CatalogAddressParseCode.InterruptedBySlash, startPos);
      ch = urlChars[startPos];
      if(ch == QuerySegmentSeparator)
        return this.SetParseErrorCode(CatalogAddressParseCode.InterruptedBySlash, startPos);
      if(ch == PartSeparatorChar)
        return this.SetParseErrorCode(CatalogAddressParseCode.ManySlashSuccession, startPos);
      return this.ParseSinceCatalog(urlChars, startPos);
    }
    #endregion
    #region Метод ParseSinceSchemaOrRelative
    /// <summary>
    /// A run of ASCII letters ended by ':' is a schema name. Without a demand, text is read as
    /// plain segments from the start when letters alone do not reach ':', or when the ':' is not
    /// followed by '//', '?' or the end. So abc:x gives the single segment abc:x, and abc:/x gives
    /// abc: and x.
    /// </summary>
    private int ParseSinceSchemaOrRelative(char[] urlChars, int startPos) {
      for(int I = startPos; I < this.urlLength; ++I) {
        Char CurrChar = urlChars[I];
        // A '/' or '?' before any ':' means there is no schema.
        if(CurrChar == PartSeparatorChar || CurrChar == QuerySegmentSeparator) {
          if(DemandedFirtsSegmentType == CatalogAddressSegmentType.Schema)
            return this.SetParseErrorCode(CatalogAddressParseCode.DemandedSegmentNotFound, 0);
          break;
        }
        if(CurrChar == SchemaSegmentSeparator) {
          int schemaEndPos = I;
          if(DemandedFirtsSegmentType == CatalogAddressSegmentType.Schema) {
            // A name ending in ':' with nothing after it is a schema-only address.
            if(!(I + 1 < this.urlLength)) {
              this.schemaSegment = new string(urlChars, startPos, schemaEndPos - startPos);
              this.firstSegmentType = CatalogAddressSegmentType.Schema;
              return I;
            }
            if(urlChars[I + 1] == QuerySegmentSeparator) {
              this.schemaSegment = new string(urlChars, startPos, schemaEndPos - startPos);
              this.firstSegmentType = CatalogAddressSegmentType.Schema;
              return this.ParseQueryPath(urlChars, I + 1);
            }
            if(!(I + 2 < this.urlLength))
              return SetParseErrorCode(CatalogAddressParseCode.LostSlashAfterSchema, I);
            I += 1;
            // With a schema demanded, anything but '//' after ':' gives LostSlashAfterSchema at
            // the offending position.
            if(urlChars[I] != PartSeparatorChar || urlChars[++I] != PartSeparatorChar)
              return SetParseErrorCode(CatalogAddressParseCode.LostSlashAfterSchema, I);
            if(I + 1 == this.urlLength)
              return SetParseErrorCode(CatalogAddressParseCode.InterruptedBySlash, I);
            CurrChar = urlChars[++I];
            if(CurrChar == PartSeparatorChar)
              return this.SetParseErrorCode(CatalogAddressParseCode.ManySlashSuccession, I);
            if(CurrChar == QuerySegmentSeparator)
              return this.SetParseErrorCode(CatalogAddressParseCode.InterruptedBySlash, I);
            // The type is set before descending. Later steps set it only while it is unset, so
            // Schema stays the first segment type.
            this.schemaSegment = new string(urlChars, startPos, schemaEndPos - startPos);
            this.firstSegmentType = CatalogAddressSegmentType.Schema;
            return this.ParseSinceCatalog(urlChars, I);
          } else if(DemandedFirtsSegmentType == CatalogAddressSegmentType.Undefined) {
            if(!(I + 1 < this.urlLength)) {
              this.schemaSegment = new string(urlChars, startPos, schemaEndPos - startPos);
              this.firstSegmentType = CatalogAddressSegmentType.Schema;
              return I;
            }
            if(urlChars[I + 1] == QuerySegmentSeparator) {
              this.schemaSegment = new string(urlChars, startPos, schemaEndPos - startPos);
              this.firstSegmentType = CatalogAddressSegmentType.Schema;
              return this.ParseQueryPath(urlChars, I + 1);
            }
            if(!(I + 2 < this.urlLength))
              return this.ParseSegments(urlChars, startPos);
            if(urlChars[++I] != PartSeparatorChar || urlChars[++I] != PartSeparatorChar)
              return this.ParseSegments(urlChars, startPos);
            if(I + 1 == this.urlLength)
              return SetParseErrorCode(CatalogAddressParseCode.InterruptedBySlash, I);
            CurrChar = urlChars[++I];
            if(CurrChar == PartSeparatorChar)
              return this.SetParseErrorCode(CatalogAddressParseCode.ManySlashSuccession, I);
            if(CurrChar == QuerySegmentSeparator)
              return this.SetParseErrorCode(CatalogAddressParseCode.InterruptedBySlash, I);
            this.schemaSegment = new string(urlChars, startPos, schemaEndPos - startPos);
            this.firstSegmentType = CatalogAddressSegmentType.Schema;
            return this.ParseSinceCatalog(urlChars, I);
          }
        }
        // Schema names take ASCII letters only, the same test ValidateSchemaName uses.
        if(!IsSchemaNameChars(CurrChar)) {
          if(DemandedFirtsSegmentType == CatalogAddressSegmentType.Schema)
            return this.SetParseErrorCode(CatalogAddressParseCode.InvalidSchemaSymbol, I);
          break; //  No schema - the parse is Plain, and it will be processed then by ParseSegments
        }
      }
      return this.ParseSegments(urlChars, startPos);
    }
    #endregion
    #region Метод ParseSinceCatalog
    /// <summary>
    /// Position 0 is reached only with a catalog demand, so the leading '//' is checked here; in
    /// every other case the caller has already passed it. The catalog part has three forms: //main,
    /// //dev@main with role dev, and //dev:1.2@main with role dev and version 1.2. Role and version
    /// stay null when absent.
    /// </summary>
    private int ParseSinceCatalog(char[] urlChars, int startPos) {
      char ch;
      if(startPos == 0) {
        ch = urlChars[startPos];
        //  Expect the switch to //catalog-name/domain-name/group-name/item-name...
        if(ch != PartSeparatorChar)
          return this.SetParseErrorCode(CatalogAddressParseCode.DemandedSegmentNotFound, startPos);
        startPos++;
        if(startPos == this.urlLength)
          return this.SetParseErrorCode(CatalogAddressParseCode.InterruptedBySlash, startPos);
        ch = urlChars[startPos];
        if(ch != PartSeparatorChar)
          return this.SetParseErrorCode(CatalogAddressParseCode.DemandedSegmentNotFound, startPos);
        startPos++;
        if(startPos == this.urlLength)
          return this.SetParseErrorCode(CatalogAddressParseCode.InterruptedBySlash, startPos);
        ch = urlChars[startPos];
        if(ch == PartSeparatorChar)
          return this.SetParseErrorCode(CatalogAddressParseCode.ManySlashSuccession, startPos);
        if(ch == QuerySegmentSeparator)
          return this.SetParseErrorCode(CatalogAddressParseCode.DemandedSegmentNotFound, startPos);
      } else {
        if(startPos == this.urlLength)
          return this.SetParseErrorCode(CatalogAddressParseCode.InterruptedBySlash, startPos);
        ch = urlChars[startPos];
        if(ch == PartSeparatorChar)
          return this.SetParseErrorCode(CatalogAddressParseCode.ManySlashSuccession, startPos);
        if(ch == QuerySegmentSeparator)
          return this.SetParseErrorCode(CatalogAddressParseCode.InterruptedBySlash, startPos);
      }
      int endPosition = startPos;
      ch = '\x0';
      for(; endPosition < this.urlLength; endPosition++) {
        ch = urlChars[endPosition];
        if(ch == PartSeparatorChar || ch == QuerySegmentSeparator)
          break;
        // After ':', a version must run up to '@'. //dev:1.2/x, or //dev:1.2 with no '@', gives
        // ViolatedEntireCatalogNameFormat, and so does nothing after '@'. The catalog name then
        // runs to the next '/' or '?'.
        if(ch == SchemaSegmentSeparator) {
          this.deploymentRole = new string(urlChars, startPos, endPosition - startPos);
          startPos = endPosition = endPosition + 1; //  skip the Schema part-separator char
          for(; endPosition < this.urlLength; endPosition++) {
            ch = urlChars[endPosition];
            if(ch == PartSeparatorChar || ch == QuerySegmentSeparator)
              return this.SetParseErrorCode(CatalogAddressParseCode.ViolatedEntireCatalogNameFormat, endPosition);
            if(ch == DeploymentRoleCatalogNameSeparator)
              break;
          }
          if(endPosition == this.urlLength)
            return this.SetParseErrorCode(CatalogAddressParseCode.ViolatedEntireCatalogNameFormat, endPosition);
          this.deploymentVersion = new string(urlChars, startPos, endPosition - startPos);
          startPos = endPosition = endPosition + 1; //  skip the role-definition separator char
          if(startPos == this.urlLength)
            return this.SetParseErrorCode(CatalogAddressParseCode.ViolatedEntireCatalogNameFormat, endPosition);
          for(; endPosition < this.urlLength; endPosition++) {
            ch = urlChars[endPosition];
            if(ch == PartSeparatorChar || ch == QuerySegmentSeparator)
              break;
          }
          break;
        }
        if(ch == DeploymentRoleCatalogNameSeparator) {
          this.deploymentRole = new string(urlChars, startPos, endPosition - startPos);
          startPos = endPosition = endPosition + 1; //  skip the role-definition separator char
          if(startPos == this.urlLength)
            return this.SetParseErrorCode(CatalogAddressParseCode.ViolatedEntireCatalogNameFormat, endPosition);
          for(; endPosition < this.urlLength; endPosition++) {
            ch = urlChars[endPosition];
            if(ch == PartSeparatorChar || ch == QuerySegmentSeparator)
              break;
          }
          break;
        }
      }
      // The parse steps take segment text as is and check no name characters; the Validate methods
      // do that only when called.
      this.catalogName = new string(urlChars, startPos, endPosition - startPos);
      // Keeps Schema as the first segment type when a schema came first.
      if(this.firstSegmentType == CatalogAddressSegmentType.Undefined)
        this.firstSegmentType = CatalogAddressSegmentType.Catalog;
      if(endPosition == this.urlLength)
        return endPosition;
      if(ch == QuerySegmentSeparator) return this.ParseQueryPath(urlChars, endPosition);
      // Skips the '/' so the domain step starts at the first domain character. A trailing slash,
      // as in //main/, then gives InterruptedBySlash.
      if(ch == PartSeparatorChar) return this.ParseSinceDomain(urlChars, endPosition + 1);
      return this.SetParseErrorCode(CatalogAddressParseCode.ParserError, endPosition);
    }
    #endregion
    #region Метод ParseSinceDomain
    /// <summary>
    /// At position 0 a domain demand requires exactly one leading '/', as in /dom/grp. When called
    /// from another step, the position is already just past the slash.
    /// </summary>
    private int ParseSinceDomain(char[] urlChars, int startPos) {
      char ch;
      if(startPos == 0) {
        ch = urlChars[startPos];
        if(ch != PartSeparatorChar)
          return this.SetParseErrorCode(CatalogAddressParseCode.DemandedSegmentNotFound, startPos);
        startPos++;
        if(startPos == this.urlLength)
          return SetParseErrorCode(CatalogAddressParseCode.InterruptedBySlash, startPos);
        ch = urlChars[startPos];
        if(ch == PartSeparatorChar)
          return this.SetParseErrorCode(CatalogAddressParseCode.ManySlashSuccession, startPos);
        if(ch == QuerySegmentSeparator)
          return this.SetParseErrorCode(CatalogAddressParseCode.DemandedSegmentNotFound, startPos);
      } else {
        if(startPos == this.urlLength)
          return this.SetParseErrorCode(CatalogAddressParseCode.InterruptedBySlash, startPos);
        ch = urlChars[startPos];
        if(ch == PartSeparatorChar)
          return this.SetParseErrorCode(CatalogAddressParseCode.ManySlashSuccession, startPos);
        if(ch == QuerySegmentSeparator)
          return this.SetParseErrorCode(CatalogAddressParseCode.InterruptedBySlash, startPos);
      }
      // The first character is already known not to be a separator, so the scan starts one past
      // it.
      int endPosition = startPos + 1;
      for(; endPosition < this.urlLength; endPosition++) {
        ch = urlChars[endPosition];
        if(ch == PartSeparatorChar || ch == QuerySegmentSeparator)
          break;
      }
      this.domainSegment = new string(urlChars, startPos, endPosition - startPos);
      if(this.firstSegmentType == CatalogAddressSegmentType.Undefined)
        this.firstSegmentType = CatalogAddressSegmentType.Domain;
      if(endPosition == this.urlLength)
        return endPosition;
      else if(ch == QuerySegmentSeparator)
        return this.ParseQueryPath(urlChars, endPosition);
      else if(ch == PartSeparatorChar)
        return this.ParseSinceGroup(urlChars, endPosition + 1);
      return this.SetParseErrorCode(CatalogAddressParseCode.ParserError, endPosition);
    }
    #endregion
    #region Метод ParseSinceGroup
    /// <summary>
    /// Unlike a catalog or a domain, a demanded group must not start with '/'. Parse rejects an
    /// empty string, so position 0 needs no length check.
    /// </summary>
    private int ParseSinceGroup(char[] urlChars, int startPos) {
      char ch;
      if(startPos == 0) {
        ch = urlChars[startPos];
        if(ch == PartSeparatorChar)
          return this.SetParseErrorCode(CatalogAddressParseCode.CouldNotSlashStarted, startPos);
        if(ch == QuerySegmentSeparator)
          return this.SetParseErrorCode(CatalogAddressParseCode.DemandedSegmentNotFound, startPos);
      } else {
        if(startPos == this.urlLength)
          return this.SetParseErrorCode(CatalogAddressParseCode.InterruptedBySlash, startPos);
        ch = urlChars[startPos];
        if(ch == PartSeparatorChar)
          return this.SetParseErrorCode(CatalogAddressParseCode.ManySlashSuccession, startPos);
        if(ch == QuerySegmentSeparator)
          return this.SetParseErrorCode(CatalogAddressParseCode.InterruptedBySlash, startPos);
      }
      int endPosition = startPos;
      for(; endPosition < this.urlLength; endPosition++) {
        ch = urlChars[endPosition];
        if(ch == PartSeparatorChar || ch == QuerySegmentSeparator)
          break;
      }
      this.groupSegment = new string(urlChars, startPos, endPosition - startPos);
      if(this.firstSegmentType == CatalogAddressSegmentType.Undefined)
        this.firstSegmentType = CatalogAddressSegmentType.Group;
      if(endPosition == this.urlLength)
        return endPosition;
      else if(ch == PartSeparatorChar)
        return this.ParseSinceItem(urlChars, endPosition + 1);
      else if(ch == QuerySegmentSeparator)
        return this.ParseQueryPath(urlChars, endPosition);
      return this.SetParseErrorCode(CatalogAddressParseCode.ParserError, endPosition);
    }
    #endregion
    #region Метод ParseSinceItem
    private int ParseSinceItem(char[] urlChars, int startPos) {
      char ch;
      if(startPos == 0) {
        ch = urlChars[startPos];
        if(ch == PartSeparatorChar)
          return this.SetParseErrorCode(CatalogAddressParseCode.CouldNotSlashStarted, startPos);
        if(ch == QuerySegmentSeparator)
          return this.SetParseErrorCode(CatalogAddressParseCode.DemandedSegmentNotFound, startPos);
      } else {
        if(startPos == this.urlLength)
          return this.SetParseErrorCode(CatalogAddressParseCode.InterruptedBySlash, startPos);
        ch = urlChars[startPos];
        if(ch == PartSeparatorChar)
          return this.SetParseErrorCode(CatalogAddressParseCode.ManySlashSuccession, startPos);
        if(ch == QuerySegmentSeparator)
          return this.SetParseErrorCode(CatalogAddressParseCode.InterruptedBySlash, startPos);
      }
      // The item runs only to '?', so slashes stay inside it: grp/a/b gives group grp and item
      // a/b. ValidateItemName allows slashes by default.
      int endPosition = startPos;
      for(; endPosition < this.urlLength; endPosition++) {
        ch = urlChars[endPosition];
        if(ch == QuerySegmentSeparator)
          break;
      }
      this.itemSegment = new string(urlChars, startPos, endPosition - startPos);
      if(this.firstSegmentType == CatalogAddressSegmentType.Undefined)
        this.firstSegmentType = CatalogAddressSegmentType.Item;
      return endPosition == this.urlLength ? endPosition : this.ParseQueryPath(urlChars, endPosition);
    }

    #endregion

    #region Метод ParseSegments
    /// <summary>
    /// Reads a plain address of parts split by '/', up to an optional '?'. The first pass counts
    /// separators and rejects a trailing slash, '//' and '/?'. The count plus one sizes the array,
    /// so a/b/c gives three segments. This method does not set firstSegmentType.
    /// </summary>
    private int ParseSegments(char[] urlChars, int startPos) {
      char ch;
      int endPosition = startPos;
      for(; endPosition < this.urlLength; endPosition++) {
        ch = urlChars[endPosition];
        if(ch == PartSeparatorChar) {
          this.segmentsCount++;
          // The character checked after the slash is neither '/' nor '?', so the loop increment
          // may safely step over it.
          endPosition += 1; //  Пропуск разделителя сегментов
          if(endPosition == this.urlLength)
            return this.SetParseErrorCode(CatalogAddressParseCode.InterruptedBySlash, endPosition - 1);
          ch = urlChars[endPosition];
          if(ch == PartSeparatorChar)
            return this.SetParseErrorCode(CatalogAddressParseCode.ManySlashSuccession, endPosition - 1);
          if(ch == QuerySegmentSeparator)
            return this.SetParseErrorCode(CatalogAddressParseCode.InterruptedBySlash, endPosition - 1);
        }
        if(ch == QuerySegmentSeparator)
          break;
      }
      // With no text before '?', segments stays null.
      if(endPosition == startPos)
        return endPosition;
      //  Add last element
      this.segmentsCount++;
      //  Allocate space for segments
      this.segments = new string[this.segmentsCount];
      int SegmentNo = 0;
      int SegmentPos = startPos;
      for(int I = startPos; I < endPosition; I++) {
        ch = urlChars[I];
        if(ch == PartSeparatorChar) {
          this.segments[SegmentNo++] = new string(urlChars, SegmentPos, I - SegmentPos);
          SegmentPos = I + 1;   //  Пропуск разделителя сегментов
        }
      }
      // Adds the text after the last '/'. The first pass guarantees that this text is not empty.
      if(SegmentPos < endPosition) this.segments[SegmentNo] = new string(urlChars, SegmentPos, endPosition - SegmentPos);
      return endPosition < this.urlLength ? this.ParseQueryPath(urlChars, endPosition) : endPosition;
    }
    #endregion
    #region Для разбора строки URL
    private int ParseQueryPath(char[] urlChars, int startPos) {
      char ch;
      // Position 0 means a query was demanded or the address began with '?'. Anywhere else a
      // caller has stopped on '?', so any other character there is ParserError.
      if(startPos == 0) {
        ch = urlChars[startPos];
        if(ch == PartSeparatorChar) return this.SetParseErrorCode(CatalogAddressParseCode.CouldNotSlashStarted, startPos);
        if(ch != QuerySegmentSeparator) return this.SetParseErrorCode(CatalogAddressParseCode.DemandedSegmentNotFound, startPos);
      } else {
        if(startPos == this.urlLength) return this.SetParseErrorCode(CatalogAddressParseCode.ParserError, startPos);
        ch = urlChars[startPos];
        if(ch != QuerySegmentSeparator) return this.SetParseErrorCode(CatalogAddressParseCode.ParserError, startPos);
      }
      if(this.firstSegmentType == CatalogAddressSegmentType.Undefined && this.segments == null)
        this.firstSegmentType = CatalogAddressSegmentType.Query;
      // Set as soon as '?' is seen, so it stays true even when the filters then fail to parse.
      this.hasQuerySegment = true; //  Указывать нужно всегда
      startPos++;
      // A bare '?' with nothing after it is an error, not an empty filter list.
      if(startPos == this.urlLength)
        return this.SetParseErrorCode(CatalogAddressParseCode.FilterNotFoundInQueryFilter, startPos);
      // paramsCount is the number of '&' after '?' plus one. It also counts '&' inside quoted
      // values, so it is an upper bound: ?a='x&y' gives 2 while only one item is stored. A Type
      // filter is not stored in items either.
      int paramsCount = 0;
      for(int I = startPos; I < this.urlLength; I++) {
        ch = urlChars[I];
        if(ch == QueryFilterSeparator) {
          paramsCount++;
        }
      }
      //  Любое окончание строки, кроме пустого, - свидетельствует об еще одном параметре
      if(startPos < this.urlLength) paramsCount++;
      // One buffer serves every quoted value. It is as long as the rest of the string, and
      // removing escapes never lengthens a value, so a value always fits.
      char[] chars = new char[this.urlLength - startPos];
      KeyValuePair<string, string>[] items = new KeyValuePair<string, string>[paramsCount];
      int itemNo = 0;
      for(int I = startPos; I < this.urlLength;) {
        //  Now need to get filter property name
        string value = null;
        int paramEnd = I;
        while(paramEnd < this.urlLength) {
          ch = urlChars[paramEnd];
          if(ch == QueryFilterPropertyValueSeparator || ch == QueryFilterSeparator)
            break;
          // Property names take Unicode letters and digits only, the same rule as
          // ValidateQueryFilterPropertyName.
          if(!char.IsLetter(ch) && !char.IsNumber(ch)) {
            return this.SetParseErrorCode(CatalogAddressParseCode.InvalidSymbolInPropertyNameInQueryFilter, paramEnd);
          }
          paramEnd++;
        }
        string paramName = new string(urlChars, I, paramEnd - I);
        if(string.IsNullOrEmpty(paramName))
          return this.SetParseErrorCode(CatalogAddressParseCode.FilterNotFoundInQueryFilter, I);
        if(!char.IsLetter(paramName[0]))
          return this.SetParseErrorCode(CatalogAddressParseCode.InvalidSymbolInPropertyNameInQueryFilter, paramEnd);
        // Names of stored items are compared case-sensitively. Type is never among them, so a
        // repeated Type is caught further down.
        for(int prevIndex = 0; prevIndex < itemNo; ++prevIndex) {
          if(paramName.Equals(items[prevIndex].Key))
            return this.SetParseErrorCode(CatalogAddressParseCode.DuplicatePropertyNameInQueryFilter, I);
        }
        // A name must be followed by '='. Both ?a and ?a&b=1 give
        // NameValueSeparatorInQueryFilterNotFound.
        if(paramEnd >= this.urlLength || urlChars[paramEnd] == QueryFilterSeparator)
          return this.SetParseErrorCode(CatalogAddressParseCode.NameValueSeparatorInQueryFilterNotFound, paramEnd);
        if(urlChars[paramEnd] == QueryFilterPropertyValueSeparator) {
          I = paramEnd = paramEnd + 1;
          if(!(I < this.urlLength))
            return this.SetParseErrorCode(CatalogAddressParseCode.UndefinedValueInQueryFilter, paramEnd);
          if(urlChars[paramEnd] == QueryFilterQuoteSeparator) {
            paramEnd++; // Фильтр начался с одинарной кавычки - для значения параметра
            // Quoted values are copied into chars with escapes removed. A backslash makes the next
            // character literal, so \' yields ' and \\ yields \. A closing quote counts only at
            // the end of the string or just before '&'. A quote anywhere else, or a missing
            // closing quote, gives InvalidValueQuoteBalanceInQueryFilter.
            int p = 0;
            while(true) {
              if(!(paramEnd < this.urlLength)) {
                return this.SetParseErrorCode(CatalogAddressParseCode.InvalidValueQuoteBalanceInQueryFilter, paramEnd);
              }
              //  Проверяем на обратный слеш - экранирование строковых значений в фильтре по свойствам...
              if(urlChars[paramEnd] == '\\') {
                if(!(paramEnd + 1 < this.urlLength))
                  return this.SetParseErrorCode(CatalogAddressParseCode.InvalidValueQuoteBalanceInQueryFilter, paramEnd);
                paramEnd++;
              } else {
                if(urlChars[paramEnd] == QueryFilterQuoteSeparator) {
                  if(paramEnd + 1 >= this.urlLength || urlChars[paramEnd + 1] == QueryFilterSeparator) {
                    paramEnd++; //  Закрывающую кавычку потребляем...
                    break;
                  }
                  return this.SetParseErrorCode(CatalogAddressParseCode.InvalidValueQuoteBalanceInQueryFilter, paramEnd);
                }
              }
              chars[p++] = urlChars[paramEnd++];
            }
            value = new string(chars, 0, p);
            //  Так как значение было в одинарных кавычках, то оно берется как есть
          } else {
            //  Здесь значения должны быть прямыми
            while(paramEnd < this.urlLength && urlChars[paramEnd] != QueryFilterSeparator) {
              paramEnd++;
            }
            value = new string(urlChars, I, paramEnd - I);
            // An unquoted value may not be empty, as in ?a=&b=1.
            if(String.IsNullOrEmpty(value)) return this.SetParseErrorCode(CatalogAddressParseCode.UndefinedValueInQueryFilter, paramEnd);
            // Only unquoted values are read as keywords. null and empty, in any case, become null
            // and an empty string, while 'null' in quotes stays the text null. AddQueryFilters
            // writes these back in the same form.
            if(value.Equals("null", System.StringComparison.OrdinalIgnoreCase))
              value = null;
            else if(value.Equals("empty", System.StringComparison.OrdinalIgnoreCase))
              value = String.Empty;
          }
        }
        // Skips the '&' after the value, or steps past the end. A trailing '&', as in ?a=1&, ends
        // the loop without adding another item.
        I = paramEnd = paramEnd + 1;
        // The Type filter name is matched ignoring case and is kept apart from items. A second
        // Type gives DuplicatePropertyNameInQueryFilter. A null, empty or blank value, including
        // unquoted null or empty, gives InvalidTypeFilterValueInQueryFilter.
        if(TypeFilterPropertyName.Equals(paramName, StringComparison.OrdinalIgnoreCase)) {
          if(!String.IsNullOrWhiteSpace(this.queryTypeFilterItem))
            return this.SetParseErrorCode(CatalogAddressParseCode.DuplicatePropertyNameInQueryFilter, paramEnd);
          if(String.IsNullOrWhiteSpace(value))
            return this.SetParseErrorCode(CatalogAddressParseCode.InvalidTypeFilterValueInQueryFilter, paramEnd);
          this.queryTypeFilterItem = value;
        } else {
          items[itemNo++] = new KeyValuePair<string, string>(paramName, value);
        }
      }
      this.queryItemsCount = itemNo;
      // items keeps its full length. Slots past queryItemsCount stay default pairs with a null
      // key, and AddQueryFilters treats such a key as the end of the list.
      this.queryItems = items;
      return this.urlLength;
    }
    #endregion
    #endregion
    #endregion
    //---------------------
    #region Методы класса CatalogAddressAccessories
    #region Методы валидации частей адреса
    #region Проверка допустимого символа - для поощрительного развертывания схемы
    private static bool IsAsciiLetter(char character) {
      if(((character >= 'a') && (character <= 'z')) || ((character >= 'A') && (character <= 'Z'))) {
        return (true);
      }
      return (false);
    }
    /// <summary>
    /// ASCII only, so other Unicode letters and digits fail.
    /// </summary>
    internal static bool IsAsciiLetterOrDigit(char character) {
      if(!IsAsciiLetter(character)) {
        return ((character >= '0') && (character <= '9'));
      }
      return (true);
    }
    /// <summary>
    /// Schema names take ASCII letters only; both the parser and ValidateSchemaName use this test.
    /// </summary>
    private static bool IsSchemaNameChars(char ch) {
      return IsAsciiLetter(ch);
    }
    #endregion
    #region Проверка схемы
    private static readonly char[] ItemNameInvalidChars1 = new char[]{
      '<', '>', ':', '&', '#', '%', '?', '@'
    };
    /// <summary>
    /// The same set as ItemNameInvalidChars1, plus both slash characters.
    /// </summary>
    private static readonly char[] ItemNameInvalidChars2 = new char[]{
      '<', '>', ':', '&', '#', '%', '?', '@', '\\', '/'
    };
    /// <summary>
    /// Проверяет корректность имени схемы в адресе объекта каталога:
    /// имя подчиняется правилам: только латинские символы.
    /// </summary>
    /// <param name="value">Проверяемое имя схемы</param>
    /// <returns>Индекс проверяемой строки, с которой начинается неверное имя.
    /// Если возвращается 0 - строка пустая.
    /// Если возвращает -1 - строка правильная.
    /// </returns>
    public static int ValidateSchemaName(string value) {
      // Like the other Validate methods, this returns 0 both for an empty string and for a bad
      // first character, so 0 alone does not tell which.
      if(string.IsNullOrEmpty(value)) return 0;
      for(int I = 0; I < value.Length; I++) {
        char character = value[I];
        if(!IsSchemaNameChars(character)) {
          return I;
        }
      }
      return -1;
    }
    #endregion
    #region Метод DeploymentRoleName
    /// <summary>
    /// Проверяет корректность имени роли развертывания в адресе объекта каталога:
    /// имя подчиняется правилам: только латинские символы и точки.
    /// </summary>
    /// <param name="value">Проверяемое имя роли развертывания</param>
    /// <returns>Индекс проверяемой строки, с которой начинается неверное имя.
    /// Если возвращается 0 - строка пустая.
    /// Если возвращает -1 - строка правильная.
    /// </returns>
    public static int ValidateDeploymentRoleName(string value) {
      // ASCII letters and dots in any order and number, so .a.. passes.
      if(string.IsNullOrEmpty(value)) return 0;
      for(int I = 0; I < value.Length; I++) {
        char character = value[I];
        if(!IsAsciiLetter(character) && character != '.') {
          return I;
        }
      }
      return -1;
    }
    #endregion
    #region Метод ValidateDeploymentVersionString
    /// <summary>
    /// Статический метод класса, он осуществляет проверку на соответствие заданной строки
    /// версионным правилам: цифры, разделенные не более чем тремя одиночными точками.
    /// </summary>
    /// <param name="value">Строка версии.</param>
    /// <returns>Индекс проверяемой строки, с которой начинается неверное имя.
    /// Если возвращается 0 - строка пустая.
    /// Если возвращает -1 - строка правильная.
    /// </returns>
    public static int ValidateDeploymentVersionString(string value) {
      if(String.IsNullOrEmpty(value)) return 0;
      int checkDots = 0, quantDots = 0;
      long digits = 0;
      char prevChar = '\0';
      for(int I = 0; I < value.Length; ++I) {
        prevChar = value[I];
        if(char.IsDigit(prevChar)) {
          quantDots = 0;
          digits = digits * 10 + Convert.ToInt32(prevChar);
          if(++digits >= int.MaxValue)
            return I;
        } else if(prevChar == '.') {
          if(I == 0)
            return I;
          if(++checkDots > 3 || ++quantDots > 1)
            return I;
        } else
          return I;
      }
      // A final dot is reported at its own index.
      return (prevChar == '.') ? value.Length - 1 : -1;
    }
    #endregion
    #region Метод ValidateCatalogName
    /// <summary>
    /// Проверяет имя каталога на соответствие правилам именования каталогов:
    /// Имя подчиняется правилам: только латинские символы.
    /// </summary>
    /// <param name="value">Проверяемое имя каталога</param>
    /// <returns>
    /// Индекс проверяемой строки, с которой начинается неверное имя.
    /// Если возвращается 0 - строка пустая.
    /// Если возвращает -1 - строка правильная.
    /// </returns>
    public static int ValidateCatalogName(string value) {
      // Catalog names take ASCII letters only, so digits, dots and '_' fail.
      if(string.IsNullOrEmpty(value)) return 0;
      for(int I = 0; I < value.Length; I++) {
        char character = value[I];
        if(!IsAsciiLetter(character)) {
          return I;
        }
      }
      return -1;
    }
    #endregion
    #region Метод ValidateDomainName
    /// <summary>
    /// Проверяет корректность имени домена в адресе объекта каталога:
    /// имя подчиняется правилам: только буквы, цифры, точки и символы подчеркивания.
    /// </summary>
    /// <param name="value">Проверяемое имя домена</param>
    /// <returns>Индекс проверяемой строки, с которой начинается неверное имя.
    /// Если возвращается 0 - строка пустая.
    /// Если возвращает -1 - строка правильная.
    /// </returns>
    public static int ValidateDomainName(string value) {
      // Unlike catalog and group names, letters and digits here are Unicode, and '.' and '_' may
      // appear anywhere, repeated.
      if(String.IsNullOrEmpty(value)) return 0;
      for(int I = 0; I < value.Length;) {
        switch(value[I]) {
          case '.':
          case '_':
            break;
          default:
            if(!Char.IsLetterOrDigit(value[I]))
              return I;
            break;
        }
        ++I;
      }
      return -1;
    }
    #endregion
    #region Метод ValidateGroupName - проверка имени группы
    /// <summary>
    /// Проверяет корректность имени группы в адресе объекта каталога:
    /// имя подчиняется правилам: только латинские символы и цифры.
    /// </summary>
    /// <param name="value">Проверяемое имя группы</param>
    /// <param name="canHasDigits">Разрешены ли цифры в имени группы</param>
    /// <returns>Индекс проверяемой строки, с которой начинается неверное имя.
    /// Если возвращается 0 - строка пустая.
    /// Если возвращает -1 - строка правильная.
    /// </returns>
    public static int ValidateGroupName(string value, bool canHasDigits = true) {
      // With canHasDigits false, only ASCII letters pass.
      if(String.IsNullOrEmpty(value)) return 0;
      if(canHasDigits) {
        for(int I = 0; I < value.Length; I++) {
          char character = value[I];
          if(!IsAsciiLetterOrDigit(character)) {
            return I;
          }
        }
      } else {
        for(int I = 0; I < value.Length; I++) {
          char character = value[I];
          if(!IsAsciiLetter(character))
            return I;
        }
      }
      return -1;
    }
    #endregion
    #region Метод ValidateItemName
    /// <summary>
    /// Проверяет имя элемента на соответствие правилам именования элементов:
    /// имя не должно содержать управляющих и недопустимых символов.
    /// </summary>
    /// <param name="value">Проверяемое имя элемента</param>
    /// <param name="canHasPathSeparators">Может ли имя элемента иметь разделители частей пути - слеша, двойного слеша.</param>
    /// <returns>
    /// Индекс проверяемой строки, с которой начинается неверное имя.
    /// Если возвращается 0 - строка пустая.
    /// Если возвращает -1 - строка правильная.
    /// </returns>
    public static int ValidateItemName(string value, bool canHasPathSeparators = true) {
      // Unicode letters and digits always pass. Any other character fails only if it is below 32
      // or in the invalid set, so spaces and most punctuation pass. With canHasPathSeparators
      // true, '/' and '\\' pass, matching the slashes the parser keeps inside an item.
      if(String.IsNullOrEmpty(value)) return 0;
      Char[] invalidParts = canHasPathSeparators ? ItemNameInvalidChars1 : ItemNameInvalidChars2;
      for(int I = 0; I < value.Length;) {
        Char ch = value[I];
        if(Char.IsLetterOrDigit(ch)) {
          ++I;
          continue;
        }
        if(ch < 32) return I;
        foreach(Char inv in invalidParts)
          if(ch == inv) return I;
        ++I;
      }
      return -1;
    }
    #endregion
    #region Метод ValidateQueryFilterPropertyName
    /// <summary>
    /// Производит проверку на корректность имени свойства для Query-фильтра...
    /// </summary>
    /// <param name="value">Проверяемая строка</param>
    /// <param name="message">Если строка некорректна - возвращает сообщение об ошибке - иначе возвращает пустую строку.</param>
    /// <returns>
    /// Указыввает, что валидация прошла успешно, и строка допустима в качестве имени свойства в Query-фильтре.
    /// </returns>
    public static bool ValidateQueryFilterPropertyName(string value, out string message) {
      // Applies the same name rule as the query parser: a Unicode letter first, then only letters
      // and digits.
      if(string.IsNullOrEmpty(value)) {
        message = "Пустое имя свойства в фильтре недопустимо.";
        return false;
      }
      if(!Char.IsLetter(value[0])) {
        message = "Имя свойства в фильтре должно начинаться с символа и может содержать только символы и цифры.";
        return false;
      }
      for(int I = 1; I < value.Length; ++I) {
        Char ch = value[I];
        if(!Char.IsLetter(ch) && !Char.IsNumber(ch)) {
          message = "Имя свойства в фильтре должно начинаться с символа и может содержать только символы и цифры.";
          return false;
        }
      }
      message = String.Empty;
      return true;
    }
    #endregion
    #endregion
    #endregion
  }
}
