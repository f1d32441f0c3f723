/*
 * Serializable record for one journal entry, with the small enums its fields use declared
 * alongside. Field prefixes group the data: IP fields describe the entry's subject, Prov fields
 * hold check results, and Resolution, Resh, Public, Iskl and Prekr fields each carry their own
 * dates and ids. In a new struct most enum-typed fields start at a named 0 member, for example
 * State at СозданоОжидаемРезолюции and IsPublic at НеПубликовалось. ResolutionType has no 0
 * member.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Хит данных журнал инструмента Исключение ИП
    /// </summary>
    [Serializable]
    public struct JourIsklIPReshData
    {
        public Int64? Id;
        public Int64? IdRegOrg;
        public string RegOrgSounCode;
        public JourIsklIPReshType Type;
        public JourIsklIPReshInputType InputType;
        public JourIsklIPReshState State;
        public DateTime? StateDate;
        public string StateResolution;
        public Int64? StateIdDL;
        public string IPSounCode;
        public Int64? IPId;
        public Int64? IPFID;
        public string IPOGRNIP;
        public DateTime? IPOGRNIPDt;
        public string IPINN;
        public string IPFam;
        public string IPName;
        public string IPOtch;
        public DateTime? ReshCreateDate;
        public DateTime? ProvLastOtchDate;
        public DateTime? ProvEndLastPatentDate;
        /// <summary>
        /// Prov sums are nullable doubles; ProvSumNedoimItogo is stored next to its three parts and
        /// is not computed from them here.
        /// </summary>
        public double? ProvSumNedoimNalog;
        public double? ProvSumNedoimPeni;
        public double? ProvSumNedoimShtraf;
        public double? ProvSumNedoimItogo;
        public DateTime? ProvDate;
        public JourIsklIPReshNOResolution Resolution;
        public DateTime? ResolutionDate;
        public Int64? ResolutionIdDl;
        public JourIsklIPReshNOResolutionType ResolutionType;
        public string ResolutionText;
        public Int64? IdRegOrgResh;
        /// <summary>
        /// ReshYear is a string, while ReshNum is a nullable Int64.
        /// </summary>
        public string ReshYear;
        public Int64? ReshNum;
        public DateTime? ReshDate;
        public Int64? ReshIdDl;
        public Int64? ReshIdOper;
        public JourIsklIPPublication IsPublic;
        public string PublicNum;
        public DateTime? PublicDate;
        public string PublicError;
        public string PublicGRNIP;
        public DateTime? PublicDtZap;
        public Int64? PublicIdReg;

        public DateTime? IsklReshDate;
        public string IsklReshNum;

        public DateTime? IsklDate;
        public Int64? IsklIdDl;
        public string IsklGRNIP;
        public Int64? IsklIdReg;
        public DateTime? PrekrReshDate;
        public string PrekrReshNum;
        public string PrekrSpvz;
        public string PrekrGRNIP;
        public DateTime? PrekrDtZap;
        public Int64? PrekrIdReg;
        
        /// <summary>
        /// These Guid fields are non-nullable, unlike most ids in this struct.
        /// </summary>
        public Guid FolderGuid;
        public Guid ReshGuid;

        public Guid IsklReshGuid;
        public Guid IsklPrekGuid;
        /// <summary>
        /// FenvalinType is a plain int with no enum, so its meaning is defined outside this struct.
        /// </summary>
        public int FenvalinType;
        public Int64? VxID;
        public DateTime? BnDtVoznObyaz;
        public int? BnOsnNaprSved;
        public DateTime? IsklStartDate;

    }

    // Статусы -  state
    public enum JourIsklIPReshState
    {
        /// <summary>
        /// The numbering has gaps (4 to 10, 10 to 90, 90 to 96), so states cannot be stepped
        /// through by adding one.
        /// </summary>
        СозданоОжидаемРезолюции = 0,
        РезолюцияВынесенаЖдемПринятияРешения = 1,
        РешениеПринятоЖдемРазмещенияЭА = 2,
        РешениеРазмещеноЭАЖдемОтправкиВВестник = 3,
        РешениеПринятоЖдемПубликации = 4,
        РешениеОпубликованоЖдемИсключения = 10,
        Исключено = 90,
        /// <summary>
        /// Values 96 to 99 all begin with РаботаПрекращена and sit above Исключено = 90.
        /// </summary>
        РаботаПрекращенаОдобреноЗаявление = 96,
        РаботаПрекращенаОтказПринятииРешения = 97,
        РаботаПрекращенаРешениеНеОпубликовано = 98,
        РаботаПрекращенаОтсутствиеУсловий = 99
    }
    // ПубликацияСостоялась - IsPublic
    public enum JourIsklIPPublication
    {
        НеПубликовалось = 0,
        РешениеОпубликовано = 1,
        ПубликацияНеСостоялась = 2
    }
    // ТипРезолюции - ResolutionType, переадресовываем поле на запись cor_Enums $РезДляИсклЮЛРезТип
    public enum JourIsklIPReshNOResolutionType
    {
        /// <summary>
        /// The only member is 9, so default(JourIsklIPReshNOResolutionType) is 0, which has no
        /// name.
        /// </summary>
        ПрочиеПричины = 9
    }
    // Решение - Resolution 
    public enum JourIsklIPReshNOResolution
    {
        РезолюцияОтсутствует = 0,
        РешениеОдобрено = 1,
        РешениеЗапрещено = 2   
    }
    // Тип записи - Type
    public enum JourIsklIPReshType
    {
        НедействующийИП = 0,
        /// <summary>
        /// No members exist for 1 to 3, so those values have no name.
        /// </summary>
        СообщениеЦБРФ = 4,
    }
    // Тип ввода записи - InputType
    public enum JourIsklIPReshInputType
    {
        Вручную = 0,
        Автоматически = 1
    }
}
