namespace Lorrara.Fenvalin.ImagesInputTask
{
  /// <summary>
  /// Тип отправляемого результата
  /// </summary>
  public enum FenvalinImagesInputTaskResultType
  {
    /// <summary>
    /// Values start at 1 and may be stored or exchanged as numbers; keep them fixed.
    /// </summary>
    DataReceived = 1,
    IncorrectDocument = 2,
    BadImages = 3
  }
}
