/*
 * Image formats, stored as Int32 values; Tiff (1) is the default.
 */
namespace Lorrara.Fenvalin.ImagesInputTask
{
  public enum FenvalinImagesInputTaskFormatType
  {
    Tiff = 1,
    Pdf  = 2,
  }
}
