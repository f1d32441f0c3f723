/*
 * Exposes one data-unit key under which two provider methods fetch paper-document information for
 * a record number, one taking DocumentRecordNumber and one taking its value-type wrapper. Each
 * method resolves the generic communication service from the environment, creates an
 * IFenvalinPaperInfoService through it and returns that service's result. Failure is reported
 * through a false return and an out exception instead of a throw. Two static properties return the
 * provider metadata for that key, typed for each input.
 */
using System;

using LorreNor.GenericPlatform;
using LorreNor.GenericPlatform.Entities;
using LorreNor.DocumentFlow;

namespace Lorrara.Fenvalin.Pdf
{
    [DataUnitsImplementation]
    public sealed class PdfDataUnits : DataUnits
    {
        #region Константы

        private const string NamespaceKey = "Lorrara.Fenvalin.Pdf.";
        /// <summary>
        /// Concatenates to "Lorrara.Fenvalin.Pdf.PaperDocumentDataUnitProvider"; both provider
        /// methods and both metadata properties use this one key.
        /// </summary>
        private const string PaperDocumentDataUnitKey = NamespaceKey + "PaperDocumentDataUnitProvider";

        #endregion

        #region Методы

        [DataUnitsProvider(PaperDocumentDataUnitKey)]
        private bool TryGetPaperDocumentContent(DataUnitsEnvironment environment,
            DocumentRecordNumber recordNumber, out FenvalinPaperDocumentInfo result, out Exception exception)
        {
            // A null record number returns false with an ArgumentNullException before the service
            // is touched.
            if (recordNumber == null)
            {
                exception = new ArgumentNullException("recordNumber");
                result = null;
                return false;
            }
            // Resolving and calling the service sit inside the try, so any exception from them,
            // including one from a null environment, is wrapped in InvalidOperationException with
            // the record number in the message and the original as inner exception.
            try
            {
                var communicationService =
                    environment.GetServiceCollection().Get<IGenericCommunicationService>();
                var service = communicationService.Create<IFenvalinPaperInfoService>();
                result = service.GetPaperDocumentInfo(recordNumber);
                exception = null;
                return true;
            }
            catch (Exception ex)
            {
                exception =
                    new InvalidOperationException(
                        "Не удалось получить сведения о документе " + recordNumber.RecordNumber + " на бумажном носителе",
                        ex);
                result = null;
                return false;
            }
        }

        [DataUnitsProvider(PaperDocumentDataUnitKey)]
        private bool TryGetPaperDocumentContent(DataUnitsEnvironment environment,
            DocumentRecordNumberValueType recordNumberValue, out FenvalinPaperDocumentInfo result, out Exception exception)
        {
            // A null wrapper and a wrapper whose TypedValue is null are both reported as
            // ArgumentNullException for recordNumberValue; the rest mirrors the
            // DocumentRecordNumber overload.
            if (recordNumberValue == null || recordNumberValue.TypedValue == null)
            {
                exception = new ArgumentNullException("recordNumberValue");
                result = null;
                return false;
            }
            try
            {
                var communicationService =
                    environment.GetServiceCollection().Get<IGenericCommunicationService>();
                var service = communicationService.Create<IFenvalinPaperInfoService>();
                result = service.GetPaperDocumentInfo(recordNumberValue.TypedValue);
                exception = null;
                return true;
            }
            catch (Exception ex)
            {
                exception =
                    new InvalidOperationException(
                        "Не удалось получить сведения о документе " + recordNumberValue.TypedValue.RecordNumber +
                        " на бумажном носителе", ex);
                result = null;
                return false;
            }
        }

        #endregion

        #region Свойства

        public static DataUnitProviderMetadata<DocumentRecordNumber, FenvalinPaperDocumentInfo>
            DocumentRecordNumber2PaperDocument
        {
            get
            {
                return GetProviderMetadata<DocumentRecordNumber, FenvalinPaperDocumentInfo>(PaperDocumentDataUnitKey);
            }
        }

        /// <summary>
        /// Uses the same key as DocumentRecordNumber2PaperDocument and differs only in the input
        /// type of the returned metadata.
        /// </summary>
        public static DataUnitProviderMetadata<DocumentRecordNumberValueType, FenvalinPaperDocumentInfo>
            DocumentRecordNumberValue2PaperDocument
        {
            get
            {
                return
                    GetProviderMetadata<DocumentRecordNumberValueType, FenvalinPaperDocumentInfo>(
                        PaperDocumentDataUnitKey);
            }
        }

        #endregion
    }
}
