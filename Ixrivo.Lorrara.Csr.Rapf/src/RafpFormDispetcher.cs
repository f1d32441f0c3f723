/*
 * Picks and creates the edit form for a registration kind by switching on the numeric value of its
 * IdVidReg. Several codes can share one form type. An unlisted code leaves the form null and ends
 * in a LoadFormException, so a caller gets either a new form or an exception.
 */
namespace Ixrivo.Lorrara.Csr.Rapf
{
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.SharedTypes.Exceptions;
    using Ixrivo.Lorrara.Csr.VxEditControls;

    public static class RafpFormDispetcher
    {
        public static void CreateVxEditForm(RecordSpVidReg vidReg, out VxEditForm form)
        {
            // Starting from null is what the check after the switch relies on to tell that no case
            // matched.
            form = null;

            // Each matching case creates a new instance. For example, 11010 and 11020 both give an
            // RA1101, while 11000 gives an RA1100.
            switch (vidReg.IdVidReg.Value)
            {
                case 11000:
                    {
                        form = new RA1100();
                        break;
                    }

                case 11010:
                case 11020:
                    {
                        form = new RA1101();
                        break;
                    }

                case 12010:
                    {
                        form = new RA1201();
                        break;
                    }

                case 13010:
                case 13011:
                    {
                        form = new RA1301();
                        break;
                    }

                // All seven of these codes share one form type.
                case 31000:
                case 31010:
                case 31011:
                case 32010:
                case 32011:
                case 33010:
                case 33011:
                    {
                        form = new VO_Sved();
                        break;
                    }

                case 42010:
                    {
                        form = new UchetNO();
                        break;
                    }

                case 53010:
                case 53011:
                case 53040:
                    {
                        form = new LikvidationByNO();
                        break;
                    }

                case 53020:
                    {
                        form = new NZROff();
                        break;
                    }

                case 53030:
                    {
                        form = new CorrectZap();
                        break;
                    }

                case 60001:
                    {
                        form = new SvidRepeat();
                        break;
                    }

                case 56000:
                    {
                        form = new LikvidationBySud();
                        break;
                    }
            }

            // A code that no case lists reaches here with form still null. The thrown message
            // includes that code, so the failing registration kind can be seen.
            if (form == null)
            {
                throw new LoadFormException(
                    "Не удалось определить вид формы для вида регистр" + "ации " + vidReg.IdVidReg.Value);
            }
        }
    }
}
