/*
 * Builds and reads zip transport containers that hold a package description file, documents and
 * their detached .p7s signatures. For building, protected helpers are available to derived
 * classes: PrepareDocuments assigns in-archive names and can write signature bytes to disk,
 * PreparePackageDesc fills a flow identifier, the Validate methods check required fields,
 * GetPackageName forms the archive name, and CreatePackage passes (disk path, archive name) pairs
 * to SharpZip. For reading, Extract and ExtractAllFiles unpack ContainerFileName and match the
 * extracted files back to documents and signatures by file name, recording their paths and
 * signature serial numbers. Extracted files go by default to a per-instance temporary folder that
 * is created on first access and deleted by Dispose or the finalizer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.Framework.Cryptography;
using Ixrivo.Framework.Compression;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
	[Serializable]
	public abstract class PackageCsrBase : IDisposable
	{
		/// <summary>
		/// Each access calls GetDocuments again, so the methods here that loop over Documents
		/// several times see whatever that override returns at that moment.
		/// </summary>
		public virtual List<IDocument> Documents
		{
			get
			{
				return GetDocuments();
			}
		}
		protected abstract List<IDocument> GetDocuments();
		public abstract string Save(string folderPath = "");
		public abstract DocumentFlowType DocumentFlowType { get; }
		public string ContainerFileName { get; protected set; }
		public string PackageDescFileName { get; set; }
		public DocumentFlowMembers SenderType { get; set; }
		public string SenderIdentifier { get; set; }
		public DocumentFlowMembers ReceiverType { get; set; }
		public string ReceiverIdentifier { get; set; }
		protected internal TransactionTypeBase TransactionType { get; set; }
		public string DocumentFlowIdentifier { get; set; }
		public string VersionProgram { get; set; }
		private string _temporaryFolder = string.Empty;
		public string TemporaryFolder
		{
			get
			{
				// The folder is created on first read as the system temp path, then AppName, then
				// a 32-hex-digit GUID. A value given through the setter is not created here, and
				// Dispose deletes it recursively.
				if (string.IsNullOrEmpty(this._temporaryFolder))
				{
					this._temporaryFolder = Path.Combine(AppTemporaryFolder, Guid.NewGuid().ToString("N"));
					Directory.CreateDirectory(this._temporaryFolder);
				}
				return this._temporaryFolder;
			}
			set
			{
				this._temporaryFolder = value;
			}
		}
		protected static string AppTemporaryFolder { get { return Path.Combine(Path.GetTempPath(), AppName); } }
		protected static string AppName = "Ixrivo.Lorrara.Csr.RegTransportContainer";
		protected const string PackageDescription = "packageDescription.xml";
		public bool Extracted { get; set; }

		protected PackageCsrBase()
		{
			this.SenderType = DocumentFlowMembers.unknown;
		}
		/// <summary>
		/// The finalizer also runs Dispose, so an undisposed instance still removes its temporary
		/// folder.
		/// </summary>
		~PackageCsrBase()
		{
			this.Dispose();
		}

		protected virtual void PrepareDocuments(string folderPath = "")
		{
			foreach (IDocument document in Documents)
			{
				// A document read from a container whose original path is gone takes its extracted
				// copy as the source file, so it can be packed again.
				if (!string.IsNullOrEmpty(document.ExtractFileName) && File.Exists(document.ExtractFileName) && !File.Exists(document.OriginalFileName))
				{
					document.OriginalFileName = document.ExtractFileName;
				}
				var doc = (DocumentBase)document;
				// With abbreviation "ABC", Id 5 and original file "scan.pdf", the archive name
				// becomes "ABC_5.pdf".
				doc.FileName = string.Format("{0}_{1}{2}", doc.DocumentType.AbbreviationType, doc.Id, Path.GetExtension(doc.OriginalFileName));
				int i = 0;
				foreach (var sign in doc.Signatures)
				{
					// The counter restarts for each document and starts at 1, so with role "XY"
					// the first signature of "ABC_5.pdf" becomes "ABC_5.pdf.XY_1.p7s".
					sign.FileName = string.Format("{0}.{1}_{2}.p7s", doc.FileName, sign.Role.AbbreviationType, ++i);
					// Without a folder, signatures only get names, and no files are written for
					// them.
					if (!string.IsNullOrEmpty(folderPath))
					{
						if (string.IsNullOrEmpty(sign.OriginalFileName))
						{
							sign.OriginalFileName = Path.Combine(folderPath, sign.FileName);
						}
						// An existing file is never overwritten, and null or empty Data writes
						// nothing.
						if (!File.Exists(sign.OriginalFileName) && sign.Data != null && sign.Data.Length > 0)
						{
							File.WriteAllBytes(sign.OriginalFileName, sign.Data);
						}
					}
				}
			}
		}
		protected virtual void PreparePackageDesc()
		{
			// An identifier that is already set is kept, and a new 32-hex-digit GUID is made only
			// when it is empty.
			if (string.IsNullOrEmpty(this.DocumentFlowIdentifier))
			{
				this.DocumentFlowIdentifier = Guid.NewGuid().ToString("N");
			}
		}
		protected virtual void ValidatePackage()
		{
			// Checks run in order and throw on the first missing value; an empty document list is
			// checked last.
			if (this.SenderType == DocumentFlowMembers.unknown)
			{
				throw new ArgumentException("Не задан тип отправителя (PackageDesc.отправитель.типСубъекта)", "SenderType");
			}
			if (string.IsNullOrEmpty(this.SenderIdentifier))
			{
				throw new ArgumentException("Не задан идентификатор отправителя (PackageDesc.отправитель.идентификаторСубъекта)", "SenderIdentifier");
			}
			if (this.ReceiverType == DocumentFlowMembers.unknown)
			{
				throw new ArgumentException("Не задан тип получателя (PackageDesc.получатель.типСубъекта)", "ReceiverType");
			}
			if (string.IsNullOrEmpty(this.ReceiverIdentifier))
			{
				throw new ArgumentException("Не задан идентификатор получателя (PackageDesc.получатель.идентификаторСубъекта)", "ReceiverIdentifier");
			}
			if (string.IsNullOrEmpty(this.VersionProgram))
			{
				throw new ArgumentException("Не задана версия передающей программы(PackageDesc)", "VersionProgram");
			}
			if (Documents.Count == 0)
			{
				throw new Exception("Коллекция документов пуста.");
			}
		}
		protected virtual void ValidateDocument(IDocument document)
		{
			// Documents not derived from DocumentBase throw InvalidCastException here.
			if (((DocumentBase)document).DocumentType == null)
			{
				throw new ArgumentNullException("DocumentType", "Не задан код типа документа");
			}
			if (!File.Exists(document.OriginalFileName))
			{
				throw new Exception(string.Format("Файл документа не существует(либо не доступен) (Документ Id - {0}, файл - {1})", document.OriginalId, document.OriginalFileName));
			}
			if (document.ContentType == null)
			{
				throw new ArgumentNullException("ContentType", "Не задан тип содержимого документа");
			}
		}
		protected virtual string CreatePackage(string packageFileName)
		{
			// Each pair is the source path on disk and the entry name in the archive. The
			// description file at PackageDescFileName is always stored first, under the fixed name
			// packageDescription.xml.
			var packageFiles = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>(PackageDescFileName, PackageDescription) };
			foreach (var document in Documents)
			{
				packageFiles.Add(new KeyValuePair<string, string>(document.OriginalFileName, document.FileName));
				foreach (SignDocument signature in document.Signatures)
				{
					packageFiles.Add(new KeyValuePair<string, string>(signature.OriginalFileName, signature.FileName));
				}
			}
			// Whatever SharpZip returns is passed back unchanged.
			return SharpZip.Compression(packageFiles, packageFileName);
		}
		protected virtual string GetPackageName()
		{
			// The first document flagged Main supplies the document type code. If no document has
			// the flag, doc is null and the code access throws NullReferenceException.
			// TransactionType must also be set.
			var doc = Documents.FirstOrDefault(d => d.Main);
			return string.Format("FNS_{0}_{1}_{2}_{3}_{4}_{5}.zip", SenderIdentifier, ReceiverIdentifier, Guid.NewGuid().ToString("N"), this.DocumentFlowType.Code, this.TransactionType.Code, ((DocumentBase)doc).DocumentType.Code);
		}
		protected void AssignFilesDocuments(List<string> extractedFileNames)
		{
			foreach (var extractedFile in extractedFileNames)
			{
				this.AssignFileDocuments(extractedFile);
			}
		}
		protected void AssignFileDocuments(string extractedFileName)
		{
			if (Documents == null)
			{
				return;
			}
			foreach (IDocument document in this.Documents)
			{
				// Only the file name is compared, without the directory and ignoring case. A file
				// that matches a document is not also checked against that document's signatures.
				if (string.Compare(document.FileName, Path.GetFileName(extractedFileName), StringComparison.OrdinalIgnoreCase) == 0)
				{
					document.ExtractFileName = extractedFileName;
				}
				else
				{
					foreach (SignDocument signDocument in document.Signatures)
					{
						if (string.Compare(signDocument.FileName, Path.GetFileName(extractedFileName), StringComparison.OrdinalIgnoreCase) == 0)
						{
							signDocument.ExtractFileName = extractedFileName;
							try
							{
								// If the serial number cannot be read, SN keeps its previous value
								// and the error is swallowed.
								signDocument.SN = GetSnFromSignature(extractedFileName);
							}
							catch
							{
								// ignored
							}
						}
					}
				}
			}
		}
		protected string GetSnFromSignature(string signatureFileName)
		{
			var sn = string.Empty;
			// A missing file gives an empty string.
			if (File.Exists(signatureFileName))
			{
				sn = DigitalSignatureHelper.GetSnFromSign(File.ReadAllBytes(signatureFileName));
			}
			return sn;
		}
		protected byte[] XmlSerialize(object xmlObject)
		{
			var e = Encoding.GetEncoding(1251);
			var xmlNameSpaces = new XmlSerializerNamespaces();
			// The empty prefix and namespace pair stops the serializer from adding its default xsi
			// and xsd namespace declarations.
			xmlNameSpaces.Add("", "");
			// The XML declaration is written and names the same code page 1251 encoding used for
			// the bytes.
			var xmlWriterSettings = new XmlWriterSettings
			{
				Indent = false,
				Encoding = e,
				OmitXmlDeclaration = false
			};
			using (var stream = new MemoryStream())
			{
				using (var xmlWriter = XmlWriter.Create(stream, xmlWriterSettings))
				{
					var serializer = new XmlSerializer(xmlObject.GetType());
					if (xmlWriter != null)
						serializer.Serialize(xmlWriter, xmlObject, xmlNameSpaces);
				}
				// ToArray runs after the writer's using block has closed it, so all buffered
				// output is in the stream.
				return stream.ToArray();
			}
		}
		protected static Encoding GetEncoding(string fileName)
		{
			// Code page 1251 is the default. UTF-8 is chosen only if the whole file passes
			// CheckUtf8, and an unreadable file keeps the default.
			var encoding = Encoding.GetEncoding(1251);
			try
			{
				var bytes = File.ReadAllBytes(fileName);
				if (CheckUtf8(bytes, bytes.Length))
				{
					encoding = Encoding.UTF8;
				}
			}
			catch (Exception)
			{
				// ignored
			}
			return encoding;
		}
		/// <summary>
		/// Each lead byte sets how many 80-BF continuation bytes must follow. For example, D0 9F
		/// passes, C0 fails at once and so does any 00 byte. Pure ASCII passes, so such files are
		/// read as UTF-8. A sequence cut short by the end of the buffer is not rejected, because
		/// the inner loop stops at size.
		/// </summary>
		protected static bool CheckUtf8(byte[] buffer, int size)
		{
			uint i = 0;
			while (i < size)
			{
				byte plainChar = buffer[i++];
				if (plainChar == 0x00) 
					return false; // fail on null bytes (for this rudimentary check)
				int ExpectedBytes;
				if (plainChar <= 0x7F) 
					ExpectedBytes = 0; // bytes 00-7F
				else if (plainChar >= 0xC2 && plainChar <= 0xDF) 
					ExpectedBytes = 1; // bytes C2-DF + 80-BF
				else if (plainChar >= 0xE0 && plainChar <= 0xEF) 
					ExpectedBytes = 2; // bytes E0-EF + 80-BF + 80-BF
				else if (plainChar >= 0xF0 && plainChar <= 0xF4) 
					ExpectedBytes = 3; // bytes F0-F4 + 80-BF + 80-BF + 80-BF
				else 
					return false; // fail, otherwise
				// i is advanced inside both loops, so continuation bytes are consumed and never
				// re-read as lead bytes.
				while (ExpectedBytes > 0 && i < size) {   
					plainChar = buffer[i++];
					if (plainChar < 0x80 || plainChar > 0xBF) 
						return false; // error, expecting 80-BF
					ExpectedBytes--;
				}
			}
			return true; // success
		}
		public void Dispose()
		{
			try
			{
				// Reading TemporaryFolder here creates the folder if it was not yet made, and it
				// is then deleted.
				if (Directory.Exists(TemporaryFolder))
				{
					Directory.Delete(TemporaryFolder, true);
				}
			}
			catch (OutOfMemoryException)
			{
				// Out-of-memory and stack-overflow errors are rethrown, and all other deletion
				// failures are ignored.
				throw;
			}
			catch (StackOverflowException)
			{
				throw;
			}
			catch (Exception)
			{
				// ignored
			}
			// This stops the finalizer from running Dispose a second time.
			GC.SuppressFinalize(this);
		}
		public string Extract(string extractFileName)
		{
			// The file is extracted into the lazily created temporary folder.
			return Extract(extractFileName, TemporaryFolder);
		}
		public string Extract(string extractFileName, string outFolderPath)
		{
			if (!File.Exists(ContainerFileName))
			{
				throw new FileNotFoundException("Файл транспортного контейнера не найден.", ContainerFileName);
			}
			if (string.IsNullOrEmpty(outFolderPath))
			{
				throw new ArgumentException("Не задан каталог для извлечения", "outFolderPath");
			}
			if (!Directory.Exists(outFolderPath))
			{
				Directory.CreateDirectory(outFolderPath);
			}
			// The returned path is checked for existence, so a missing entry becomes
			// FileNotFoundException before any document is changed.
			var extractFilePath = SharpZip.Decompression(ContainerFileName, extractFileName, outFolderPath);
			if (!File.Exists(extractFilePath))
				throw new FileNotFoundException(string.Format("Файл {0} не найден в контейнере - {1}.", extractFileName, ContainerFileName));
			AssignFileDocuments(extractFilePath);
			return extractFilePath;
		}
		public List<string> ExtractAllFiles()
		{
			return ExtractAllFiles(TemporaryFolder);
		}
		public List<string> ExtractAllFiles(string outFolderPath)
		{
			if (!File.Exists(ContainerFileName))
			{
				throw new FileNotFoundException("Файл транспортного контейнера не найден.", ContainerFileName);
			}
			if (string.IsNullOrEmpty(outFolderPath))
			{
				throw new ArgumentException("Не задан каталог для извлечения", "outFolderPath");
			}
			if (!Directory.Exists(outFolderPath))
			{
				Directory.CreateDirectory(outFolderPath);
			}
			var extractedFilePaths = SharpZip.Decompression(ContainerFileName, outFolderPath);
			AssignFilesDocuments(extractedFilePaths);
			// Only the extract-all path sets Extracted, and single-file Extract leaves it
			// unchanged.
			Extracted = true;
			return extractedFilePaths;
		}
		public string ReadAllText(string fileName)
		{
			// Each call extracts the file again, then reads it as UTF-8 or code page 1251
			// according to GetEncoding.
			var path = Extract(fileName);
			var encoding = GetEncoding(path);
			return File.ReadAllText(path, encoding);
		}
	}
}
