/*
 * Provider name that the provider contract attribute binds to.
 */
namespace Lorrara.Fenvalin.ImagesInputTask
{
  public static class FenvalinImagesInputTaskProviderParams
  {
    public const string Name = "FenvalinImagesInputTaskProvider";
  }
}
