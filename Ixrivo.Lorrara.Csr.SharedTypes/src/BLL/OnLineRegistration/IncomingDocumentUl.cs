namespace Ixrivo.Lorrara.Csr.SharedTypes.BLL.OnLineRegistration
{
	// 024 Входящий документ о регистрации юр. лица при о/с
    public class IncomingDocumentUl : IncomingDocumentBase
    {
    }
}
