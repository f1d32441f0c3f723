using System.Linq;

namespace Ixrivo.Lorrara.Csr.Framework
{
    public static class CsrStringExtensions
    {
        /// <summary>Оставить только буквы и цифры (например, отпечаток сертификата без пробелов).</summary>
        public static string RemoveAllNonAlphanumeric(this string value)
        {
            return value == null ? null : new string(value.Where(char.IsLetterOrDigit).ToArray());
        }
    }
}
