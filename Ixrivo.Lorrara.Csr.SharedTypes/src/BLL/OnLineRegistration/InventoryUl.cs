/*
 * Reads an inventory XML of a container's documents for a legal entity into the base Inventory
 * properties, a UlInfo, a list of ApplicantInfo and a list of DocumentUlInfo, and checks such XML
 * against an XSD held in resources. Load parses the string and copies the root attributes. It then
 * reads СвЮЛ, every СвЗаявит and every Документ, each document with its required Подпись and an
 * optional ПодпУдостЭЦП under it. Validate works only on the string it receives and neither reads
 * nor sets what Load fills, so a caller needing both must call each one.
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
    /// Класс реализующий функциональность загрузки и обработки описи документов для Юр. лица.
    /// </summary>
    public class InventoryUl : Inventory
    {
        /// <summary>
        /// Рутовый елемент xml документа.
        /// </summary>
        protected XElement RootXElement { get; set; }

        /// <summary>
        /// Свойство описывающее информацию о юр. лице.
        /// </summary>
        public UlInfo UlInfo { get; set; }

        /// <summary>
        /// Свойство описывающее информацию о заявителе/заявителях.
        /// </summary>
        public List<ApplicantInfo> ApplicantsInfo { get; set; }

        /// <summary>
        /// Свойство описывающее документы, включенный в заявление.
        /// </summary>
        public List<DocumentUlInfo> DocumentsInfo { get; set; }
        
        /// <summary>
        /// Метод обрабатывающий xml файл с описью документов.
        /// </summary>
        /// <param name="xml">Обрабатываемый xml файл с описью документов.</param>
        public override void Load(string xml)
        {
            // If parsing throws, RootXElement and all other properties keep the values from any
            // previous Load.
            RootXElement = XElement.Parse(xml);
            if (RootXElement == null) throw new NullReferenceException("Ошибка при загрузке xml файла с описью документов контейнера.");

            // Properties are assigned step by step, so an exception further down leaves a mix of
            // values from this document and from an earlier load.
            XmlContent = xml;

            // Attributes read without a null check are required; an absent one makes Attribute
            // return null, and reading Value then throws NullReferenceException.
            FileId = RootXElement.Attribute("ИдФайл").Value;
            FormatVersion = RootXElement.Attribute("ВерсФорм").Value;

            // ВерсПрог, ИдЗаяв and ПрВысБум are optional; when one is absent, the property keeps
            // its previous value rather than being cleared.
            if (RootXElement.Attribute("ВерсПрог") != null)
                AppVersion = RootXElement.Attribute("ВерсПрог").Value;

            if (RootXElement.Attribute("ИдЗаяв") != null)
                ApplicationId = RootXElement.Attribute("ИдЗаяв").Value;

            CodeSfrd = RootXElement.Attribute("КодСФРД").Value;
            IdSoun = RootXElement.Attribute("КодНО").Value;

            if (RootXElement.Attribute("ПрВысБум") != null)
                PrVisBum = RootXElement.Attribute("ПрВысБум").Value;

            var elementUl = RootXElement.Element("СвЮЛ");
            if (elementUl == null)
                throw new NullReferenceException("Не удалось считать СвЮЛ.");

            // A fresh UlInfo means a missing ОГРН leaves Ogrn unset instead of carrying over an
            // older number; НаимЮЛПолн is required.
            UlInfo = new UlInfo();
            UlInfo.FullName = elementUl.Attribute("НаимЮЛПолн").Value;

            if (elementUl.Attribute("ОГРН") != null)
                UlInfo.Ogrn = elementUl.Attribute("ОГРН").Value;

            // Descendants walks the whole tree, so СвЗаявит elements at any depth are collected in
            // document order; if there are none, ApplicantsInfo is an empty list.
            var elementListApplicants = RootXElement.Descendants("СвЗаявит");
            if (elementListApplicants == null)
                throw new NullReferenceException("Не удалось считать СвЗаявит.");

            ApplicantsInfo = new List<ApplicantInfo>();

            ApplicantInfo applicantInfo;
            XElement elementFio;
            foreach (var elementApplicant in elementListApplicants)
            {
                applicantInfo = new ApplicantInfo();

                if (elementApplicant.Attribute("ИННФЛ") != null)
                    applicantInfo.InnFl = elementApplicant.Attribute("ИННФЛ").Value;

                // E-mail, and a ФИО with Фамилия and Имя, are required for each applicant, while
                // ИННФЛ and Отчество are read only when present.
                applicantInfo.Email = elementApplicant.Attribute("E-mail").Value;

                elementFio = elementApplicant.Element("ФИО");
                if (elementFio == null)
                    throw new NullReferenceException("Не удалось считать ФИО.");

                applicantInfo.Fio = new Fio { LastName = elementFio.Attribute("Фамилия").Value, FirstName = elementFio.Attribute("Имя").Value };

                if (elementFio.Attribute("Отчество") != null)
                    applicantInfo.Fio.MiddleName = elementFio.Attribute("Отчество").Value;

                ApplicantsInfo.Add(applicantInfo);
            }

            // This search also covers the whole tree. Every Документ found is added with no
            // filtering, and zero matches give an empty DocumentsInfo.
            var elementDocumentsList = RootXElement.Descendants("Документ");
            if (elementDocumentsList == null)
                throw new NullReferenceException("Не удалось считать Документ.");

            DocumentsInfo = new List<DocumentUlInfo>();
            DocumentUlInfo documentInfo;
            SignatureUlInfo signatureUlInfo;
            XElement elementSignature;
            SignatureNotaryInfo signatureNotaryInfo;
            foreach (var elementDocument in elementDocumentsList)
            {
                documentInfo = new DocumentUlInfo();

                documentInfo.Id = elementDocument.Attribute("ИдДок").Value;
                documentInfo.CodeSvdreg = elementDocument.Attribute("КодСВДРЕГ").Value;
                documentInfo.ContentType = elementDocument.Attribute("типСодержимого").Value;
                documentInfo.OriginalFileName = elementDocument.Attribute("ИсхИмяФайла").Value;
                documentInfo.FileName = elementDocument.Attribute("ИмяФайла").Value;

                // Подпись is read without a null check, so every document must have one with
                // ИмяФайла and Роль; a document lacking it throws NullReferenceException.
                signatureUlInfo = new SignatureUlInfo();
                signatureUlInfo.FileName = elementDocument.Element("Подпись").Attribute("ИмяФайла").Value;
                signatureUlInfo.ApplicantRole = elementDocument.Element("Подпись").Attribute("Роль").Value;

                elementFio = elementDocument.Element("Подпись").Element("ФИО");
                if (elementFio == null)
                    throw new NullReferenceException("Не удалось считать ФИО.");

                signatureUlInfo.Fio = new Fio { LastName = elementFio.Attribute("Фамилия").Value, FirstName = elementFio.Attribute("Имя").Value };

                if (elementFio.Attribute("Отчество") != null)
                    signatureUlInfo.Fio.MiddleName = elementFio.Attribute("Отчество").Value;

                
                // ПодпУдостЭЦП is optional; when absent, SignatureNotaryInfo on the signature
                // stays null.
                if (elementDocument.Element("Подпись").Element("ПодпУдостЭЦП") != null)
                {
                    var elementSignatureNotary = elementDocument.Element("Подпись").Element("ПодпУдостЭЦП");
                    signatureNotaryInfo = new SignatureNotaryInfo();
                    // The file name comes from the text of the child element ИмяФайлаУдостЭЦП,
                    // while the names are attributes on ПодпУдостЭЦП itself, where Фамилия and Имя
                    // are required.
                    signatureNotaryInfo.FileName = elementSignatureNotary.Element("ИмяФайлаУдостЭЦП").Value;

                    signatureNotaryInfo.Fio = new Fio { LastName = elementSignatureNotary.Attribute("Фамилия").Value, FirstName = elementSignatureNotary.Attribute("Имя").Value };

                    if (elementSignatureNotary.Attribute("Отчество") != null)
                        signatureNotaryInfo.Fio.MiddleName = elementSignatureNotary.Attribute("Отчество").Value;

                    signatureUlInfo.SignatureNotaryInfo = signatureNotaryInfo;
                }

                documentInfo.SignatureUlInfo = signatureUlInfo;

                DocumentsInfo.Add(documentInfo);
            }
        }

        /// <summary>
        /// Метод производящий проверку загружаемого xml файла на валидность по xsd схеме.
        /// </summary>
        /// <param name="xml">Проверяемый xml.</param>
        public override void Validate(string xml)
        {
            // The schema string from resources is converted to Windows-1251 bytes for
            // XmlValidator; Encoding.GetEncoding(1251) throws where that code page is not
            // registered.
            var validator = new XmlValidator(xml, new byte[][] { Encoding.GetEncoding(1251).GetBytes(Resources.OP_REGUL_2_702_01_09_02_01)});

            if (!validator.IsValid)
            {
                // Any schema failure surfaces as a plain Exception whose message carries the
                // validator's text followed by the full XML.
                throw new Exception("XML файл описи контейнера, не прошел валидацию по схеме:\n " + validator + "\r\nXML:\r\n"+xml);
            }
        }
    }
}
