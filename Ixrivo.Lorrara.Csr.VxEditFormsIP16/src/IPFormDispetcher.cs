/*
 * Picks the validator form that edits a registration record and hands it back through the out
 * parameter. The document code on the record decides first. Only when that code is empty does the
 * numeric registration kind decide. Any value that neither switch knows raises LoadFormException.
 * The method therefore either returns with a new form or throws.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes.Exceptions;

namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16
{
    public static class IPFormDispetcher
    {
        /// <summary>
        /// Every path that returns assigns a new form, so a caller that gets a normal return never
        /// sees null in form.
        /// </summary>
        public static string CreateVxEditForm(RecordSpVidReg vidReg, out IValidator form)
        {      

            form = null;

            string kodDok = vidReg.KodDok.AsString;
            // A non-empty KodDok alone chooses the form. IdVidReg is not read here, even when it
            // would map to some other form.
            if (kodDok != "")
            {
                switch (kodDok)
                {
                    // Both document codes fall through to the same R21001 form. Labels match only
                    // on exact, case-sensitive string equality.
                    case "Р21002":
                    case "Р21001":
                        form = new R21001();
                        break;
                    case "Р24001":
                        form = new R24001();
                        break;
                    case "Р24002":
                        form = new R24002();
                        break;
                    case "Р26001":
                        form = new R26001();
                        break;
                    case "Р26002":
                        form = new R26002();
                        break;
                    // An unknown non-empty code throws at once. It does not fall back to the
                    // IdVidReg switch below.
                    default:
                        throw new LoadFormException("Не удалось определить вид формы для документа " + kodDok);
                }
                return "";
            }
           
            // For example, an empty KodDok with IdVidReg 2302011 lands on VxDeathIP, and 2610101
            // gives SvidRepeat.
            switch (vidReg.IdVidReg.Value)
            {
                case 2100001:
                    //Р21001
                     form = new R21001();
                    break;
                case 2201012:
                case 2203012:
                case 2301021:
                case 2301022:
                case 2301031:
                case 2303011:
                case 2303021:
                    form = new vxCloseIP();
                    break;
                case 2202012:
                case 2302011:
                    form = new VxDeathIP();
                    break;
                case 2301011:
                case 2301012:
                    form = new VxBancrotIP();
                    break;
                case 2402100:
                case 2402110:
                    form = new UchetNO();
                    break;
                case 2501011:
                case 2501012:
                case 2501111:
                case 2501112:
                case 2510001:
                case 2510002:
                case 2510011:
                case 2510012:
                case 2510021:
                case 2510022:
                case 2510031:
                case 2510032:
                case 2510041:
                case 2510042:
                case 2510051:
                case 2510052:
                    form = new OGRNIPOff();
                    break;
                case 2610100:
                case 2610101:
                    form = new SvidRepeat();
                    break;
                case 2501021:
                case 2501022:
                case 2501121:
                case 2501122:
                case 2510111:
                case 2510112:
                case 2510121:
                case 2510122:
                case 2510130:
                case 2510131:
                case 2510132:
                case 2510140:
                    form = new GRNIPOff();
                    break;
                case 251030:
                case 2610010:
                case 2610020:
                    form = new CorrectZap();
                    break;
                case 238021:
                        form = new ChangeAdres();
                    break;
                case 238011:
                        form = new ChangePasp();
                    break;
                // The exception message carries the unmatched numeric id.
                default:
                    throw new LoadFormException("Не удалось определить вид формы для вида регистрации " + vidReg.IdVidReg.Value.ToString());
            }          
            // Both returns give an empty string; the chosen form comes back only through the out
            // parameter.
            return "";
        }
    }
}
