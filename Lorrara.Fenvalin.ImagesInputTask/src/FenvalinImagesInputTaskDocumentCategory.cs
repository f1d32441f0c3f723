/*
 * Document categories, stored as Int32 values; Rd (2) is the default.
 */
namespace Lorrara.Fenvalin.ImagesInputTask
{
  public enum FenvalinImagesInputTaskDocumentCategory
  {
    Nbo = 1,
    Rd  = 2,
  }
}
