/*
 * Mutable static flags, shared process-wide, for design, validation-test and resize states.
 */
using System.ComponentModel.Design;

namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    public static class VxEditDesign
    {
        public static bool InDesign;
        public static bool InValidateTest;
        public static bool BlockResize;
    }
}
