/*
 * Reads an inventory XML of a container's documents for a sole proprietor into the base Inventory
 * properties, a SoleProprietorInfo and a list of DocumentIpInfo, and checks such XML against an
 * XSD held in resources. Load parses the string and copies the root attributes. It then reads the
 * СвИП element with its nested ФИО, then every Документ element found anywhere under the root,
 * each with its optional Подпись. Validate works only on the string it is given and neither reads
 * nor sets the properties Load fills, so a caller that wants both must call each one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using Ixrivo.Lorrara.Csr.SharedTypes.Properties;
using Ixrivo.Framework.XML;

namespace Ixrivo.Lorrara.Csr.SharedTypes.BLL.OnLineRegistration
{
    /// <summary>
    /// Класс реализующий функциональность загрузки и обработки описи документов для ИП.
    /// </summary>
    public class InventoryIp : Inventory
    {
        /// <summary>
        /// Рутовый елемент xml документа.
        /// </summary>
        protected XElement RootXElement { get; set; }

        /// <summary>
        /// Свойство описывающее информацию о ИП.
        /// </summary>
        public SoleProprietorInfo SoleProprietor { get; set; }

        /// <summary>
        /// Свойство описывающее документы, включенный в заявление.
        /// </summary>
        public List<DocumentIpInfo> DocumentsInfo { get; set; }
        
        /// <summary>
        /// Метод обрабатывающий xml файл с описью документов.
        /// </summary>
        /// <param name="xml">Обрабатываемый xml файл с описью документов.</param>
        public override void Load(string xml)
        {
            // RootXElement is replaced on each call; if parsing throws, every property keeps the
            // value from any previous Load.
            RootXElement = XElement.Parse(xml);
            if (RootXElement == null) throw new NullReferenceException("Ошибка при загрузке xml файла с описью документов контейнера.");

            // The raw string is kept only after parsing succeeds. Properties are then set one by
            // one, so an exception further down leaves a mix of values from this document and from
            // an earlier load.
            XmlContent = xml;

            // Attributes read without a null check are required: when one is absent, Attribute
            // returns null and reading Value throws NullReferenceException.
            FileId = RootXElement.Attribute("ИдФайл").Value;
            FormatVersion = RootXElement.Attribute("ВерсФорм").Value;

            // ВерсПрог, ИдЗаяв and ПрВысБум are optional; when one is absent, the matching
            // property keeps whatever value it had before this call rather than being cleared.
            if (RootXElement.Attribute("ВерсПрог") != null)
                AppVersion = RootXElement.Attribute("ВерсПрог").Value;

            if (RootXElement.Attribute("ИдЗаяв") != null)
                ApplicationId = RootXElement.Attribute("ИдЗаяв").Value;

            CodeSfrd = RootXElement.Attribute("КодСФРД").Value;
            IdSoun = RootXElement.Attribute("КодНО").Value;

            if (RootXElement.Attribute("ПрВысБум") != null)
                PrVisBum = RootXElement.Attribute("ПрВысБум").Value;

            var elementSoleProprietor = RootXElement.Element("СвИП");
            if (elementSoleProprietor == null)
                throw new NullReferenceException("Не удалось считать СвИП.");

            // A new SoleProprietorInfo is created each time, so a ИННФЛ or ОГРНИП missing from
            // this document leaves that field unset instead of carrying over an old value.
            SoleProprietor = new SoleProprietorInfo();

            if (elementSoleProprietor.Attribute("ИННФЛ") != null)
                SoleProprietor.InnFl = elementSoleProprietor.Attribute("ИННФЛ").Value;

            if (elementSoleProprietor.Attribute("ОГРНИП") != null)
                SoleProprietor.Ogrnip = elementSoleProprietor.Attribute("ОГРНИП").Value;

            SoleProprietor.Email = elementSoleProprietor.Attribute("E-mail").Value;

            // ФИО must exist with Фамилия and Имя; Отчество is added afterwards only when present.
            SoleProprietor.Fio = new Fio { LastName = elementSoleProprietor.Element("ФИО").Attribute("Фамилия").Value, FirstName = elementSoleProprietor.Element("ФИО").Attribute("Имя").Value };

            if (elementSoleProprietor.Element("ФИО").Attribute("Отчество") != null)
                SoleProprietor.Fio.MiddleName = elementSoleProprietor.Element("ФИО").Attribute("Отчество").Value;

            // Descendants searches the whole tree, not only the direct children of the root, so a
            // Документ nested at any depth is included, in document order.
            var elementList = RootXElement.Descendants("Документ");
            if (elementList == null)
                throw new NullReferenceException("Не удалось считать Документ.");

            DocumentsInfo = new List<DocumentIpInfo>();
            DocumentIpInfo documentInfo;
            SignatureIpInfo signatureIpInfo;
            XElement elementFio;
            foreach (var element in elementList)
            {
                documentInfo = new DocumentIpInfo();

                documentInfo.Id = element.Attribute("ИдДок").Value;
                documentInfo.CodeSvdreg = element.Attribute("КодСВДРЕГ").Value;
                documentInfo.ContentType = element.Attribute("типСодержимого").Value;
                documentInfo.OriginalFileName = element.Attribute("ИсхИмяФайла").Value;
                documentInfo.FileName = element.Attribute("ИмяФайла").Value;

                // Подпись is optional here, and a document without it keeps a null
                // SignatureIpInfo. When Подпись is present, it must carry ИмяФайла, Роль and a ФИО
                // element.
                if (element.Element("Подпись") != null)
                {
                    signatureIpInfo = new SignatureIpInfo();
                    signatureIpInfo.FileName = element.Element("Подпись").Attribute("ИмяФайла").Value;
                    signatureIpInfo.ApplicantRole = element.Element("Подпись").Attribute("Роль").Value;

                    elementFio = element.Element("Подпись").Element("ФИО");
                    if (elementFio == null)
                        throw new NullReferenceException("Не удалось считать ФИО.");

                    signatureIpInfo.Fio = new Fio { LastName = elementFio.Attribute("Фамилия").Value, FirstName = elementFio.Attribute("Имя").Value };

                    if (elementFio.Attribute("Отчество") != null)
                        signatureIpInfo.Fio.MiddleName = elementFio.Attribute("Отчество").Value;

                    documentInfo.SignatureIpInfo = signatureIpInfo;
                }

                // Example: CodeSvdreg "011011" with ContentType "XML" matches, because the content
                // type comparison ignores case, and the document is left out of DocumentsInfo. The
                // same code with "pdf" is kept. The code itself is compared exactly.
                if (documentInfo.CodeSvdreg == "011011" && documentInfo.ContentType.Equals("xml", StringComparison.OrdinalIgnoreCase))
                {
                    //ЕСЛИ ЭТО ДОКУМЕНТ В ФОРМАТЕ 1011  - ПРОПУСКАЕМ ЕГО
                }
                else
                {
                    DocumentsInfo.Add(documentInfo);
                }
            }
        }

        /// <summary>
        /// Метод производящий проверку загружаемого xml файла на валидность по xsd схеме.
        /// </summary>
        /// <param name="xml">Проверяемый xml.</param>
        public override void Validate(string xml)
        {
            // The XSD resource string is converted to Windows-1251 bytes before it reaches
            // XmlValidator; Encoding.GetEncoding(1251) throws where that code page is not
            // registered.
            var validator = new XmlValidator(xml, new byte[][] { Encoding.GetEncoding(1251).GetBytes(Resources.OP_REGIP_2_702_02_09_03_01) });

            if (!validator.IsValid)
            {
                // The message joins the validator's text with the whole XML, so its length grows
                // with the size of the document.
                throw new Exception("XML файл описи контейнера, не прошел валидацию по схеме:\n " + validator + "\r\nXML:\r\n"+xml);
            }
        }
    }
}
