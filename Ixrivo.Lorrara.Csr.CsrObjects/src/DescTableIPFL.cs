/*
 * Declares the descriptors of the IPFL table, covering Cyrillic and Latin names, sex, birth date
 * and identity-document details. Also declares TableIPFL, a history table whose GetNewRec creates
 * RecordIPFL instances from its inherited Description and root object. All descriptors are static
 * readonly, so their arguments, including the computed Birthday bound, are evaluated once when the
 * type is first initialized.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    ///  Сведения о ФЛ
    /// </summary>
    public static class DescTableIPFL
    {
        public static readonly DescTable                     Description = new DescTable("IPFL", "IPFL", "СведФЛ", "", DescrFlags.None, TablePrefix.IP);

        /// <summary>
        /// The three Cyrillic name fields carry RusCharOnly and pass 120 as their second numeric
        /// argument. The Latin name fields below carry OnlyLatChar and pass 60.
        /// </summary>
        public static readonly DescStringField              FamFL       = new DescStringField("FamFL", "FamFL", "Фамилия", "Фамилия", 0, 120, "", DescrFlags.RusCharOnly);
                                                            
        public static readonly DescStringField              NameFL      = new DescStringField("NameFL", "NameFL", "Имя", "Имя", 0, 120, "", DescrFlags.RusCharOnly);
                                                            
        public static readonly DescStringField              OtchFL      = new DescStringField("OtchFL", "OtchFL", "Отчество", "Отчество", 0, 120, "", DescrFlags.RusCharOnly);

        public static readonly DescStringField              FamLat      = new DescStringField("FamLat", "FamLat", "ФамилияЛат", "Фамилия латинскими буквами", 0, 60, "", DescrFlags.OnlyLatChar);

        public static readonly DescStringField              NameLat     = new DescStringField("NameLat", "NameLat", "ИмяЛат", "Имя латинскими буквами", 0, 60, "", DescrFlags.OnlyLatChar);

        public static readonly DescStringField              OtchLat     = new DescStringField("OtchLat", "OtchLat", "ОтчествоЛат", "Отчество латинскими буквами", 0, 60, "", DescrFlags.OnlyLatChar);

        public static readonly DescLongFieldSpr             IdSex       = new DescLongFieldSpr("IdSex", "IdSex", "Пол", "Пол физического лица", 1, 2, 0, CSRDict.SpSex);

        /// <summary>
        /// DateTime.Now.AddYears(-14) is evaluated once at type initialization, so a process
        /// running for a year keeps the bound fixed at fourteen years before its start rather than
        /// before the current day.
        /// </summary>
        public static readonly DescDateField                Birthday    = new DescDateField("Birthday", "Birthday", "ДатаРожд", "Дата рождения", new DateTime(1900, 1, 1), DateTime.Now.AddYears(-14), null);        
        
        /// <summary>
        /// The four identity-document fields carry ClosedInformation, the same flag as the DUL
        /// table description.
        /// </summary>
        public static readonly DescLongFieldSpr              IdDokFL     = new DescLongFieldSpr("IdDokFL", "IdDokFL", "КодВидДок", "ИД вида документа, удостоверяющего личность по справочнику СПДУЛ", 1, 999999999, 0, CSRDict.SpDUL, DescrFlags.ClosedInformation);

        public static readonly DescStringField               SerDok      = new DescStringField("SerDok", "SerDok", "СерДок", "Серия документа, удостоверяющего личность", 0, 50, "", DescrFlags.ClosedInformation);

        public static readonly DescStringField               NumDok      = new DescStringField("NumDok", "NumDok", "НомДок", "Номер документа, удостоверяющего личность", 1, 50, "", DescrFlags.ClosedInformation);
                                                            
        /// <summary>
        /// DtDok and Birthday pass null where most date fields of DescTableIPActual pass MinDbDate.
        /// </summary>
        public static readonly DescDateField                DtDok       = new DescDateField("DtDok", "DtDok", "ДатаДок", "Дата выдачи документа, удостоверяющего личность", new DateTime(1900, 7, 1), new DateTime(2090, 1, 1), null, DescrFlags.ClosedInformation);
    }

    /// <summary>
    /// Сведения о ФЛ
    /// </summary>
    [Serializable]
    public class TableIPFL : TableHist<RecordIPFL>
    {
        public TableIPFL(DescTable table) : base(table) { }

        public override RecordIPFL GetNewRec()
        {
            return new RecordIPFL(Description, RootCSRObject);
        }
    }

}
