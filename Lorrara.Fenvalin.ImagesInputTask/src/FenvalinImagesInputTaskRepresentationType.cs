/*
 * Representation types, stored as Int32 values; Tks (1) is the default.
 */
namespace Lorrara.Fenvalin.ImagesInputTask
{
  public enum FenvalinImagesInputTaskRepresentationType
  {
    Tks = 1,
    Mfc = 2,
  }
}
