/*
 * Parses a code page 1251 XML string into an Export26002.Файл and merges its document issue
 * method, contact and signer sections into csrObj, reusing the first IP and notary records when
 * they exist.
 */
using System.Text;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
	public static class Des_26002
	{
		public static bool Deserialize_26002(string str, ref CSRObjectGVxod csrObj, ref string errMes)
		{
			Export26002.Файл doc = new Export26002.Файл();
			doc = Serializer.Deserialize<Export26002.Файл>(str, Encoding.GetEncoding(1251));

			// 1 Основная информация
			//1.1 Заявление
			if(csrObj.IdVidReg.Value==0)
			{
				// Peregistration is set only while IdVidReg is still 0, so a value set earlier is
				// kept.
				csrObj.IdVidReg.Value = (int)RegActionTypes.Peregistration;
			}
			CSRObjectIP curip;
			if (csrObj.IP.Count == 0)
			{
				curip = csrObj.IP.AppendTyped();
			}
			else
			{
				curip = csrObj.IP[0];
			}

			// Runs whether or not a contact or signer section follows; both of those are optional.
			Des_СпВыдДок.Des(doc.Документ.СпВыдДок, ref csrObj);
			if (doc.Документ.Контакт != null)
			{
				// Appends a contact and fills the newly appended entry.
				curip.Contact.AppendTyped();
				Des_Контакт.Des(doc.Документ.Контакт, ref curip.Contact[curip.Contact.Count - 1].Contact);
			}
			if (doc.Документ.Подпис != null)
			{
				RecordNotary curnot;
				if (csrObj.Notary.Count == 0)
				{
					curnot = csrObj.Notary.AppendTyped();
				}
				else
				{
					curnot = csrObj.Notary[0];
				}
				Des_Подпис.Des(doc.Документ.Подпис, curnot);
			}
			return true;
		}
	}
}
