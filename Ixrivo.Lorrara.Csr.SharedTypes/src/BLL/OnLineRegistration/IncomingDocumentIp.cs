/*
 * Declares a subclass that adds no members and uses the base properties unchanged.
 */
namespace Ixrivo.Lorrara.Csr.SharedTypes.BLL.OnLineRegistration
{
    public class IncomingDocumentIp : IncomingDocumentBase
    {
    }
}
