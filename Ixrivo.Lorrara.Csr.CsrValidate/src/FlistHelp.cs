/*
 * Maps a sheet enum value to the label used in location text: the title form gives "1", each
 * lettered sheet gives its own Cyrillic letter, and FList.all or any unlisted value gives an empty
 * string.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
namespace Ixrivo.Lorrara.Csr.CsrValidate
{
	public static class FlistHelp
	{
		public static string ListLetter(FList l)
		{
			if (l == FList.all)
				return "";
			else if (l == FList.Форма)
				return "1";
			else if (l == FList.А)
				return "А";
			else if (l == FList.Б)
				return "Б";
			else if (l == FList.В)
				return "В";
			else if (l == FList.Г)
				return "Г";
			else if (l == FList.Д)
				return "Д";
			else if (l == FList.Е)
				return "Е";
			else if (l == FList.Ж)
				return "Ж";
			else if (l == FList.З)
				return "З";
			else if (l == FList.И)
				return "И";
			else if (l == FList.К)
				return "К";
			else if (l == FList.Л)
				return "Л";
			else if (l == FList.М)
				return "М";
			else if (l == FList.Н)
				return "Н";
			else
				return "";
		}
	}
}
