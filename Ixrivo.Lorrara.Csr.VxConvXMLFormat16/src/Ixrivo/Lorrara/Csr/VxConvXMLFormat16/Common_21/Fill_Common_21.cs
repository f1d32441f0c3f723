/*
 * Declares an internal class with only an empty parameterless constructor.
 */
namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_21
{
   
    using CSRObjects = Ixrivo.Lorrara.Csr.CsrObjects;

    internal class Fill_Common_21
    {
        public Fill_Common_21() { }
    }
}
