/*
 * Builds the XML text body for a migration event. GenXmlBody creates a root element in a fixed
 * namespace, named after the MigrEventType value. It fills attributes and child elements according
 * to the type and returns them serialized on one line, without repeated namespace declarations.
 * The parameters are reused across types: Fid, Name, INN and KPP describe the first party, and the
 * P-suffixed ones the second. IFNSOLD and IFNSNY are two sono codes whose attribute names change
 * per case. An unknown type throws ApplicationException.
 */
using System;
using System.Xml.Linq;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	public static class MigrEvent
	{
		/// <summary>
		/// Each case reads only some parameters and ignores the rest. For the three reject types,
		/// only Type and Fid affect the output. Every date is written as yyyy-MM-dd, so the time of
		/// day is dropped.
		/// </summary>
		public static String GenXmlBody(MigrEventType Type, DateTime Date, long Fid, string Name, string INN, string KPP,
			string IFNSOLD, string IFNSNY, long FIDp = 0, string NameP = "", string INNP = "", string KPPP = "", string AdrP = "",
			string KnpNo = "", string KnpKPP = "", string KnpNoP = "", string KnpKPPP = "")
		{
			XNamespace ns = "http://www.taxschemas.example/schema/css";
			// The root name comes from the enum member name, so renaming a MigrEventType member
			// changes the element name in the output.
			var e = new XElement(ns + Type.ToString());
			switch (Type)
			{
				// Upc and UL build the same date attribute and tp element. They differ only in the
				// sono attribute names: sono and sono-ufns here, sono-from and sono-to for UL.
				case MigrEventType.Upc:
					e.Add(new XAttribute("date", Date.ToString("yyyy-MM-dd")));
					var tp = new XElement(ns + "tp");
					// XAttribute throws ArgumentNullException for a null value, so Name, KPP, INN
					// and both sono codes must be non-null. Empty strings are accepted and written
					// as empty attributes.
					tp.Add(new XAttribute("name", Name));
					tp.Add(new XAttribute("kpp", KPP));
					tp.Add(new XAttribute("inn", INN));
					tp.Add(new XAttribute("fid", Fid));
					e.Add(tp);
					var sono = new XElement(ns + "sono");
					sono.Add(new XAttribute("sono", IFNSOLD));
					sono.Add(new XAttribute("sono-ufns", IFNSNY));
					e.Add(sono);
					return e.ToString(SaveOptions.DisableFormatting | SaveOptions.OmitDuplicateNamespaces);
				case MigrEventType.UL:
					e.Add(new XAttribute("date", Date.ToString("yyyy-MM-dd")));
					var tp1 = new XElement(ns + "tp");
					tp1.Add(new XAttribute("name", Name));
					tp1.Add(new XAttribute("kpp", KPP));
					tp1.Add(new XAttribute("inn", INN));
					tp1.Add(new XAttribute("fid", Fid));
					e.Add(tp1);
					var sono1 = new XElement(ns + "sono");
					sono1.Add(new XAttribute("sono-from", IFNSOLD));
					sono1.Add(new XAttribute("sono-to", IFNSNY));
					e.Add(sono1);
					return e.ToString(SaveOptions.DisableFormatting | SaveOptions.OmitDuplicateNamespaces);
				// All three reject types share one body: the root gets only a fid attribute, with
				// no date and no children.
				case MigrEventType.UpcRjct:
				case MigrEventType.ULRjct:
				case MigrEventType.ReorgRjct:
					e.Add(new XAttribute("fid", Fid));
					return e.ToString(SaveOptions.DisableFormatting | SaveOptions.OmitDuplicateNamespaces);
				// Data08 writes every assign attribute unconditionally, even when FIDp is 0 and
				// the strings keep their "" defaults. It uses the same Date for both date-rem and
				// date-acc.
				case MigrEventType.Data08:
					var tp2 = new XElement(ns + "tp");
					tp2.Add(new XAttribute("fid-annuled", Fid));
					tp2.Add(new XAttribute("name-annuled", Name));
					tp2.Add(new XAttribute("inn-annuled", INN));
					tp2.Add(new XAttribute("kpp-annuled", KPP));
					tp2.Add(new XAttribute("fid-assign", FIDp));
					tp2.Add(new XAttribute("name-assign", NameP));
					tp2.Add(new XAttribute("inn-assign", INNP));
					tp2.Add(new XAttribute("kpp-assign", KPPP));
					e.Add(tp2);
					var sono2 = new XElement(ns + "sono");
					sono2.Add(new XAttribute("sono-annuled", IFNSOLD));
					sono2.Add(new XAttribute("sono-assign", IFNSNY));
					e.Add(sono2);
					var acc = new XElement(ns + "acc");
					acc.Add(new XAttribute("date-rem", Date.ToString("yyyy-MM-dd")));
					acc.Add(new XAttribute("date-acc", Date.ToString("yyyy-MM-dd")));
					e.Add(acc);
					// A major-annuled or major-assign element is added only when its sono code is
					// non-empty. Its kpp-m is then written as given, even if empty.
					if (!String.IsNullOrEmpty(KnpNo))
					{
						var mann = new XElement(ns + "major-annuled");
						mann.Add(new XAttribute("sono-m", KnpNo));
						mann.Add(new XAttribute("kpp-m", KnpKPP));
						e.Add(mann);
					}
					if (!String.IsNullOrEmpty(KnpNoP))
					{
						var mann = new XElement(ns + "major-assign");
						mann.Add(new XAttribute("sono-m", KnpNoP));
						mann.Add(new XAttribute("kpp-m", KnpKPPP));
						e.Add(mann);
					}
					// Always added. With AdrP left at its "" default, this produces an empty
					// address element.
					e.Add(new XElement(ns + "address", AdrP));
					return e.ToString(SaveOptions.DisableFormatting | SaveOptions.OmitDuplicateNamespaces);
				// Data20 fills the -io attributes from the P-suffixed parameters and the -ro
				// attributes from the first party. It uses only IFNSOLD, written as sono-assign,
				// and carries its date only in acc/date-acc, not on the root.
				case MigrEventType.Data20:
					var tp3 = new XElement(ns + "tp");
					tp3.Add(new XAttribute("fid-io", FIDp));
					tp3.Add(new XAttribute("inn-io", INNP));
					tp3.Add(new XAttribute("fid-ro", Fid));
					tp3.Add(new XAttribute("name-ro", Name));
					tp3.Add(new XAttribute("inn-ro", INN));
					tp3.Add(new XAttribute("kpp-ro", KPP));
					e.Add(tp3);
					var sono3 = new XElement(ns + "sono");
					sono3.Add(new XAttribute("sono-assign", IFNSOLD));
					e.Add(sono3);
					var acc1 = new XElement(ns + "acc");
					acc1.Add(new XAttribute("date-acc", Date.ToString("yyyy-MM-dd")));
					e.Add(acc1);
					e.Add(new XElement(ns + "address", AdrP));
					return e.ToString(SaveOptions.DisableFormatting | SaveOptions.OmitDuplicateNamespaces);
				// Reorg is the only case with optional assign attributes. fid-assign appears only
				// when FIDp > 0, and each string attribute or sono-assign only when its value
				// differs from "". For example, FIDp = 0 with NameP = "X" yields name-assign but
				// no fid-assign.
				case MigrEventType.Reorg:
					e.Add(new XAttribute("date", Date.ToString("yyyy-MM-dd")));
					var etp = new XElement(ns + "tp");
					etp.Add(new XAttribute("fid-annuled", Fid));
					etp.Add(new XAttribute("name-annuled", Name));
					etp.Add(new XAttribute("inn-annuled", INN));
					etp.Add(new XAttribute("kpp-annuled", KPP));
					if (FIDp > 0) etp.Add(new XAttribute("fid-assign", FIDp));
					if (NameP != "") etp.Add(new XAttribute("name-assign", NameP));
					if (INNP != "") etp.Add(new XAttribute("inn-assign", INNP));
					if (KPPP != "") etp.Add(new XAttribute("kpp-assign", KPPP));
					e.Add(etp);
					var esono = new XElement(ns + "sono");
					esono.Add(new XAttribute("sono-annuled", IFNSOLD));
					if (IFNSNY != "") esono.Add(new XAttribute("sono-assign", IFNSNY));
					e.Add(esono);
					return e.ToString(SaveOptions.DisableFormatting | SaveOptions.OmitDuplicateNamespaces);
				// Reached for any MigrEventType value without a case above. No XML is returned.
				default:
					throw new ApplicationException("Не проддерживаемый тип миграции " + Type.ToString());
			}
		}
	}
}
