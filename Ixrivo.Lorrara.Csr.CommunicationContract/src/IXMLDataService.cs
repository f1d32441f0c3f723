using LorreNor.GenericPlatform;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Интерфейс сервиса XMLDataService - по выводу информации из таблицы DATA_FOR_CSR
    /// </summary>
    [GenericContract]
    public interface IXMLDataService
    {
        /// <summary>
        /// Получить информацию по идшнику
        /// </summary>
        /// <param name="fid">Уникальный идшник записи таблицы DATA_FOR_CSR</param>
        /// <param name="format">Формат выходных данных, например UTF-8</param>
        /// <returns>Информация о </returns>
        UnloadXMLDataToKnp GetULXMLByFID(long fid, string format);

        /// <summary>
        /// Получить информацию по идшнику
        /// </summary>
        /// <param name="fid">Уникальный идшник записи таблицы DATA_FOR_CSR</param>
        /// <param name="format">Формат выходных данных, например UTF-8</param>
        /// <returns>Информация о </returns>
        UnloadXMLDataToKnp GetIPXMLByFID(long fid, string format);
    }
}
