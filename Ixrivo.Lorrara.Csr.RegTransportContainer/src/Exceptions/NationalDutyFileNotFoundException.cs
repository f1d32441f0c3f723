using System;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer.Exceptions
{
    /// <summary>Файл сведений об уплате госпошлины указан в описании, но отсутствует в контейнере.</summary>
    [Serializable]
    public class NationalDutyFileNotFoundException : Exception
    {
        public NationalDutyFileNotFoundException(string message) : base(message) { }
    }
}
