/*
 * DescTableZaprDoc describes the documents requested in a query as a static set of descriptors.
 * Description is built without a flags argument and with empty second and third strings, and the
 * field descriptors are initialized after it in textual order. Num and IdVidZaprDok both carry
 * DescrFlags.Key, while several status and message fields are NotStore.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Сведения о документах, запрашиваемых при получении сведений из ЕГРЮЛ/ЕГРИП - DescTableZaprDoc</summary>
    public static class DescTableZaprDoc
    {
        public static readonly DescTable Description = new DescTable("ZaprDocuments", "", 
            "", // xml-элемент cобщения
            "Сведения о запрашиваемых документах", TablePrefix.Vxod);
        /// <summary>
        /// Num and IdVidZaprDok are the two descriptors marked Key. Num matches
        /// DescTableZaprResult.Num argument for argument, including the third string.
        /// </summary>
        public static readonly DescLongField Num = new DescLongField("Num", "Num", "УнНомДан", "Ссылка на уникальный идентификатор лица, к которому относится документ", 0, 999999999, 0, DescrFlags.Key);
        /// <summary>
        /// The first number here is 1, not 0 as in most other fields, and the dictionary argument
        /// comes before the Key flag.
        /// </summary>
        public static readonly DescLongFieldSpr IdVidZaprDok = new DescLongFieldSpr("IdVidZaprDok", "IdVidDok", "", "Вид запрашиваемого документа", 1, 999999999, 0, CSRDict.SpZaprDoc, DescrFlags.Key);
        public static readonly DescLongField KolDok = new DescLongField("KolDok", "KolZaprDoc", "", "Количество копий", 0, 999, 0); // количество копий
        public static readonly DescLongField VidPredDoc = new DescLongField("VidPredDoc", "VidPredDoc", "", "", 0, 99, 0);

        /// <summary>
        /// IdStatusProv and DtStatusProv are NotStore counterparts of IdStatus and DtStatus. The
        /// stored pair shares the CSRDict.SpZayavlStatus dictionary and the same DateTime values,
        /// but has non-empty second strings.
        /// </summary>
        public static readonly DescLongFieldSpr IdStatusProv = new DescLongFieldSpr("IdStatusProv", "", "", "", 0, 999999999, 0, CSRDict.SpZayavlStatus, DescrFlags.NotStore); // Статус проверки состояния рег. дела - рассчитывается в процессе проверки
        public static readonly DescDateField DtStatusProv = new DescDateField("DtStatusProv", "", "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.NotStore); // Дата проверки состояния рег. дела - рассчитывается в процессе проверки
        public static readonly DescLongFieldSpr IdStatus = new DescLongFieldSpr("IdStatus", "IdStatus", "", "", 0, 999999999, 0, CSRDict.SpZayavlStatus);
        public static readonly DescDateField DtStatus = new DescDateField("DtStatus", "DtStatus", "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate);
        public static readonly DescLongFieldSpr IdVidZapr = new DescLongFieldSpr("IdVidZapr", "IdVidZapr", "", "", 0, 999999999, 0, CSRDict.SpDokReg);
        public static readonly DescLongField KolList = new DescLongField("KolList", "", "", "Количество листов", 0, 999, 0);
        public static readonly DescLongField SvedUpl = new DescLongField("SvedUpl", "SvedUpl", "", "Признак оплаты", 0, 9, 0);
        /// <summary>
        /// The second string "KolPodgotovDoc" is longer than the member name, as "KolZaprDoc" is
        /// for KolDok.
        /// </summary>
        public static readonly DescLongField KolPodDok = new DescLongField("KolPodDok", "KolPodgotovDoc", "", "Количество подготовленных документов", 0, 999, 0);
        public static readonly DescStringField Comment = new DescStringField("Comment", "Comment", "", "Примечание", 0, 1000, "");
        public static readonly DescStringField ErrMsg = new DescStringField("ErrMsg", "", "", "Сообщение об ошибке", 0, 1000, "", DescrFlags.NotStore);
        /// <summary>
        /// OptFlag sets a second string yet is flagged NotStore, unlike ErrMsg, whose second string
        /// is empty.
        /// </summary>
        public static readonly DescLongField OptFlag = new DescLongField("OptFlag", "OptFlag", "", "Признак соответствия персональным данным", 0, 9, 0, DescrFlags.NotStore);
    }
}
