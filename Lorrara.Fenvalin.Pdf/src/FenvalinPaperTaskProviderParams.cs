/*
 * Holds one string constant; as a const, referencing assemblies embed its value at build time, so
 * changing it requires rebuilding them.
 */
namespace Lorrara.Fenvalin.Pdf
{
  public static class FenvalinPaperTaskProviderParams
  {
    #region Поля и константы

    /// <summary>
    /// Имя процессора.
    /// </summary>
    public const string Name = "FenvalinPaperTaskProvider";

    #endregion
  }
}
