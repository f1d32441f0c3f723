/*
 * Task provider contract registered through the attribute under the shared Name constant, for
 * sending a document with an image record number. Three overloads take category, date and
 * optionally format and representation as separate arguments together with the read-only document
 * view. The last overload takes the full document, whose own properties hold those values.
 */
using System;
using LorreNor.DocumentFlow;
using LorreNor.GenericPlatform;
using static Lorrara.Fenvalin.ImagesInputTask.FenvalinImagesInputTaskProviderParams;

namespace Lorrara.Fenvalin.ImagesInputTask
{
  [DocumentFlowProviderContract(Name)]
  [GenericContract]
  public interface IFenvalinImagesInputTaskProvider :
    ITaskProvider
  {
    void SendElectronicDocument(
      FenvalinImagesInputTaskDocumentCategory documentCategory,
      DateTime documentDate,
      FenvalinImagesInputTaskFormatType formatType,
      FenvalinImagesInputTaskRepresentationType representationType,
      IFenvalinImagesInputTaskDocument document,
      Guid imageRecordNumber);

    void SendElectronicDocument(
      FenvalinImagesInputTaskDocumentCategory documentCategory,
      DateTime documentDate,
      FenvalinImagesInputTaskFormatType formatType,
      IFenvalinImagesInputTaskDocument document,
      Guid imageRecordNumber);

    /// <summary>
    /// Marked obsolete with false, so calls still compile with only a warning. This overload does
    /// not state an image format.
    /// </summary>
    [Obsolete("Необходимо использовать вызов метода с явным указанием формата образов", false)]
    void SendElectronicDocument(
      FenvalinImagesInputTaskDocumentCategory documentCategory,
      DateTime documentDate,
      IFenvalinImagesInputTaskDocument document,
      Guid imageRecordNumber);

    void SendElectronicDocument(
      FenvalinImagesInputTaskDocument document,
      Guid imageRecordNumber);
  }
}
