/*
 * Holds the fields of a document sent with an images input task. Each value lives in a scalar
 * property that the constructor registers by name with the Content base, and the public properties
 * only read and write those containers. Enum properties are stored as Int32 and cast on each get
 * and set. The constructor runs before any accessor can be called, so every field is set by the
 * time a property is read.
 */
using System;
using LorreNor.DocumentFlow;
using LorreNor.GenericPlatform.Entities;

namespace Lorrara.Fenvalin.ImagesInputTask
{
  [Serializable]
  [PublishedType("FenvalinImagesInputTaskDocument", "1.0.0.0")]
  public class FenvalinImagesInputTaskDocument : Content, IFenvalinImagesInputTaskDocument
  {
    private readonly IReadWriteValueContainer<DocumentTokenValueType> documentToken;
    private readonly IReadWriteValueContainer<StringType> docDirectoryName;
    private readonly IReadWriteValueContainer<StringType> docKindCode;
    private readonly IReadWriteValueContainer<StringType> documentName;
    private readonly IReadWriteValueContainer<StringType> knd;
    private readonly IReadWriteValueContainer<StringType> taxAuthorityCode;
    private readonly IReadWriteValueContainer<Int32Type> documentCategory;
    private readonly IReadWriteValueContainer<DateTimeType> documentDate;
    private readonly IReadWriteValueContainer<Int32Type> formatType;
    private readonly IReadWriteValueContainer<Int32Type> representationType;


    public FenvalinImagesInputTaskDocument()
    {
      // The token is registered under the literal DocumentToken, not nameof(Token). Renaming Token
      // leaves its stored name as it is, while renaming any other property changes its registered
      // name.
      documentToken = RegisterScalarProperty<DocumentTokenValueType>("DocumentToken", new DocumentTokenValueType());
      docDirectoryName = RegisterScalarProperty<StringType>(nameof(DocDirectoryName), new StringType());
      docKindCode = RegisterScalarProperty<StringType>(nameof(DocKindCode), new StringType());
      documentName = RegisterScalarProperty<StringType>(nameof(DocumentName), new StringType());
      knd = RegisterScalarProperty<StringType>(nameof(Knd), new StringType());
      taxAuthorityCode = RegisterScalarProperty<StringType>(nameof(TaxAuthorityCode), new StringType());
      // The default category is Rd, stored as 2. Format defaults to Tiff (1) and representation to
      // Tks (1), so a document built without setting them carries these values.
      documentCategory = RegisterScalarProperty<Int32Type>(nameof(DocumentCategory), new Int32Type {TypedValue = (int)FenvalinImagesInputTaskDocumentCategory.Rd});
      documentDate = RegisterScalarProperty<DateTimeType>(nameof(DocumentDate), new DateTimeType());
      formatType = RegisterScalarProperty<Int32Type>(nameof(FormatType), new Int32Type {TypedValue = (int) FenvalinImagesInputTaskFormatType.Tiff});
      representationType = RegisterScalarProperty<Int32Type>(nameof(RepresentationType), new Int32Type {TypedValue = (int) FenvalinImagesInputTaskRepresentationType.Tks});
    }

    public FenvalinImagesInputTaskDocumentCategory DocumentCategory
    {
      // The cast does not check the stored number. A stored 3, for example, becomes an enum value
      // with no named member, and no exception is raised; the same holds for FormatType and
      // RepresentationType.
      get => (FenvalinImagesInputTaskDocumentCategory) documentCategory.PropertyValue.TypedValue;
      set => documentCategory.PropertyValue.TypedValue = (int) value;
    }

    public DateTime DocumentDate
    {
      get => documentDate.PropertyValue.TypedValue;
      set => documentDate.PropertyValue.TypedValue = value;
    }

    public FenvalinImagesInputTaskFormatType FormatType
    {
      get => (FenvalinImagesInputTaskFormatType) formatType.PropertyValue.TypedValue;
      set => formatType.PropertyValue.TypedValue = (int) value;
    }

    public FenvalinImagesInputTaskRepresentationType RepresentationType
    {
      get => (FenvalinImagesInputTaskRepresentationType) representationType.PropertyValue.TypedValue;
      set => representationType.PropertyValue.TypedValue = (int) value;
    }

    public DocumentToken Token
    {
      get => documentToken.PropertyValue.TypedValue;
      set => documentToken.PropertyValue.TypedValue = value;
    }

    public string DocDirectoryName
    {
      get => docDirectoryName.PropertyValue.TypedValue;
      set => docDirectoryName.PropertyValue.TypedValue = value;
    }

    public string DocKindCode
    {
      get => docKindCode.PropertyValue.TypedValue;
      set => docKindCode.PropertyValue.TypedValue = value;
    }

    public string DocumentName
    {
      get => documentName.PropertyValue.TypedValue;
      set => documentName.PropertyValue.TypedValue = value;
    }

    public string Knd
    {
      get => knd.PropertyValue.TypedValue;
      set => knd.PropertyValue.TypedValue = value;
    }

    public string TaxAuthorityCode
    {
      get => taxAuthorityCode.PropertyValue.TypedValue;
      set => taxAuthorityCode.PropertyValue.TypedValue = value;
    }
  }
}
