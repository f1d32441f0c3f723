/*
 * Chooses which edit form to create for a registration record. The document code read from the
 * record decides first, except that any registration ID whose integer division by 100 gives 1230
 * forces the Р12003 form. An unknown non-empty code raises LoadFormException. When the code is
 * empty, the registration ID is only checked against a fixed set of accepted values, and no form
 * is created. Every path that does not throw returns an empty string, so callers learn the outcome
 * from the out parameter and from exceptions.
 */
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11
{
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.SharedTypes.Exceptions;
    using Ixrivo.Lorrara.Csr.VxEditControls;
    using Ixrivo.Lorrara.Csr.VxEditFormsUL16;

    public static class ULFormDispetcher
    {
        public static string CreateVxEditForm(RecordSpVidReg vidReg, out VxEditForm form)
        {
            // Setting form first means it is already null before any throw, and it stays null for
            // every accepted case that builds nothing.
            form = null;
            string asString = vidReg.KodDok.AsString;
            // Integer division drops the last two digits: an ID of 123005 gives 1230 and takes
            // this branch, while 123105 gives 1231 and keeps its own code. The override also makes
            // an empty code non-empty, so these IDs never reach the ID switch.
            if ((vidReg.IdVidReg.AsInt / 100L) == 1230L)
            {
                asString = "Р12003";
            }
            // Only an empty code falls through to the ID switch. A non-empty code that matches no
            // case below throws instead of trying the ID.
            if (asString != "")
            {
                switch (asString)
                {
                    // Several codes share one form type, so a new code is added as another case
                    // label in the group whose form should handle it.
                    case "Р11001":
                    case "РО-1":
                    case "РР-1":
                    case "РН0001":
                        form = new LegalEntityRegistrationForm();
                        return "";

                    case "Р12001":
                    case "Р12002":
                    case "РН0002":
                        form = new R12001();
                        return "";

                    case "Р12003":
                        form = new R12003();
                        return "";

                    case "Р13001":
                    case "РН0003":
                        form = new LegalEntityChangeForm();
                        return "";

                    // This code is accepted but builds no form, so the call succeeds with form
                    // still null. Р14002 and Р18001 behave the same way.
                    case "Р13002":
                        return "";

                    case "Р14001":
                    case "РО-2":
                    case "РН0004":
                        form = new LegalEntityChangeForm2();
                        return "";

                    case "Р14002":
                        return "";

                    // Three separate groups map to LiquidationNoticeForm, and each creates its own
                    // new instance.
                    case "Р15001":
                    case "Р15002":
                    case "РН0005":
                        form = new LiquidationNoticeForm();
                        return "";

                    case "Р15003":
                    case "РН0007":
                        form = new LiquidationNoticeForm();
                        return "";

                    case "Р16001":
                    case "РН0008":
                        form = new LiquidationNoticeForm();
                        return "";

                    case "Р16002":
                    case "РН0006":
                        form = new R16002();
                        return "";

                    case "Р16003":
                    case "РН0009":
                        form = new R12016();
                        return "";

                    case "Р17001":
                        form = new PreJuly2002EntityForm();
                        return "";

                    case "Р18001":
                        return "";
                }
                throw new LoadFormException("Не удалось определить вид формы для документа " + asString);
            }
            // With an empty code, the ID only decides between success and failure. Every listed
            // case breaks out with form still null, so how the cases are grouped has no effect on
            // the result.
            switch (vidReg.IdVidReg.Value)
            {
                case 101019:
                case 101026:
                case 102019:
                case 141081:
                case 170101:
                case 170111:
                case 170121:
                case 170150:
                case 170151:
                case 200062:
                case 201063:
                case 211063:
                    break;

                case 101010:
                case 102010:
                case 170161:
                    break;

                case 300001:
                    break;

                case 160041:
                case 701001:
                case 800001:
                case 800002:
                case 800003:
                case 800004:
                case 800005:
                case 800006:
                case 810001:
                    break;

                case 160061:
                case 160071:
                    break;

                case 153031:
                case 701101:
                case 910001:
                case 1100022:
                    break;

                case 900001:
                case 900002:
                case 900003:
                case 900004:
                case 900005:
                    break;

                case 1000001:
                case 1000002:
                case 1000003:
                    break;

                case 601001:
                    break;

                case 601002:
                    break;

                case 138021:
                    break;

                case 138011:
                    break;

                case 100056:
                case 100057:
                case 100058:
                case 100059:
                    break;

                case 1000052:
                case 1000053:
                    break;

                // Any ID not listed ends up here, and the exception message carries the raw ID
                // value.
                default:
                    throw new LoadFormException("Не удалось определить вид формы для вида регистрации " + vidReg.IdVidReg.Value);
            }
            // Reached only after an accepted ID, so the caller gets an empty string and a null
            // form.
            return "";
        }
    }
}
