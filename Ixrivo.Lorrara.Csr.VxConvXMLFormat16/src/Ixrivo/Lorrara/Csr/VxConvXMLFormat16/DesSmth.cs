/*
 * Converts an amount into a decimal sum plus a numerator and denominator. The amount comes either
 * as a whole part with a separate string of digits after the point, or as a mixed fraction such as
 * "3 1/2". Both overloads run the same steps and differ only in whether the numerator and
 * denominator are int or long. The result is 0 on success or blank input, 5 for a misplaced space,
 * and otherwise the step code held in cursor when a parse threw.
 */
using System;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
	public static class DesSmth
	{
		public static int DesCapitalOrDolya(string sourub, string soukop, out decimal? summa, out int chisl, out int znam)
		{
			sourub = sourub ?? "";
			soukop = soukop ?? "";

			sourub = sourub.Trim();
			soukop = soukop.Trim();
			summa = null;
			chisl = 0;
			znam = 0;
			if(sourub == "" && soukop == "") return 0;

			long xx = 0;
			int cursor = 1;

			decimal drob = 0;
			try
			{
				// soukop holds the digits after the point; a nonzero value takes the decimal path,
				// while empty or "0" falls through to parsing sourub alone.
				if(soukop.Length > 0)
				{
					xx = int.Parse(soukop);
					cursor = 2;
				}

				//извлечь доли если есть
				if(soukop.Length == 0 || xx == 0)
				{//попробовать доли
					if(sourub.IndexOf('/') > -1 && sourub.IndexOf(' ') > -1)
					{
						// A space after the slash, e.g. "1/2 3", is rejected with 5 before
						// anything is parsed.
						if(sourub.IndexOf(' ') > sourub.IndexOf('/')) return 5;

						cursor = 6;
						summa = decimal.Parse(sourub.Substring(0, sourub.IndexOf(' ')).Trim());
						cursor = 7;
						chisl = int.Parse(sourub.Substring(sourub.IndexOf(' ') + 1, sourub.IndexOf('/') - sourub.IndexOf(' ') - 1).Trim());
						cursor = 8;
						znam = int.Parse(sourub.Substring(sourub.IndexOf('/') + 1).Trim());

					}
					else
					{//нет дробной части
						cursor = 10;
						summa = decimal.Parse(sourub);
					}
				}
				else
				{
					// The digit count sets the scale: "05" gives 5 / 10^2 = 0.05, so with sourub
					// "12" the sum is 12.05.
					if(xx > 0)
						drob = xx / (decimal)Math.Pow(10, soukop.Length);

					cursor = 3;
					xx = long.Parse(sourub);
					cursor = 4;
					summa = xx + drob;
				}
			}
			catch
			{
				// The code names the failing step: 1 soukop, 3 whole part, 6 to 8 mixed-fraction
				// pieces, 10 plain decimal.
				return cursor;
			}
			return 0;
		}


		/// <summary>
		/// Same steps with long numerator and denominator; soukop is still parsed as int.
		/// </summary>
		public static int DesCapitalOrDolya(string sourub, string soukop, out decimal? summa, out long chisl, out long znam)
		{
			sourub = sourub ?? "";
			soukop = soukop ?? "";

			sourub = sourub.Trim();
			soukop = soukop.Trim();
			summa = null;
			chisl = 0;
			znam = 0;
			if(sourub == "" && soukop == "") return 0;

			long xx = 0;
			int cursor = 1;

			decimal drob = 0;
			try
			{
				if(soukop.Length > 0)
				{
					xx = int.Parse(soukop);
					cursor = 2;
				}

				//извлечь доли если есть
				if(soukop.Length == 0 || xx == 0)
				{//попробовать доли
					if(sourub.IndexOf('/') > -1 && sourub.IndexOf(' ') > -1)
					{
						if(sourub.IndexOf(' ') > sourub.IndexOf('/')) return 5;

						cursor = 6;
						summa = decimal.Parse(sourub.Substring(0, sourub.IndexOf(' ')).Trim());
						cursor = 7;
						chisl = long.Parse(sourub.Substring(sourub.IndexOf(' ') + 1, sourub.IndexOf('/') - sourub.IndexOf(' ') - 1).Trim());
						cursor = 8;
						znam = long.Parse(sourub.Substring(sourub.IndexOf('/') + 1).Trim());
					}
					else
					{//нет дробной части
						cursor = 10;
						summa = decimal.Parse(sourub);
					}
				}
				else
				{
					if(xx > 0)
						drob = xx / (decimal)Math.Pow(10, soukop.Length);

					cursor = 3;
					xx = long.Parse(sourub);
					cursor = 4;
					summa = xx + drob;
				}
			}
			catch
			{
				return cursor;
			}
			return 0;
		}
	}
}
