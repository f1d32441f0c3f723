/*
 * Four independent predicates each decide from an integer code whether one item of a form is
 * marked. Each one matches the code against its own fixed set with a switch, and any value not
 * listed falls through to false. They share no state, so they can be called in any order. One code
 * can switch on several items at once: for example, 141201, 141211, 141205 and 141215 make all
 * four return true.
 */
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11
{
    public static class R15001CheckPoint
    {
        /// <summary>Пункт "Сведения о непредставлении такими организациями сведений о выполнении обязаннсоти по уплате ЕНВД в отношении пидов предпринимательской деятельности, по которым ЭНВД не уплачивается"</summary>
        public static bool Is21Checked(int vidreg)
        {
            // Stacked case labels share the single return true. In every list here, a 141xxx code
            // ending in 1 is paired with the same code ending in 5, such as 141201 and 141205, so
            // keep both when editing.
            switch (vidreg)
            {
                case 141201:
                case 141211:
                case 141181:
                case 141191:
                case 141161:
                case 141171:
                case 141131:
                case 141141:
                case 141151:
                case 141011:
                case 100010:
                case 141205:
                case 141215:
                case 141185:
                case 141195:
                case 141165:
                case 141175:
                case 141135:
                case 141145:
                case 141155:
                case 141015:
                    return true;
            }

            // Zero, negative and unlisted codes all end here. For example, Is21Checked(141111)
            // returns false, although Is22Checked(141111) returns true.
            return false;
        }

        /// <summary>Пункт "Сведения об организации"</summary>
        public static bool Is22Checked(int vidreg)
        {
            switch (vidreg)
            {
                case 141201:
                case 141211:
                case 141181:
                case 141191:
                case 141161:
                case 141171:
                case 141131:
                case 141141:
                case 141111:
                case 141121:
                case 141135:
                case 141205:
                case 141215:
                case 141185:
                case 141195:
                case 141165:
                case 141175:
                case 141125:
                case 141145:
                case 141115:
                    return true;
            }

            return false;
        }

        /// <summary>Пункт "Расчет авансового платежа, подлежащего уплате в бюджет"</summary>
        public static bool Is23Checked(int vidreg)
        {
            switch (vidreg)
            {
                // This set is narrower than the others: 141181 and 141191 are true for items 21,
                // 22 and 24 but false here.
                case 141201:
                case 141211:
                case 141161:
                case 141171:
                case 141051:
                case 141205:
                case 141215:
                case 141165:
                case 141175:
                case 141055:
                case 100013:
                    return true;
            }

            return false;
        }

        /// <summary>Пункт "Заявление о возможности уменьшения суммы авансового платежа на 100%"</summary>
        public static bool Is24Checked(int vidreg)
        {
            switch (vidreg)
            {
                case 141201:
                case 141211:
                case 141181:
                case 141191:
                case 141061:
                case 141205:
                case 141215:
                case 141185:
                case 141195:
                case 141065:
                case 141151:
                case 141155:
                case 100026:
                    return true;
            }

            // Is24Checked(141061) returns true, while the other three predicates return false for
            // it.
            return false;
        }
    }
}
