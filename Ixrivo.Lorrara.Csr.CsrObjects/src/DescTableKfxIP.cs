/*
 * Declares only the KFX table descriptor, under the IP prefix and with an empty second name.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{

    public static class DescTableKfxIP
    {
        public static readonly DescTable Description = new DescTable("KFX", "", "СведПрКфх", "Сведения о признаке КФХ индивидуального предпринимателя, внесенные ЕГРИП на основании данной записи", DescrFlags.None, TablePrefix.IP);
    }
}
