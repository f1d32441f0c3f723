namespace Lorrara.Fenvalin.AttachProviders
{
    /// <summary>
    /// Информация о сканобразе
    /// </summary>    
    public interface IFenvalinScanImageInfo
    {
        /// <summary>
        /// Информация о кадрах сканобраза
        /// </summary>        
        IFenvalinScanImageFrameInfo[] Frames { get; }
    }
}
