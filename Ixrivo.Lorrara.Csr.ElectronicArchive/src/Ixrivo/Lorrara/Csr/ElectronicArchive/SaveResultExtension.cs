/*
 * Turns the key/value errors of a SaveResult into one text, one line per entry.
 */
using System.Linq;
using IT.LORRARA.ElectronicArchive.Contract;

namespace Ixrivo.Lorrara.Csr.ElectronicArchive
{
    public static class SaveResultExtension
    {
        public static string ErrorMessage(this SaveResult saveResult)
        {
            // A null or empty error list yields an empty string rather than null.
            if (saveResult.errors == null || !saveResult.errors.Any())
            {
                return string.Empty;
            }

            string retVal = string.Empty;
            foreach (ValuePair<string, string> error in saveResult.errors)
            {
                // Every entry's line ends with a newline, including the last.
                retVal += "Key: " + error.Key + ", Value: " + error.Value + "\n";
            }

            return retVal;
        }
    }
}
