/*
 * Four independent static predicates each report whether an integer code belongs to a fixed set of
 * codes. They share no state and can be called in any order. The sets overlap: 141201, 141205,
 * 141211 and 141215 pass all four.
 */
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
	public static class R15001CheckPoint
	{
		/// <summary>
		/// Codes come mostly in pairs ending in 1 and 5 with the same prefix.
		/// </summary>
		public static bool Is21Checked(int vidreg)
		{
			// Any unlisted value, including zero or a negative number, falls to the default and
			// yields false.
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
				default:
					return false;
			}
		}

		/// <summary>
		/// Adds 141111/141115 and 141121/141125 but omits 141151/141155, 141011/141015 and 100010.
		/// </summary>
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
				default:
					return false;
			}
		}

		/// <summary>
		/// This is the smallest set, and 141051 and 100013 pass only here.
		/// </summary>
		public static bool Is23Checked(int vidreg)
		{
			switch (vidreg)
			{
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
				default:
					return false;
			}
		}

		/// <summary>
		/// 141061/141065 and 100026 pass only here.
		/// </summary>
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
				default:
					return false;
			}
		}
	}
}
