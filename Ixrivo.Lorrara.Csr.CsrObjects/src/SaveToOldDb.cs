/*
 * Declares an internal class with only an empty constructor.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    internal class SaveToOldDb
    {
        public SaveToOldDb()
        {            
        }
    }
}  
