namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Вид реестра выполнения ОКВЭД
    /// </summary>
    public enum SfrOkvedVidSved
    {
        /// <summary>
        /// This enum has no 0 member, unlike SfrVidData and SfrVidReestr. A default value here is
        /// not a valid kind.
        /// </summary>
        ИзменениеОквэдЮЛ = 1,
        ИзменениеОквэдИП = 2,
        ОтменаОквэдЮЛ = 3,
        ОтменаОквэдИП = 4
    }
    /// <summary>
    /// Вид ПФР или ФСС
    /// </summary>
    public enum SfrVidData
    {
        /// <summary>
        /// 0 is the default for a field that was never assigned, which is why it means "not
        /// determined".
        /// </summary>
        НеОпределено = 0,
        ПФР = 1,
        ФСС = 2
    }
    /// <summary>
    /// Вид реестра ЕГРЮЛ или ЕГРИП
    /// </summary>
    public enum SfrVidReestr
    {
        НеОпределено = 0,
        ЕГРЮЛ = 1,
        ЕГРИП = 2
    }
}
