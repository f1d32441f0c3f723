using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Описания КСР-объектов верхнего уровня (по реестрам).</summary>
    public static class DescCSRObject
    {
        public static readonly DescTable DescUL = new DescTable("UL", "UL", "СвЮЛ", "Юридическое лицо", TablePrefix.UL);
        public static readonly DescTable DescIP = new DescTable("IP", "IP", "СвИП", "Индивидуальный предприниматель", TablePrefix.IP);
        public static readonly DescTable DescFP = new DescTable("FP", "FP", "СвФП", "Филиал/представительство иностранного ЮЛ", TablePrefix.FP);
        public static readonly DescTable DescMN = new DescTable("MN", "MN", "", "Недропользователь", TablePrefix.MN);
        public static readonly DescTable DescOP = new DescTable("OP", "OP", "", "Оператор", TablePrefix.OP);
        public static readonly DescTable DescVGA = new DescTable("VGA", "VGA", "", "Пользователь ВГА");
        public static readonly DescTable DescCSRVxod = new DescTable("GVxod", "GVxod", "", "Входящее заявление", TablePrefix.Vxod);
        public static readonly DescTable DescIncident = new DescTable("Incident", "Incident", "", "Инцидент");
    }

    /// <summary>Состояние записи об учредителе в заявлении.</summary>
    public enum RecordUchrStatus
    {
        New = 1,
        Changed = 2,
        Close = 3
    }

    /// <summary>Состояние записи ОКВЭД в заявлении (IdStatus): вносится или исключается.</summary>
    public enum ModeStatusOKVED
    {
        ADD = 10,
        DELETE = 20
    }

    /// <summary>Тип записи ОКВЭД (IdTYPE): основной или дополнительный вид деятельности.</summary>
    public enum ModeTypeOKVED
    {
        ADD = 0,
        MAIN = 1
    }

    /// <summary>Вид объекта учредителя (IdVidObj записи учредителя).</summary>
    public enum VidObj
    {
        ivoLegalPersonLegalPersonFounder = 1
    }

    /// <summary>Виды регистрации (IdVidReg) заявлений о предоставлении сведений (Р24001) и Р26002, как их пишут конвертеры.</summary>
    public enum RegActionTypes
    {
        /// <summary>Получение сведений о СП (Р24001, причина 1).</summary>
        GetSp = 2200011,
        /// <summary>Получение сведений из ФРГУП (Р24001, причина 2).</summary>
        GetRghp = 2200021,
        /// <summary>Вид регистрации Р26002 по умолчанию.</summary>
        Peregistration = 2300012
    }

    /// <summary>Пол (IdSex).</summary>
    public enum SexGender { Male = 1, Female = 2 }

    /// <summary>Значения полей записи учредителя, на которые опираются формы.</summary>
    public static class CSRRecordUchr
    {
        /// <summary>Вид объекта учредителя - юридического лица (IdVidObj).</summary>
        public enum csrIdVidObj
        {
            УчредительРоссийскоеЮЛ = 1,
            УчредительИностранноеЮЛ = 2
        }
    }

    /// <summary>Вид представления документа: на бумаге или в электронном виде.</summary>
    public enum RecordVxodGDok_VidPostEn
    {
        Bumaga = 1,
        Electronika = 2
    }

    /// <summary>Состояние задания распознавания документа.</summary>
    public enum RecordVxodGDok_FENVALINTaskStatusEn
    {
        NoHasFENVALIN = 0
    }

    /// <summary>Строка ошибки выгрузки.</summary>
    [Serializable]
    public class ExportError
    {
        public long ExportErrorId { get; set; }
        public long IdObject { get; set; }
        public long Kode { get; set; }
        public string Position { get; set; }
        public string Value { get; set; }
        public string Value1 { get; set; }
        public string Value2 { get; set; }
        public DateTime ErrDateTime { get; set; }
    }

    /// <summary>Строка ошибки выгрузки со сводными сведениями по органу.</summary>
    [Serializable]
    public class ExportErrorView : ExportError
    {
        public long IdSpro { get; set; }
        public long Cnt { get; set; }
    }

    /// <summary>Строка статистики заполнения (ОГРН, наименование, статус).</summary>
    [Serializable]
    public class StatFillView
    {
        public string Ogrn { get; set; }
        public string Name { get; set; }
        public string Status { get; set; }
    }

    /// <summary>Ссылка на возражение по форме Р38001, создающая запись при первом обращении.</summary>
    [Serializable]
    public class RecordОbjection38001Ref : RecordRef
    {
        public RecordОbjection38001Ref(DescTable table) : base(table) { }

        public override void CreateRefRecord()
        {
            refrecord = new RecordОbjection38001();
        }
    }

    [Serializable]
    public class TableNarushitel : TableHist<RecNarushitel>
    {
        public TableNarushitel(DescTable table) : base(table) { }

        public override RecNarushitel GetNewRec()
        {
            return new RecNarushitel(RootCSRObject);
        }
    }

    [Serializable]
    public class TableUchrDolyaPrav : TableHist<RecordUchrDolyaPrav>
    {
        public TableUchrDolyaPrav() : base(DescTableUchrDolya.DescriptionPrav) { }

        public override RecordUchrDolyaPrav GetNewRec()
        {
            return new RecordUchrDolyaPrav(Description, RootCSRObject);
        }
    }

    [Serializable]
    public class TableClosedSved : TableHist<RecordClosedSved>
    {
        public TableClosedSved() : base(DescTableClosedSved.Description) { }

        public override RecordClosedSved GetNewRec()
        {
            return new RecordClosedSved(Description, RootCSRObject);
        }
    }

    [Serializable]
    public class TableCharterDolgnType : TableHist<RecordCharterDolgnType>
    {
        public TableCharterDolgnType() : base(DescTableCharter.DescriptionDolgnType) { }

        public override RecordCharterDolgnType GetNewRec()
        {
            return new RecordCharterDolgnType(Description, RootCSRObject);
        }
    }

    [Serializable]
    public class TableCharterCorp : TableHist<RecordCharterCorp>
    {
        public TableCharterCorp() : base(DescTableCharter.DescriptionCorp) { }

        public override RecordCharterCorp GetNewRec()
        {
            return new RecordCharterCorp(Description, RootCSRObject);
        }
    }

    /// <summary>Сведения об административных производствах нарушителя (связь по NumUchr).</summary>
    public class LinkedSvedAP : LinkedTable<RecSvedAP>
    {
        public LinkedSvedAP(IntField fNum, IntField fVid)
            : base(fNum, fVid, 0, DescTableSvedAP.Description.Name, DescTableSvedAP.Description, null) { }

        public override Record CreateRecord()
        {
            var rec = (RecSvedAP)BaseTable.CreateRecord();
            rec.NumUchr.Value = FNum.Value;
            rec.Num.Value = LinkedIncident.NextNum(rec.RootCSRObject, BaseTable);
            if (FVid != null) rec.IdVidObj.Value = FVid.Value;
            return rec;
        }

        protected override bool TestFilter(Record r)
        {
            return ((RecSvedAP)r).NumUchr.Value == FNum.Value;
        }
    }

    /// <summary>Сведения о статусах нарушителя (связь по NumUchr).</summary>
    public class LinkedSvedStatusNarush : LinkedTable<RecSvedStatusNarush>
    {
        public LinkedSvedStatusNarush(IntField fNum, IntField fVid)
            : base(fNum, fVid, 0, DescTableSvedStatusNarush.Description.Name, DescTableSvedStatusNarush.Description, null) { }

        public override Record CreateRecord()
        {
            var rec = (RecSvedStatusNarush)BaseTable.CreateRecord();
            rec.NumUchr.Value = FNum.Value;
            rec.Num.Value = LinkedIncident.NextNum(rec.RootCSRObject, BaseTable);
            if (FVid != null) rec.IdVidObj.Value = FVid.Value;
            return rec;
        }

        protected override bool TestFilter(Record r)
        {
            return ((RecSvedStatusNarush)r).NumUchr.Value == FNum.Value;
        }
    }

    /// <summary>Данные проверок по нарушителю (связь по NumUchr).</summary>
    public class LinkedVXDProv_APN : LinkedTable<RecVXDProv_APN>
    {
        public LinkedVXDProv_APN(IntField fNum, IntField fVid)
            : base(fNum, fVid, 0, DescTableVXDProv_APN.Description.Name, DescTableVXDProv_APN.Description, null) { }

        public override Record CreateRecord()
        {
            var rec = (RecVXDProv_APN)BaseTable.CreateRecord();
            rec.NumUchr.Value = FNum.Value;
            rec.Num.Value = LinkedIncident.NextNum(rec.RootCSRObject, BaseTable);
            if (FVid != null) rec.IdVidObj.Value = FVid.Value;
            return rec;
        }

        protected override bool TestFilter(Record r)
        {
            return ((RecVXDProv_APN)r).NumUchr.Value == FNum.Value;
        }
    }

    internal static class LinkedIncident
    {
        /// <summary>Номер новой строки: на единицу ниже наименьшего номера нарушителя инцидента и строк её таблицы rows (не выше -1).</summary>
        public static int NextNum(CSRObject root, ITable rows)
        {
            var incident = root as CSRObjectIncident;
            var min = 0;
            if (incident != null)
            {
                foreach (RecNarushitel n in incident.Narushitel)
                    if (min > n.Num.Value) min = n.Num.Value;
                for (var i = 0; i < rows.RecordCount(); i++)
                {
                    var num = ((RecordRegObj)rows.GetRecord(i)).Num.Value;
                    if (min > num) min = num;
                }
            }
            return min - 1;
        }
    }
}

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableSvedReshDok : TableReg<RecordSvedReshDok>
    {
        public TableSvedReshDok() : base(DescTableSvedReshDok.Description) { }

        public override RecordSvedReshDok GetNewRec()
        {
            return new RecordSvedReshDok(Description, RootCSRObject);
        }
    }
}

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Краткие сведения о входящем заявлении (для списков и поиска).</summary>
    [Serializable]
    public class CsrVxShortRecord
    {
        public long IdVx { get; set; }
        public string NumVx { get; set; }
        public DateTime DtVx { get; set; }
        public int IdVidReg { get; set; }
        public int IdSostReg { get; set; }
        public string NameFio { get; set; }
        public string Note { get; set; }
    }
}

