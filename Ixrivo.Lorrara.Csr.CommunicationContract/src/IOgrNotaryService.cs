using System.Collections.Generic;
using System.ServiceModel;
using Ixrivo.Lorrara.Csr.SharedTypes.BLL.SpecimenSignatureNotary;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Has no Generic or ProcessFlow attribute, so it is not bound by a contract name like the
    /// other services here.
    /// </summary>
    public interface IOgrNotaryService
    {
        /// <summary>
        /// Выбирает данные об удостоверительной надписи Нотариуса, ожидающей подтверждения
        /// </summary>
        /// <returns>Возвращает список объектов данных об удостоверительной надписи Нотариуса</returns>
        List<OgrNotaryCheck> GetEnqueueOgrNotaryCheck();

        /// <summary>
        /// Выбирает данные об удостоверительной надписи Нотариуса, ожидающей подтверждения
        /// </summary>
        /// <returns>Возвращает список объектов данных об удостоверительной надписи Нотариуса</returns>
        List<OgrNotaryCheck> GetDequeueOgrNotaryCheck();

        /// <summary>
        /// Обновление данных об удостоверительной надписи Нотариуса
        /// </summary>
        void UpdateOgrNotaryCheck(OgrNotaryCheck ogrNotaryCheck);

        /// <summary>
        /// Updates the notary inquiries that are overdue.
        /// </summary>
        void UpdateOverdueInquiry();
    }
}
