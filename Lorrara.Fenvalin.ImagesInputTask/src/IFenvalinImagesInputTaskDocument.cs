/*
 * Read-only document fields passed to the provider overloads, alongside their separate category,
 * date and format arguments.
 */
using LorreNor.DocumentFlow;

namespace Lorrara.Fenvalin.ImagesInputTask
{
  public interface IFenvalinImagesInputTaskDocument
  {
    DocumentToken Token { get; }
    string DocDirectoryName { get; }
    string DocKindCode { get; }
    string DocumentName { get; }
    string Knd { get; }
    string TaxAuthorityCode { get; }
  }
}
