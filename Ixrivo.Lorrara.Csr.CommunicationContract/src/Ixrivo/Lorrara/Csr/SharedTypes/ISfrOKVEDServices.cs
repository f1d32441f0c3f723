namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Сервис работы с журналом ОКВЭД СФР
    /// </summary>
    public interface ISfrOKVEDServices
    {
        /// <summary>
        /// Each method takes the whole SfrOKVEDType record rather than only the fields it changes.
        /// </summary>
        void SaveSfrOKVED(SfrOKVEDType SfrOKVED);

        void UpdateJourSfrOKVEDStatus(SfrOKVEDType SfrOKVED);

        void UpdateJourSfrOKVEDgrn(SfrOKVEDType SfrOKVED);
    }
}
