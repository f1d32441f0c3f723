using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr
{
    /// <summary>Registration kinds as the dispatchers read them (the form tests of UL16, IP16 and UL11 share it).</summary>
    static class FormKinds
    {
        internal static RecordSpVidReg Kind(string kodDok, int idVidReg = 0)
        {
            var r = new RecordSpVidReg();
            r.KodDok.Value = kodDok;
            r.IdVidReg.Value = idVidReg;
            return r;
        }
    }
}
