/*
 * Checks how RafpFormDispetcher maps a registration kind to an edit form: 53020 opens NZROff,
 * 56000 opens LikvidationBySud, and 11001 raises LoadFormException.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes.Exceptions;
using Ixrivo.Lorrara.Csr.VxEditControls;
using Xunit;

namespace Ixrivo.Lorrara.Csr.Rapf.Tests
{
    public class RafpFormDispetcherTests
    {
        /// <summary>
        /// The dispatcher is given only a bare kind record with IdVidReg set.
        /// </summary>
        static RecordSpVidReg Kind(int idVidReg)
        {
            var r = new RecordSpVidReg();
            r.IdVidReg.Value = idVidReg;
            return r;
        }

        [Fact]
        public void KindOpensItsForm()
        {
            VxEditForm f;
            RafpFormDispetcher.CreateVxEditForm(Kind(53020), out f);
            Assert.IsType<NZROff>(f);
            RafpFormDispetcher.CreateVxEditForm(Kind(56000), out f);
            Assert.IsType<LikvidationBySud>(f);
            // a kind the dispatcher does not list is refused
            Assert.Throws<LoadFormException>(() => RafpFormDispetcher.CreateVxEditForm(Kind(11001), out f));
        }
    }
}
