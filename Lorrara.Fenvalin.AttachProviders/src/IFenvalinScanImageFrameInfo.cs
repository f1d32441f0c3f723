namespace Lorrara.Fenvalin.AttachProviders
{
    /// <summary>
    /// Информация о кадре сканобраза
    /// </summary>    
    public interface IFenvalinScanImageFrameInfo
    {
        /// <summary>
        /// Номер кадра в сканобразе
        /// </summary>
        int Number { get; }

        /// <summary>
        /// Ширина кадра сканобраза
        /// </summary>
        int Width { get; }

        /// <summary>
        /// Длина кадра сканобраза
        /// </summary>
        int Height { get; }

        /// <summary>
        /// Горизонтальное разрешение кадра сканобраза, dpi
        /// </summary>
        double HorizontalResolution { get; }

        /// <summary>
        /// Вертикальное разрешение кадра сканобраза, dpi
        /// </summary>
        double VerticalResolution { get; }

    }
}
