/*
 * Static descriptors for SPADDRN_VIDRESH, the decision kinds for mass addresses. The C# names Id,
 * Name, NameF and Incl differ from the name strings they pass (idvidresh, vidresh, vidreshp,
 * PRVKL), and the DescDict refers to those strings.
 */
using Ixrivo.Lorrara.Csr.Objects;


namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpAdrResh
    {
        public static readonly DescLongField Id = new DescLongField("idvidresh", "idvidresh", "", "", 1L, 10L, 0L);
        public static readonly DescStringField Name = new DescStringField("vidresh", "vidresh", "", "", 0, 255, "");
        public static readonly DescStringField NameF = new DescStringField("vidreshp", "vidreshp", "", "", 0, 255, "");
        public static readonly DescLongField Incl = new DescLongField("PRVKL", "PRVKL", "", "", 0L, 10L, 0L);
        public static readonly DescDict Description = new DescDict("SPADDRN_VIDRESH", "", "", "Справочник видов решений для массовых адресов ", "Idvidresh", false, "vidresh");
    }
}
