namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>Состояние записи наименования ЮЛ (NameCE.IdStatus; 3 — не действует, см. RecordNameCE.IsAlive).</summary>
    public enum SPR_UL_CE_STATUS
    {
        положительные_сведения = 1
    }

    /// <summary>Тип наименования ЮЛ (NameCE.IdType: 2 — сокращённое на русском, 3/4 — полное/сокращённое на иностранном языке).</summary>
    public enum SPR_UL_CE_TYPE
    {
        краткое_наименование = 2
    }
}
