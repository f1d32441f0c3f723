/*
 * Reads an XML of payment receipt details into a list of NationalDutyDocument and checks such XML
 * against an XSD schema. Load parses the string and takes ИдФайл and ВерсФорм from the root. It
 * then builds one entry for each Документ found anywhere in the tree, stamping each entry with the
 * file name passed in. There are two validation paths: the static Validate takes any schema text
 * and reports through a bool and an out message, while the instance Validate uses a schema from
 * resources and throws. Neither Load nor Validate calls the other.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using Ixrivo.Lorrara.Csr.SharedTypes.Properties;
using Ixrivo.Framework;
using Ixrivo.Lorrara.Csr.FrameworkCut;
using Ixrivo.Framework.XML;

namespace Ixrivo.Lorrara.Csr.SharedTypes.BLL.OnLineRegistration
{
    public class NationalDuty
    {
        public string FileId { get; set; }

        public string FormatVersion { get; set; }

        public string CodeSfrd { get; set; }

        public string OriginalFilename { get; set; }
        public List<NationalDutyDocument> Documents { get; set; }

        protected XElement RootXElement { get; set; }

        public static bool Validate(string xmlFile, string xsdSchema, out string xmlSchemaException)
        {
            var xv = new XmlValidator(xmlFile,
                                      new byte[][] {Encoding.GetEncoding(1251).GetBytes(xsdSchema)});
            // The out text is filled from the validator's ToString whether or not the XML is
            // valid, so callers receive it in both cases.
            xmlSchemaException = xv.ToString();

            return xv.IsValid;
        }

        /// <summary>
        /// Documents is replaced with a new list on each call; this method does not set
        /// OriginalFilename or CodeSfrd.
        /// </summary>
        public void Load(string xml, string fileName)
        {
            RootXElement = XElement.Parse(xml);
            if (RootXElement == null) throw new NullReferenceException("Ошибка при загрузке xml файла с описью документов контейнера.");

            FileId = RootXElement.Attribute("ИдФайл").Value;
            FormatVersion = RootXElement.Attribute("ВерсФорм").Value;


            var elementDocumentsList = RootXElement.Descendants("Документ");
            if (elementDocumentsList == null)
                throw new NullReferenceException("Не удалось считать Документ.");

            Documents = new List<NationalDutyDocument>();
            NationalDutyDocument documentInfo;
            foreach (var elementDocument in elementDocumentsList)
            {
                documentInfo = new NationalDutyDocument();

                // Every entry gets the same fileName argument, so it records the source file
                // rather than a value read from the XML.
                documentInfo.FileName = fileName;
                documentInfo.Id = elementDocument.Attribute("ИдДок").Value;
                documentInfo.KBK = elementDocument.Attribute("КБК").Value;
                documentInfo.OKATO = elementDocument.Attribute("ОКАТО").Value;
                documentInfo.InnUl = elementDocument.Attribute("ИННЮЛ").Value;
                documentInfo.KPP = elementDocument.Attribute("КПП").Value;
                documentInfo.TypeAction = elementDocument.Attribute("ВидДейст").Value;
                if (elementDocument.Attribute("НомПлатПор") != null) documentInfo.NumberDoc = elementDocument.Attribute("НомПлатПор").Value;
                // Convert.ToDateTime parses with the current culture and throws FormatException
                // when ДатаОплат cannot be read as a date.
                var dateOfPayment = Convert.ToDateTime(elementDocument.Attribute("ДатаОплат").Value);
                // A date earlier than DateTimeExtension.MinDbDate becomes null; a date equal to it
                // or later is kept.
                documentInfo.DateOfPayment = dateOfPayment >= DateTimeExtension.MinDbDate ? dateOfPayment : null;
                documentInfo.TimeOfPayment = elementDocument.Attribute("ВремяОплат").Value;
                documentInfo.BIK = elementDocument.Attribute("БИКБанкУпл").Value;

                if (elementDocument.Attribute("НаимБанкУпл") != null)
                    documentInfo.BankName = elementDocument.Attribute("НаимБанкУпл").Value;

                if (elementDocument.Attribute("НомТранзак") != null)
                    documentInfo.TransactionNumber = elementDocument.Attribute("НомТранзак").Value;

                // СуммаУпл must be a whole number within Int32: a value such as "100.50" throws
                // FormatException, and one above Int32.MaxValue throws OverflowException.
                documentInfo.Amount = Convert.ToInt32(elementDocument.Attribute("СуммаУпл").Value);

                Documents.Add(documentInfo);
            }
        }

        public void Validate(string xml)
        {
            // Works like the static Validate, but the schema comes from resources and a failure
            // throws an Exception carrying the validator's text and the whole XML.
            var validator = new XmlValidator(xml, new byte[][] { Encoding.GetEncoding(1251).GetBytes(Resources.MI_UPGOSPSH_2_256_01_04_02_01)});

            if (!validator.IsValid)
            {
                throw new Exception("XML файл с реквизитами квитанции об уплате государственной пошлины и о произведенной оплате в электронном виде контейнера, не прошел валидацию по схеме:\n " + validator + "\r\nXML:\r\n"+xml);
            }
        }
    }
}
