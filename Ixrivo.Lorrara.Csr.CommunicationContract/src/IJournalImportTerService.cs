using System.Collections.Generic;
using System.ServiceModel;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Contract for importing territory (VGA) records into the import journal.
    /// </summary>
    [LorreNor.GenericPlatform.GenericContract(Name = "CSR.Generic.JournalImportTerService")]
    [LorreNor.ProcessFlow.ProcessFlowCommunicationContract("JournalImportTerService")]
    public interface IJournalImportTerService
    {
        /// <summary>
        /// Returns a success flag instead of throwing, so callers must check the flag. SaveVGAObj
        /// also returns the error text.
        /// </summary>
        bool Save(VgaXMLRecord data);

        bool Update(VgaXMLRecord data);

        /// <summary>
        /// Сохранение объекта ГВА в основной журнал импорта
        /// </summary>
        /// <param name="data"> Данные объекта ГВА </param>
        /// <returns> Возвращает признак успешного сохранения записи </returns>
        bool SaveVGAObj(VgaXMLRecord data, out string error);

        /// <summary>
        /// Сохранение объекта ГВА в обшибочный журнал импорта
        /// </summary>
        /// <param name="data"> Данные объекта ГВА </param>
        /// <param name="error"> Текст ошибки, если не сохранилось </param>
        /// <returns> Возвращает признак успешного сохранения записи </returns>
        bool SaveFIASAddress(VgaXMLRecord data, out string error);

        VgaXMLRecord GetRecordData(long id);

        /// <summary>
        /// Clears the records for a whole region, keyed by its TNO code. This removes the region's
        /// data in bulk rather than record by record.
        /// </summary>
        bool ClearRegion(int tnoCode);

        List<VgaXMLRecord> GetDataTNO(int codeTer);

        List<VgaXMLRecord> GetDataForRegistr(int idTer);

        /// <summary>
        /// Returns the ids to send through FIASOneRecord one at a time.
        /// </summary>
        List<long> GetIDListForFIAS(int terCode);

        string FIASOneRecord(long id);

        /// <summary>
        /// StringToVGAObject and VGAObjectToString convert between the XML text and the object
        /// form, so they are meant to be used as a pair.
        /// </summary>
        VGAObject StringToVGAObject(string xml);

        string VGAObjectToString(VGAObject obj);

    }
}
