using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Ixrivo.Framework.XML;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>
    /// Класс представляющий собой транспортный контейнер РАФП.
    /// </summary>
    [Serializable]
    public class PackageRafp: PackageCsrBase
    {
        /// <summary>
        /// Инициализация нового экземпляра классса <see cref="PackageRafp"/>
        /// </summary>
        public PackageRafp()
        {
            // Documents starts as an empty list, so Save and CreatePackageDesc can iterate it
            // without a null check.
            Documents = new List<DocumentRafp>();
        }

        #region Properties

        /// <summary>
        /// ИНН заявителя
        /// </summary>
        public string Inn { get; set; }
        
        /// <summary>
        /// КПП заявителя
        /// </summary>
        public string Kpp { get; set; }
        
        /// <summary>
        /// НЗА заявителя
        /// </summary>
        public string Nza { get; set; }
        
        /// <summary>
        /// Полное наименование юр. лица.
        /// </summary>
        public string Naim { get; set; }

        /// <summary>
        /// Список документов отправляемых в пакете
        /// </summary>
        public List<DocumentRafp> Documents { get; set; }

        /// <summary>
        /// Код типа сведения.
        /// </summary>
        public new TransactionTypeRafp TransactionType
        {
            get { return (TransactionTypeRafp)base.TransactionType; }
            set { base.TransactionType = value; }
        }
        
        /// <summary>
        /// Данные файла содержащего транспортную информацию (PackageDesc.XML).
        /// </summary>
        public Rafp.ТрансИнф PackageDesc { get; protected set; }
        #endregion
        
        /// <summary>
        /// Получает тип документооборота.
        /// </summary>
        public override DocumentFlowType DocumentFlowType
        {
            get { return DocumentFlow.Rafp; }
        }

        /// <summary>
        /// Получает список документов содержащихся в пакете.
        /// </summary>
        /// <returns>
        /// Список документов.
        /// </returns>
        protected override List<IDocument> GetDocuments()
        {
            return Documents.Cast<IDocument>().ToList();
        }

        /// <summary>
        /// Получает имя пакета.
        /// </summary>
        /// <returns>Имя пакета, которое используется для его сохранения.</returns>
        protected override string GetPackageName()
        {
            // A fresh GUID is used on every call, so each save gets a unique archive name even
            // when the sender, receiver, transaction and Nza stay the same.
            return $"FNS_{SenderIdentifier}_{ReceiverIdentifier}_{Guid.NewGuid().ToString("N")}_{DocumentFlowType.Code}_{TransactionType.Code}_{Nza}.zip";
        }
        
        /// <summary>
        /// Сохраняет пакет по указанному пути.
        /// </summary>
        /// <param name="folderPath">Путь для созранения пакета.</param>
        /// <returns>Полное имя файла пакета.</returns>
        public override string Save(string folderPath = "")
        {
            // The order matters: the description and documents are prepared and validated before
            // the description file is built, and the schema check runs on the written file before
            // anything is archived.
            // The folder comes first: PrepareDocuments writes the signature files into it.
            // With the default empty folderPath, no directory is created and the package is
            // written relative to the current directory.
            if (!string.IsNullOrEmpty(folderPath) && !Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }

            PreparePackageDesc();
            PrepareDocuments(folderPath);
            ValidatePackage();
            foreach (var document in Documents)
            {
                ValidateDocument(document);
            }

            // The description is rebuilt from current data on every save, replacing anything
            // loaded or saved earlier.
            PackageDesc = CreatePackageDesc();
            PackageDescFileName = System.IO.Path.Combine(TemporaryFolder, PackageDescription);            
            File.WriteAllBytes(PackageDescFileName, XmlSerialize(PackageDesc));
            ValidatePackageDesc(PackageDescFileName);

            var packageFileName = System.IO.Path.Combine(folderPath, GetPackageName());
            return CreatePackage(packageFileName);
        }

        /// <summary>
        /// Создает файл с описателем пакета
        /// </summary>
        /// <returns>Описатель пакета</returns>
        private Rafp.ТрансИнф CreatePackageDesc()
        {
            var packageDesc = new Rafp.ТрансИнф()
            {
                ВерсФорм = Rafp.ТрансИнфВерсФорм.ФНС10,
                КодТипДок = Rafp.ТрансИнфКодТипДок.ФСК,
                ТипДок = Rafp.ТрансИнфТипДок.АккредитацияФСК,
                КодТипТранз = TransactionType.Code,
                ТипТранз = TransactionType.Type,
                ИдОбрДок = DocumentFlowIdentifier,
                ВерсПрог = VersionProgram,
                Отправитель = new Rafp.ТрансИнфОтправитель()
                {
                    ТипУчаст = this.SenderType.ToString(),
                    ИдОтпр = this.SenderIdentifier
                },
                Получатель = new Rafp.ТрансИнфПолучатель()
                {
                    ТипУчаст = this.ReceiverType.ToString(),
                    ИдПолуч = this.ReceiverIdentifier
                },
                СведФилПред = new Rafp.ТрансИнфСведФилПред()
                {
                    ИННЮЛ = Inn,
                    КПП = Kpp,
                    НЗА = Nza,
                    НаимФилПред = Naim
                }
            };
            
            // Each document and its signatures are copied in list order; a null Signatures list
            // throws in the inner loop.
            foreach (var document in this.Documents)
            {
                var doc = new Rafp.ТрансИнфДокумент()
                {
                    КодТипДок = document.DocumentType.Code,
                    ТипДок = document.DocumentType.Type,
                    ТипСодерж = document.ContentType.Code,
                    ПрСжат = document.Compressed,
                    ПрШифр = document.Encrypted,
                    ИсхИмя = Path.GetFileName(document.OriginalFileName),
                    СодержДок = new Rafp.ТрансИнфДокументСодержДок()
                    {
                        ИмяФайл = document.FileName,
                    },
                    ИдДок = document.Id,
                };

                foreach (var signature in document.Signatures)
                {
                    var sig = new Rafp.ТрансИнфДокументСведЭП()
                    {
                        ИмяФайлЭП = signature.FileName,
                        РольПодп = signature.Role.Name
                    };
                    doc.СведЭП.Add(sig);
                }

                packageDesc.Документ.Add(doc);
            }            

            return packageDesc;
        }
        
        /// <summary>
        /// Проверяет файл с описателем пакета на соответствие XSD схеме.
        /// </summary>
        /// <param name="xmlFileName">Имя проверяемого файла.</param>
        private void ValidatePackageDesc(string xmlFileName)
        {
            var xsdContenet = new XmlTextReader(new StringReader(Properties.Resources.TR_TRANKON_2_700_17_09_01_01));
            var xmlValidator = new LiteXmlValidator();
            if (!xmlValidator.Validate(xsdContenet, xmlFileName))
            {
                var errors = string.Empty;

                // As in the RM inventory check, XML errors overwrite schema errors when both are
                // present.
                if (xmlValidator.SchemaValidationError.Count > 0)
                {
                    errors = string.Join("\n", xmlValidator.SchemaValidationError);
                }
                
                if (xmlValidator.XmlValidationError.Count > 0)
                {
                    errors = string.Join("\n", xmlValidator.XmlValidationError);
                }

                throw new Exceptions.IncorrectInventoryException(
                    $"Ошибка при валидации файла с описанием транспортной информации - {errors}.");
            }
        }
    }
}
