using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    /// <summary>
    /// Static flags shared by every edit control, so setting one affects all controls in the
    /// process until it is reset.
    /// </summary>
    public static class VxEditDesign
    {
        /// <summary>
        /// Флаг показывает что идет показ в дизайнере, для того чтобы не было инстациации конкретных таблиц.
        /// </summary>
        public static bool InDesign;

        /// <summary>
        /// Флаг показывает что идет проверка методов на возможность проведения проверки логике. Для
        /// того чтобы случайно не вызвать Delete для первой записи или добавления записи.
        /// </summary>
        public static bool InValidateTest;

    }
}