namespace Ixrivo.Lorrara.Csr.CsrObjects.Classifiers
{
    /// <summary>Состояние сведений об учредителе в выгрузке (то же, что IdStatus записи учредителя).</summary>
    public enum EUchrTypeStatus
    {
        New = 1,
        Change = 2,
        Close = 3
    }

}

namespace Ixrivo.Lorrara.Csr.CsrObjects.GroupCheck
{
    /// <summary>
    /// Причина внесения сведений об участнике (п.1 листа Р14001), как она хранится в IdStatus записи учредителя:
    /// 1 - новый участник (только новые сведения), 3 - прекращение участия (только прежние), 2 - изменение сведений (оба); 0 - не выбрана.
    /// </summary>
    public static class CSRCodeObjChange
    {
        public const int Ignore = 0;
        public const int ChangeYUL = 1;
        public const int Stop = 3;
        public const int ChangeInfo = 2;
    }
}

// Пространства имён модели, на которые ссылаются директивы using конвертеров (VxConvXMLFormat16) и форм (VxEditFormsUL16);
// их типы объявлены в Ixrivo.Lorrara.Csr.CsrObjects.
namespace Ixrivo.Lorrara.Csr.CsrObjects.Format16 { }
namespace Ixrivo.Lorrara.Csr.CsrObjects.Objects { }
