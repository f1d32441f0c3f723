/*
 * One-method contract: Upload takes an ЖурналАдмНарЮЛ array, returns an int.
 */
using Ixrivo.Lorrara.Csr.SharedTypes;
namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    public interface IReorgUpload
    {
        int Upload(ЖурналАдмНарЮЛ[] Data);
    }
}
