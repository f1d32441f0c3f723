/*
 * Deserializes an XML string into an Export_CBBANKROTUL.Файл using code page 1251 and copies
 * fields of its Документ onto the csrObj passed by reference. IdVidReg and OGRN are set on csrObj
 * itself, and the court-decision fields go into one GDok record. Any exception is caught: its
 * message is appended to errMes after a space and the method returns false; otherwise it returns
 * true.
 */
#region Using directives
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Export_CBBANKROTUL;
using Ixrivo.Lorrara.Csr.FrameworkCut;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using System.Text;

#endregion

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    public static class Des_CBBANKROTUL
    {
        public static bool Deserialize_CBBANKROTUL(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {


            Файл file;
            RecordVxodGDok rec;

            try
            {
                file = new Файл();
                file = Serializer.Deserialize<Export_CBBANKROTUL.Файл>(str, Encoding.GetEncoding(1251));

                //опись
                csrObj.IdVidReg.Value = 101019;

                csrObj.OGRN.AsString = file.Документ.ОГРН;

                // Добавление сведений о решениях суда.
                rec = csrObj.GDok.FirstOrDefault(d => d.IdVidDok.Value == 210001);

                if (rec == null) rec = csrObj.GDok.AppendTyped();
                rec.IdVidDok.Value = 210001; // Решение суда
                rec.NumDok.Value = file.Документ.НомерРешСуд; // Номер бланка документа
                rec.DtDok.AsString = file.Документ.ДатаРешСуд; // Дата выдачи документа
                rec.NameOrg.Value = file.Документ.НаимСудОрг; // Выдавший документ орган
                        
      




            }
            catch (Exception e)
            {

                // Fields assigned before the failure stay on csrObj; the caller sees the failure
                // only through the false result and the text in errMes.
                errMes += " " + e.Message;
                return false;
            }


            return true;
        }



    }
}
