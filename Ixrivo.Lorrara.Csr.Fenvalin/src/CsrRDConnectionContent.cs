using System;
using LorreNor.DocumentFlow;
using LorreNor.GenericPlatform.Entities;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Ixrivo.Lorrara.Csr.Fenvalin
{
    /// <summary>
    /// Связывающий контент типа Регистрационное дело.
    /// </summary>
    [Serializable]
    [PublishedType(_typeName, _typeVersion)]
    public class CsrRDConnectionContent : ConnectionContent
    {
        #region Types

        /// <summary>
        /// The name and version are passed to PublishedType and identify this type to the platform,
        /// so renaming either changes how stored case links are matched.
        /// </summary>
        private const string _typeName = "CsrRDConnectionContent";
        private const string _typeVersion = "1.0";

        #endregion Types

        #region Fields

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Создает новый экземпляр.
        /// </summary>
        public CsrRDConnectionContent() : base(DocumentRecordNumber.Undefined, DocumentRecordNumber.Undefined, 0)
        {
        }

        /// <summary>
        /// Создает новый экземпляр.
        /// </summary>
        /// <param name="selectedDocumentRecordNumber"> Номер записи в хранилище отобранного пакета. </param>
        /// <param name="boundDocumentRecordNumber"> Номер записи в хранилище пакета, вложенного в отобранный. </param>
        /// <param name="rank"> Порядок присоединенного пакета в коллекции связанных пакетов. </param>
        public CsrRDConnectionContent(DocumentRecordNumber selectedDocumentRecordNumber, DocumentRecordNumber boundDocumentRecordNumber, int rank) :
            base(selectedDocumentRecordNumber, boundDocumentRecordNumber, rank)
        {
        }

        #endregion Constructors

        #region Properties

        #endregion Properties

        #region Methods


        /// <summary>Возвращает отображаемое имя типа контента.</summary>
        protected override string GetDisplayNameInternal()
        {
            // Shortened label shown to users for links to a registration case; it is the same for
            // every instance.
            return "Рег. дело";
        }

        #endregion Methods
    }
}
