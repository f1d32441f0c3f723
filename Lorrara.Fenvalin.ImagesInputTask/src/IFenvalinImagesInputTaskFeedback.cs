/*
 * Document provider contract with one callback taking a document token, an image record number, a
 * result type and a result record number.
 */
using System;
using LorreNor.DocumentFlow;

namespace Lorrara.Fenvalin.ImagesInputTask
{
  public interface IFenvalinImagesInputTaskFeedback : IDocumentProvider
  {
    void ImagesInputTaskFeedback(
      DocumentToken documentToken,
      Guid imageRecordNumber,
      FenvalinImagesInputTaskResultType resultType,
      Guid resultRecordNumber);
  }
}
