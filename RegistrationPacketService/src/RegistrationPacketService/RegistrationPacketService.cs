/*
 * Builds and signs registration packets with the SfoRegULIPLib container: documents are described
 * in RegistrationPacket, their files are added to a RegULIP object, signed with a private key
 * found by SHA-1 thumbprint, and saved to disk. PacketBase keeps one live container (regULIP), a
 * crypto object and a cached key. Init must run before SetKey, AddDoc, AddSign or Save use them,
 * and SetKey must succeed before Save. CreatePacket instead builds its own container and key from
 * the Sha1 and FlagUsageUserStorage fields. The overridable steps supply the packet name, extra
 * checks and an XML inventory, which is validated, added and signed with the same key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Ixrivo.Framework.Attributes;
using Ixrivo.Csr;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using System.IO;
using System.Xml.Serialization;

namespace RegistrationPacketService
{
	[Serializable]
	public class RegistrationApp
	{
		public RegAppType AppType;
		public Int64 IdVidReg;
		public string DocumentName;
		public string DocRegCode;
		public string Kod;
		public Boolean IsOGRN;
	}

	[Serializable]
	public class RegistrationOrg
	{
		public string Kod;
		public string Name;
	}

	[Serializable]
	public class RegCertType
	{
		public string Subject;
		public string SubjectCN;
		public string SubjectSN;
		public string SubjectG;
		public string Sha1;
		public string Issuer;
	}

	//организация или ФЛ
	[Serializable]
	public class DeclarantType
	{
		public string Fam;
		public string Nam;
		public string Otch;
		public string INN;
		public string Email;

		/// <summary>
		/// Every field starts as an empty string, so a fresh declarant has no null fields.
		/// </summary>
		public DeclarantType()
		{
			Fam = "";
			Nam = "";
			Otch = "";
			INN = "";
			Email = "";
		}
	}

	[Serializable]
	public class DocumentSignType
	{
		public string Fam;
		public string Nam;
		public string Otch;
		public SfoRegULIPLib.SIGN_ROLE_TYPES SignRole;

		/// <summary>
		/// Filename, Subject and Issuer are copied from a container signature in Save and
		/// CreatePacket; Fam, Nam and Otch come from the certificate's SN field and the space-split
		/// G field.
		/// </summary>
		public String Filename;
		public String Subject;
		public String Issuer;
	}

	/// <summary>
	/// FilePath and DocumentType are inputs. DocumentCode, FileName, OriginalFileName, FileIndex
	/// and Signs are filled from the container when the file is added or signed.
	/// </summary>
	[Serializable]
	public class RegistrationDocument
	{
		public Int64 Id;
		public Int64 IdVidDok;
		public RegDocumentType DocumentType;
		public string DocumentName;
		public string FilePath;
		public string DocumentCode;
		public string DocRegCode;

		public String FileName;
		public String OriginalFileName;
		public string ContentType;
		public Int64 MaxKol;
		/// <summary>
		/// Position of the file in the live container, set to the file count minus one right after
		/// AddDoc or AddFile appends it.
		/// </summary>
		public Int32 FileIndex;
		/// <summary>
		/// Rebuilt from scratch by each Save or CreatePacket, so it mirrors the file's signatures
		/// at that moment.
		/// </summary>
		public List<DocumentSignType> Signs;

		/// <summary>
		/// DocumentName and FilePath start empty and are never null on a new item; the other string
		/// fields stay null until the container fills them.
		/// </summary>
		public RegistrationDocument()
		{
			DocumentName = "";
			FilePath = "";
		}

		/// <summary>
		/// Displaying the object as text shows DocumentName, which is an empty string for a new
		/// item.
		/// </summary>
		public override string ToString()
		{
			return DocumentName;
		}
	}

	/// <summary>
	/// Describes the packet apart from the container: the declarants, plus the document list that
	/// Save and CreatePacket walk.
	/// </summary>
	[Serializable]
	public class RegistrationPacket
	{
		public Int64 IdVidReg;
		public string KodDok;
		public VidIssueType VidIssue;
		public string Soun;
		public string NaimP;
		public string OGRN;
		public RegAppType AppType;
		public List<DeclarantType> Declarants;
		public List<RegistrationDocument> Documents;

		/// <summary>
		/// Both lists exist from construction, so a new packet can be appended to and iterated
		/// without null checks.
		/// </summary>
		public RegistrationPacket()
		{
			Declarants = new List<DeclarantType>();
			Documents = new List<RegistrationDocument>();
		}
	}

	/// <summary>
	/// The overridable steps are GetDefaultPacketName, PCheckPacket and PCreateInventory.
	/// InventoryName, Inventory and XsdSchema drive the inventory step in Save and CreatePacket.
	/// </summary>
	public class PacketBase
	{
		public RegistrationPacket PacketInfo;

		public string VerPrg;
		public string SenderIdentifier;
		public string ReceiverIdentifier;
		public string ReceiverIdentifier2;
		public SfoRegULIPLib.TRANSACTION_TYPES TransactionType;
		public SfoRegULIPLib.SIGN_ROLE_TYPES SenderType;
		public SfoRegULIPLib.SIGN_ROLE_TYPES SignRole;
		public SfoRegULIPLib.SIGN_ROLE_TYPES ReceiverType;
		public string Sha1;
		public Boolean FlagUsageUserStorage;
		public string PacketName;
		public string PacketPath;
		/// <summary>
		/// The inventory file lives in the user's application data folder under InventoryName.
		/// PSaveInventory writes it there, and Save or CreatePacket delete it once it is in the
		/// container.
		/// </summary>
		public string InventoryPath
		{
			get { return Path.Combine(TempFolder, InventoryName); }
		}
		public string XsdSchema;
		public RegDocumentType InventoryType;
		public string FullPacketName 
		{
			get { return Path.Combine(PacketPath, PacketName); }
		}
		/// <summary>
		/// The downloaded trusted-CA list is stored at CrossPath in TempFolder and handed to
		/// CertChecker.Init.
		/// </summary>
		public string CrossName = "CROSS_DUC.p7b";
		public string CrossUrl = System.Configuration.ConfigurationManager.AppSettings["CrossUrl"] ?? "https://www.ixrivo.ru/uc/CROSS_DUC.p7b"; // appSettings CrossUrl points the trusted-CA list elsewhere (e.g. this machine)
		public string CrossPath { get { return Path.Combine(TempFolder, CrossName); } }
		private bool checkCertificate;
		/// <summary>
		/// Changing the flag drops the cached key. The next SetKey therefore cannot take its early
		/// return, and it reloads the key under the new setting.
		/// </summary>
		public bool CheckCertificate
		{
			get { return checkCertificate; }
			set
			{
				checkCertificate = value;
				regULIPKey = null;
			}
		}

		public readonly string TempFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
		protected string InventoryName;
		protected object Inventory;
		protected bool XmlValidateResult;
		protected string XmlValidateErrorMessage;	

    public SfoRegULIPLib.RegULIP regULIP;
    public SfoRegULIPLib.RegULIPCrypt regULIPCrypt;			
    public SfoRegULIPLib.IRegULIPKey regULIPKey;
    /// <summary>
    /// Set after the first download in SetKey, so later calls reuse the file on disk; CreatePacket
    /// downloads again regardless.
    /// </summary>
    public bool DUCDownloaded;
		
    #region Constructors

    /// <summary>
    /// An UNKNOWN SignRole lets SetKey and CreatePacket choose notary or applicant from the issuer.
    /// Setting CheckCertificate through its property also clears regULIPKey.
    /// </summary>
    public PacketBase()
		{
			this.SignRole = SfoRegULIPLib.SIGN_ROLE_TYPES.SIGN_ROLE_TYPE_UNKNOWN;
			this.SenderIdentifier = "0000";
			this.ReceiverIdentifier = "0000";
			this.CheckCertificate = true;
		}
    
    #endregion

    /// <summary>
    /// Used by Save and CreatePacket when PacketName is null or blank. The base returns an empty
    /// string, and Path.Combine(PacketPath, "") is just PacketPath.
    /// </summary>
    public virtual string GetDefaultPacketName()
		{
			return "";
		}

		/// <summary>
		/// Each call closes the previous container and starts a new one of TransactionType with the
		/// current sender and receiver, so files added earlier are not in the new container;
		/// PacketInfo.Documents is left as is. The crypto object is created only once, and any
		/// failure returns false with the message in errmsg.
		/// </summary>
		public Boolean Init(out string errmsg)
		{
			try
			{
				if (this.regULIP != null)
				{
					this.regULIP.Close();
				}
				try
				{
					// A construction failure is rewrapped with a message naming the library,
					// keeping the original as the inner exception.
					regULIP = new SfoRegULIPLib.RegULIP();
				}
				catch (Exception ex)
				{
					throw new ApplicationException("Не установлена библиотека Sfo.RegULIP.Lib.dll", ex);
				}
				this.regULIP.New(this.TransactionType);
				this.regULIP.SenderType = this.SenderType;
				this.regULIP.SenderIdentifier = this.SenderIdentifier;
				this.regULIP.ReceiverType = this.ReceiverType;
				this.regULIP.ReceiverIdentifier = this.ReceiverIdentifier;
				// Инициализация объектов криптографии
				if (!this.InitCrypt(out errmsg)) throw new ApplicationException(errmsg);
				return true;
			}
			catch (Exception ex)
			{
				errmsg = ex.Message;
				return false;
			}
		}
		
    /// <summary>
    /// Returns true at once when a crypto object already exists, so repeated Init calls keep using
    /// the same object.
    /// </summary>
    public Boolean InitCrypt(out string errmsg)
		{
			errmsg = "";
			if (this.regULIPCrypt != null)
			{
				return true;
			}
			try
			{
				this.regULIPCrypt = new SfoRegULIPLib.RegULIPCrypt();
				this.regULIPCrypt.Init();
				return true;
			}
			catch (Exception ex)
			{
				errmsg = ex.Message;
				return false;
			}
		}
		
    /// <summary>
    /// Looks up the private key by thumbprint in the crypto object from InitCrypt and caches it in
    /// regULIPKey. A second call with the same thumbprint and a cached key returns true without
    /// reloading or rechecking. When CheckCertificate is on, the certificate is checked against the
    /// trusted-CA list for format, issuer and revocation, and any failure clears the cached key so
    /// the next call starts over.
    /// </summary>
    public Boolean SetKey(string sha1, Boolean flagUsageUserStorage, out string errmsg)
		{
			try
			{
				if (sha1 == "") throw new ApplicationException("Не указан сертификат ключа подписи");
				errmsg = "";
				//получить ключ по отпечатку
				if ((this.Sha1 == sha1) && (regULIPKey != null))
				{
					return true;
				}
				this.Sha1 = sha1;	
				this.regULIPCrypt.FlagUsageUserStorage = flagUsageUserStorage;
				this.regULIPKey = this.regULIPCrypt.GetPrivateKeyBySha1(this.Sha1);
				if (this.regULIPKey == null) throw new ApplicationException(string.Format("Не найден закрытый ключ (для подписи) по отпечатку Sha1 = {0}", this.Sha1));
				if ((this.regULIPKey.SubjectSN == null) || (this.regULIPKey.SubjectG == null)) throw new ApplicationException("В сертификате отсутствует ФИО подписанта");
				// With no preset role, an issuer whose CN equals Notariat in any case marks the
				// key as notary, and any other issuer as applicant; with a preset role the key is
				// marked applicant.
				if (this.SignRole == SfoRegULIPLib.SIGN_ROLE_TYPES.SIGN_ROLE_TYPE_UNKNOWN)
				{
					//нотариус
					if (this.PIsIssueNotary(this.regULIPKey.Issuer)) this.regULIPKey.SignRole = SfoRegULIPLib.SIGN_ROLE_TYPES.SIGN_ROLE_TYPE_NOTARY;
					//иначе - заявитель
					else this.regULIPKey.SignRole = SfoRegULIPLib.SIGN_ROLE_TYPES.SIGN_ROLE_TYPE_APPLICANT;
				}
				else this.regULIPKey.SignRole = SfoRegULIPLib.SIGN_ROLE_TYPES.SIGN_ROLE_TYPE_APPLICANT;

				//если не нужно делать проверку сертификата - выходим
				if (!this.checkCertificate) return true;

        //получить список доверенных УЦ
        if (!this.DUCDownloaded)
        {
          // Downloaded only once per instance. If the flag is already set but the file has since
          // gone, the next check reports the list as missing instead of fetching it again.
          this.regULIPCrypt.DownloadFile(this.CrossUrl, this.CrossPath);
          this.DUCDownloaded = true;
        }
				if (!File.Exists(this.CrossPath)) throw new ApplicationException("Не найден список доверенных УЦ");
				// The three checks run in this order and stop at the first failure. CheckFormal
				// throws, and its exception is rewrapped, while CheckIssuer and CheckCrl report
				// through their return value.
				SfoRegULIPLib.CertChecker certChecker = new SfoRegULIPLib.CertChecker();	
				certChecker.Init(this.CrossPath);
				try
        {
          certChecker.CheckFormal(this.regULIPKey);
        }
        catch (Exception ex) {
          throw new ApplicationException(string.Format("Сертификат подписанта не соответствует требованиям: {0}", ex.Message));
        }
        //данные всех сертификатов УЦ уже внутри модуля CertChecker
        if (!certChecker.CheckIssuer(this.regULIPKey)) throw new ApplicationException("Сертификат подписанта выпущен не доверенным УЦ");

				if (!certChecker.CheckCrl(this.regULIPKey)) throw new ApplicationException("Сертификат подписанта отозван");
				return true;
			}
			catch (Exception ex)
			{
				this.regULIPKey = null;
				errmsg = ex.Message;
				return false;
			}
		}
		
    /// <summary>
    /// Loads or reuses the key and refuses a second signature with the same thumbprint on the file,
    /// naming the existing signer's CN. Otherwise it signs the file at fileindex in the live
    /// container.
    /// </summary>
    public Boolean AddSign(int fileindex, string sha1, Boolean flagUsageUserStorage, out string errmsg)
		{
			if (!this.SetKey(sha1, flagUsageUserStorage, out errmsg)) return false;
			string s;
			if (this.CheckSignExist(fileindex, sha1, out s))
			{
				errmsg = string.Format("Подпись [{0}] уже существует", s);
				return false;
			}
			try
			{
				SfoRegULIPLib.IRegULIPFile iregulipFile = regULIP.GetFile(fileindex);
				iregulipFile.Sign(regULIPKey);
				return true;
			}
			catch (Exception ex)
			{
				errmsg = ex.Message;
				return false;
			}
		}
		
    /// <summary>
    /// Asks the container to drop the signatures of one file; a false result from the library
    /// becomes an error message, so callers only see true or false plus errmsg.
    /// </summary>
    public Boolean DeleteSigns(int fileindex, out string errmsg)
		{
			try
			{
				errmsg = "";
                if (!regULIP.DeleteFileSignatures(fileindex))
                {
                    throw new ApplicationException("Ошибка удаления подписей");
                }
				return true;
			}
			catch (Exception ex)
			{
				errmsg = ex.Message;
				return false;
			}
		}
		
    /// <summary>
    /// An index outside 0..count-1 gives false with an empty subjectcn, for example index 3 in a
    /// three-file container. Otherwise the first signature with an exactly equal thumbprint wins,
    /// and its subject CN is returned.
    /// </summary>
    public Boolean CheckSignExist(int fileindex, string sha1, out string subjectcn)
		{
			subjectcn = "";
			if ((fileindex < 0) || (fileindex > this.regULIP.GetFileCount() - 1)) return false;
			for (int i = 0; i < this.regULIP.GetFileSignatureCount(fileindex); i++)
			{
				if (sha1 == this.regULIP.GetFileSignature(fileindex, i).SignKey.Sha1)
				{
					subjectcn = this.regULIP.GetFileSignature(fileindex, i).SignKey.SubjectCN;
					return true;
				}
			}
			return false;
		}
		
    /// <summary>
    /// Records the document in PacketInfo, creating PacketInfo or its list if missing, and appends
    /// the file to the live container. The container's document code and file names are copied back
    /// onto the item. Its index is taken as the last position because AddFile appends. Save later
    /// sees the non-empty DocumentCode and looks the file up instead of adding it again.
    /// </summary>
    public int AddDoc(string filepath, RegDocumentType documentType, string docRegCode)
		{
			RegistrationDocument item = new RegistrationDocument();
			item.FilePath = filepath;
			item.DocumentType = documentType;
			//Код официального документа абонента (например, при направлении в Реестр заверенных копий документов - код оригинала)
			item.DocRegCode = docRegCode;

			item.ContentType = PGetContentType(Path.GetExtension(item.FilePath));
			if (PacketInfo == null) PacketInfo = new RegistrationPacket();
			if (PacketInfo.Documents == null) PacketInfo.Documents = new List<RegistrationDocument>();
			PacketInfo.Documents.Add(item);
			
      // The type number is padded to two digits, so 7 gives "07" and 12 gives "12"; the file is
      // read as text in code page 1251.
      SfoRegULIPLib.IRegULIPFile regULIPStream = regULIP.AddFile(item.DocumentType.GetName(), ((int)item.DocumentType).ToString("0#"), item.ContentType, Path.GetFileName(item.FilePath), File.ReadAllText(item.FilePath , Encoding.GetEncoding(1251)));
			
			item.DocumentCode = regULIPStream.DocumentCode;
			item.FileName = regULIPStream.Filename;
			item.OriginalFileName = regULIPStream.OriginalFilename;
			item.FileIndex = (this.regULIP.GetFileCount() - 1);
			return item.FileIndex;
		}

    /// <summary>
    /// Same container step as AddDoc, for a document already in PacketInfo and without adding it to
    /// the list. Save uses it for entries that have no DocumentCode yet.
    /// </summary>
    public int AddFile(RegistrationDocument doc)
    {
      doc.ContentType = PGetContentType(Path.GetExtension(doc.FilePath));

      SfoRegULIPLib.IRegULIPFile regULIPStream = regULIP.AddFile(doc.DocumentType.GetName(), ((int)doc.DocumentType).ToString("0#"), doc.ContentType, Path.GetFileName(doc.FilePath), File.ReadAllText(doc.FilePath , Encoding.GetEncoding(1251)));

      doc.DocumentCode = regULIPStream.DocumentCode;
      doc.FileName = regULIPStream.Filename;
      doc.OriginalFileName = regULIPStream.OriginalFilename;
      doc.FileIndex = (this.regULIP.GetFileCount() - 1);
      return doc.FileIndex;
    }
    
    /// <summary>
    /// Joins the subject CNs of a file's signatures with commas and no spaces, so signers A and B
    /// give "A,B". No signatures or an out-of-range index give an empty string.
    /// </summary>
    public string SignsToStr(int fileindex)
		{
			if ((fileindex < 0) || (fileindex > this.regULIP.GetFileCount() - 1))
				return "";
			string panelText = "";
			for (int i = 0; i < this.regULIP.GetFileSignatureCount(fileindex); i++)
			{
				string subjectCN = this.regULIP.GetFileSignature(fileindex, i).SignKey.SubjectCN;
				if (panelText == "")
					panelText = subjectCN;
				else
					panelText = panelText + "," + subjectCN;
			}
			return panelText;
		}

    /// <summary>
    /// Linear search returning the first file with an equal DocumentCode, or -1 when none matches.
    /// </summary>
    public int GetFileIndex(string documentcode)
		{
			for (int i = 0; i < this.regULIP.GetFileCount(); i++)
			{
				if (this.regULIP.GetFile(i).DocumentCode == documentcode)
					return i;
			}
			return -1;
		}
		
    /// <summary>
    /// Same search by DocTypeCode; Save uses it with "07" to remove one such file before the
    /// inventory step.
    /// </summary>
    public int GetFileIndexByDocType(string doctype)
		{
			for (int i = 0; i < this.regULIP.GetFileCount(); i++)
			{
				if (this.regULIP.GetFile(i).DocTypeCode == doctype)
					return i;
			}
			return -1;
		}

    //создать пакет и сохранить его		
    public bool Save(out string errmsg)
    {
      int fileindex;
      // Works on the live container from Init and needs the key from SetKey. Documents not yet in
      // the container are added, and files with no signature are signed with the current key.
      // Files that already carry signatures keep them unchanged. Each document's Signs list is
      // then rebuilt from all signatures on its file.
      try
      {
        // проверки корректности данных
        if (!CheckPacket(out errmsg))
          throw new ApplicationException(errmsg);

        if (regULIPKey == null)
          throw new ApplicationException("Не определен закрытый ключ (для подписи)");

        //нужно проверить, не добавлены ли уже файлы
        foreach (RegistrationDocument doc in PacketInfo.Documents)
        {
          // A non-empty DocumentCode means AddDoc or AddFile already put the file in a container.
          // The lookup returns -1 if Init has replaced that container since.
          fileindex = String.IsNullOrEmpty(doc.DocumentCode) ? AddFile(doc) : GetFileIndex(doc.DocumentCode);
          //нужно проверить, есть ли  подписи
          if ((fileindex >= 0) && (regULIP.GetFileSignatureCount(fileindex) == 0))
            regULIP.GetFile(fileindex).Sign(regULIPKey);

          doc.Signs = new List<DocumentSignType>();
          for (int si = 0; si < regULIP.GetFileSignatureCount(fileindex); si++)
          {
            var iregulipsign = regULIP.GetFileSignature(fileindex, si);

            if (iregulipsign.SignKey.SubjectG == null) throw new Exception("Не заполнено поле 'G' в субъекте сертификата");
            // Given name and patronymic come from G split on single spaces, so "A B" gives Nam A
            // and Otch B. Split always yields at least one element, so Nam is always set, while
            // Otch stays null for a one-word G.
            string[] nms = iregulipsign.SignKey.SubjectG.Split(' ');
            var sign = new DocumentSignType()
            {
              Filename = iregulipsign.Filename,
              Subject = iregulipsign.SignKey.Subject,
              Fam = iregulipsign.SignKey.SubjectSN,
              Nam = nms.Length > 0 ? nms[0] : null,
              Otch = nms.Length > 1 ? nms[1] : null,
              SignRole = iregulipsign.SignKey.SignRole,
              Issuer = iregulipsign.SignKey.Issuer
            };
            doc.Signs.Add(sign);
          }
        }

        // The first file with DocTypeCode "07", if any, is removed from the container before the
        // inventory is built and added.
        fileindex = GetFileIndexByDocType("07");
        if (fileindex >= 0)
          regULIP.DeleteFile(fileindex);

        //если была сформирована опись, то ее нужно добавить в пакет с подписью
        //вызывается из наследников
        if (this.InventoryName != "")
        {
          // PCreateInventory must fill Inventory. The inventory is then validated against
          // XsdSchema unless that is empty, written to InventoryPath, read back into the
          // container, signed with the same key, and the temporary file is deleted. The file must
          // exist when ReadAllText runs, so the delete comes last.
          PCreateInventory();

          //проверка на соответствие схеме
          if ((this.XsdSchema != "") && (!this.PValidateInventory(out errmsg)))
            throw new ApplicationException(string.Format("Опись не соответствует схеме: {0}", errmsg));

          //сохраним файл с описью на диск во временную папку
          this.PSaveInventory();

          //добавим файл в пакет
          SfoRegULIPLib.IRegULIPFile invFile =
            regULIP.AddFile(this.InventoryType.GetName(), ((int) this.InventoryType).ToString("0#"),
                            PGetContentType(Path.GetExtension(this.InventoryName)), this.InventoryName,
                            File.ReadAllText(this.InventoryPath, Encoding.GetEncoding(1251)));

          //подпишем тот же ключем, что и документы
          invFile.Sign(regULIPKey);

          File.Delete(this.InventoryPath);
        }

        // Sender and receiver are copied again because the fields may have changed after Init.
        regULIP.SenderType = this.SenderType;
        regULIP.SenderIdentifier = this.SenderIdentifier;
        regULIP.ReceiverType = this.ReceiverType;
        regULIP.ReceiverIdentifier = this.ReceiverIdentifier;

        // A blank PacketName is replaced by the subclass default before the path, equal to
        // FullPacketName, is built.
        if (String.IsNullOrWhiteSpace(PacketName))
        {
          PacketName = GetDefaultPacketName();
        }
        regULIP.Save(Path.Combine(PacketPath, PacketName));
        return true;
      }
      catch (Exception ex)
      {
        errmsg = ex.Message;
        return false;
      }
    }

		//создать пакет и сохранить его		
    public Boolean CreatePacket(out string errmsg)
		{
			// Builds the whole packet in a separate container and crypto object, leaving regULIP,
			// regULIPCrypt and regULIPKey untouched. The trusted-CA list is downloaded on every
			// call, and the certificate checks always run whatever CheckCertificate says. Every
			// document in PacketInfo is added and signed once, which overwrites its DocumentCode,
			// file names and Signs.
			try
			{
				// проверки корректности данных
				if (!this.CheckPacket(out errmsg))
          throw new ApplicationException(errmsg);

        if (string.IsNullOrWhiteSpace(this.PacketName))
        {
          PacketName =  GetDefaultPacketName();
        }

        // создание пакета
				//для преобразования в сохраняемый пакет
				SfoRegULIPLib.RegULIP regULIP1;
				try
				{
					regULIP1 = new SfoRegULIPLib.RegULIP();
				}
				catch (Exception ex)
				{
					throw new ApplicationException("Не установлена библиотека Sfo.RegULIP.Lib.dll", ex);
				}
        if (Sha1 == "") throw new ApplicationException("Не указан сертификат ключа подписи");

        regULIP1.New(this.TransactionType);
				regULIP1.SenderType = this.SenderType;
				regULIP1.SenderIdentifier = this.SenderIdentifier;
				regULIP1.ReceiverType = this.ReceiverType;
				regULIP1.ReceiverIdentifier = this.ReceiverIdentifier;

        //создаем объекты работы с CSP
        SfoRegULIPLib.RegULIPCrypt regULIPCrypt1 = new SfoRegULIPLib.RegULIPCrypt();
        regULIPCrypt1.Init();
        regULIPCrypt1.FlagUsageUserStorage = this.FlagUsageUserStorage;

        //Скачиваем список доверенных УЦ
        regULIPCrypt1.DownloadFile(this.CrossUrl, this.CrossPath);

        //получить ключ по отпечатку
        SfoRegULIPLib.IRegULIPKey regULIPKey1 = regULIPCrypt1.GetPrivateKeyBySha1(this.Sha1);
        if (regULIPKey1 == null) throw new ApplicationException(string.Format("Не найден закрытый ключ (для подписи) по отпечатку Sha1 = {0}", this.Sha1));
        if ((regULIPKey1.SubjectSN == null) || (regULIPKey1.SubjectG == null)) throw new ApplicationException("В сертификате отсутствует ФИО подписанта");

        if (!File.Exists(CrossPath)) throw new ApplicationException("Не найден список доверенных УЦ");
        //проверка на доверенность УЦ
        SfoRegULIPLib.CertChecker certChecker = new SfoRegULIPLib.CertChecker();
        certChecker.Init(CrossPath);
        try
        {
          certChecker.CheckFormal(regULIPKey1);
        }
        catch (Exception ex) {
          throw new ApplicationException(string.Format("Сертификат подписанта не соответствует требованиям: {0}", ex.Message));
        }

        //данные всех сертификатов УЦ уже внутри модуля CertChecker
        if (!certChecker.CheckIssuer(regULIPKey1)) throw new ApplicationException("Сертификат подписанта выпущен не доверенным УЦ");

        if (!certChecker.CheckCrl(regULIPKey1)) throw new ApplicationException("Сертификат подписанта отозван");

        // The role is chosen as in SetKey, but only after all certificate checks have passed.
        if (SignRole == SfoRegULIPLib.SIGN_ROLE_TYPES.SIGN_ROLE_TYPE_UNKNOWN)
        {
          //нотариус
          if (PIsIssueNotary(regULIPKey1.Issuer)) regULIPKey1.SignRole = SfoRegULIPLib.SIGN_ROLE_TYPES.SIGN_ROLE_TYPE_NOTARY;
          //иначе - заявитель
          else regULIPKey1.SignRole = SfoRegULIPLib.SIGN_ROLE_TYPES.SIGN_ROLE_TYPE_APPLICANT;
        }
        else regULIPKey1.SignRole = SfoRegULIPLib.SIGN_ROLE_TYPES.SIGN_ROLE_TYPE_APPLICANT;

        int fileindex;
        foreach (RegistrationDocument doc in PacketInfo.Documents)
        {
          doc.ContentType = PGetContentType(Path.GetExtension(doc.FilePath));
          SfoRegULIPLib.IRegULIPFile regULIPStream = regULIP1.AddFile(doc.DocumentType.GetName(), ((int)doc.DocumentType).ToString("0#"), doc.ContentType, Path.GetFileName(doc.FilePath), File.ReadAllText(doc.FilePath , Encoding.GetEncoding(1251)));
          doc.DocumentCode = regULIPStream.DocumentCode;
          doc.FileName = regULIPStream.Filename;
          doc.OriginalFileName = regULIPStream.OriginalFilename;

          //подписать файл
          regULIPStream.Sign(regULIPKey1);

          // The file just added is last and has been signed once in this fresh container, so its
          // signature is at index 0.
          fileindex = regULIP1.GetFileCount() - 1;
          SfoRegULIPLib.IRegULIPSignature iregulipsign = regULIP1.GetFileSignature(fileindex, 0);
          var sign = new DocumentSignType();
          sign.Filename = iregulipsign.Filename;
          sign.Subject = regULIPKey1.Subject;
          sign.Fam = regULIPKey1.SubjectSN;
          // As in Save, the first word of G becomes Nam and the second becomes Otch.
          string[] nms = regULIPKey1.SubjectG.Split(' ');
          if (nms.Length > 0) sign.Nam = nms[0];
          if (nms.Length > 1) sign.Otch = nms[1];
          sign.SignRole = regULIPKey1.SignRole;
          sign.Issuer = regULIPKey1.Issuer;

          doc.Signs = new List<DocumentSignType>();
          doc.Signs.Add(sign);
        }

        //если была сформирована опись, то ее нужно добавить в пакет с подписью
        //вызывается из наследников
        if (this.InventoryName != "")
        {
          PCreateInventory();

          //проверка на соответствие схеме
          if ((this.XsdSchema != "") && (!this.PValidateInventory(out errmsg)))
            throw new ApplicationException(string.Format("Опись не соответствует схеме: {0}", errmsg));

          //сохраним файл с описью на диск во временную папку
          this.PSaveInventory();

          //добавим файл в пакет
          SfoRegULIPLib.IRegULIPFile invFile =
            regULIP1.AddFile(this.InventoryType.GetName(), ((int)this.InventoryType).ToString("0#"),
                            PGetContentType(Path.GetExtension(this.InventoryName)), this.InventoryName,
                            File.ReadAllText(this.InventoryPath, Encoding.GetEncoding(1251)));

          //подпишем тот же ключем, что и документы
          invFile.Sign(regULIPKey1);

          File.Delete(this.InventoryPath);
        }

        // сохранение пакета
        regULIP1.Save(FullPacketName);
        regULIP1.Close();
			}
			catch (Exception ex)
			{
				errmsg = ex.Message;
				return false;
			}
			return true;
		}
		
    /// <summary>
    /// Runs the virtual PCheckPacket and turns any exception into false plus its message; overrides
    /// add rules by throwing.
    /// </summary>
    public Boolean CheckPacket(out string errmsg)
		{
			errmsg = "";
			try
			{
				PCheckPacket();
				return true;
			}
			catch (Exception ex)
			{
				errmsg = ex.Message;
				return false;
			}
		}
		
    /// <summary>
    /// The base rule only demands at least one document in PacketInfo.
    /// </summary>
    protected virtual void PCheckPacket()
		{
			if (this.PacketInfo.Documents.Count == 0) throw new ApplicationException("Не указано ни одного документа");
		}
		
    /// <summary>
    /// Callers pass an extension, and Path.GetExtension(".pdf") is ".pdf" again, so the result
    /// matches that for a full name. Known extensions map case-insensitively, so ".JPG" gives
    /// "jpeg" and ".docx" gives "ms-word". Any other extension is returned without dots, so ".png"
    /// gives "png". A name without an extension, or a null input, gives an empty string.
    /// </summary>
    protected string PGetContentType(string filename)
		{
			string s = Path.GetExtension(filename);
			if (s == null) return "";
			if ((String.Compare(s, ".xls", StringComparison.OrdinalIgnoreCase) == 0) || (String.Compare(s , ".xlsx" , StringComparison.OrdinalIgnoreCase) == 0)) return "ms-excel";
			if ((String.Compare(s, ".doc", StringComparison.OrdinalIgnoreCase) == 0) || (String.Compare(s , ".docx" , StringComparison.OrdinalIgnoreCase) == 0)) return "ms-word";
			if ((String.Compare(s, ".tif", StringComparison.OrdinalIgnoreCase) == 0) || (String.Compare(s , ".tiff" , StringComparison.OrdinalIgnoreCase) == 0)) return "tiff";
            if (String.Compare(s, ".xml", StringComparison.OrdinalIgnoreCase) == 0) return "xml";
            if (String.Compare(s, ".html", StringComparison.OrdinalIgnoreCase) == 0) return "html";
            if (String.Compare(s, ".pdf", StringComparison.OrdinalIgnoreCase) == 0) return "pdf";
			if (String.Compare(s , ".jpg" , StringComparison.OrdinalIgnoreCase) == 0) return "jpeg";
			return s.Replace(".", "");
		}
		
    /// <summary>
    /// Splits a distinguished name on commas and equals signs. An entry without "=", such as the
    /// tail of a value containing a comma, is skipped, and a repeated key keeps its first value. Keys
    /// are not trimmed, so " CN" after a space does not match.
    /// </summary>
    protected string PGetCertIssueCN(string issue)
		{
			Dictionary<string , string> zagolovok;
			try
			{
        string[] splt =
          issue.Split(',');
          // Splitting with a limit of 2 keeps any further "=" inside the value.
          zagolovok = 
          (from item in splt
           select item.Split(new[] { '=' }, 2))
           .Where(item => item.Length > 1)
           .GroupBy(item => item[0])
           .ToDictionary( 
            item => item.Key, item => item.First()[1]
          );
				foreach (KeyValuePair<string, string> valuePair in zagolovok)
				{
					if ((valuePair.Key == "CN") || (valuePair.Key == "2.5.4.3"))
					{
						string result = valuePair.Value;
						return result;
					}
				}
			}
			catch (Exception)
			{
			}
			return "";
		}
		
    protected void PSetSignerBySubject(DocumentSignType sign, string subject)
		{
			sign.Fam = "";
			sign.Nam = "";
			sign.Otch = "";
			try
			{
				string[] splt = subject.Split(',');
				Dictionary<string, string> valuePairs =
                    (from item in splt
                     select item.Split('=')).ToDictionary(item => item[0], item => item[1]);

					foreach (KeyValuePair<string, string> valuePair in valuePairs)
					{
						if ((valuePair.Key == "SN") || (valuePair.Key == "2.5.4.4"))
							sign.Fam = valuePair.Value;
						if ((valuePair.Key == "G") || (valuePair.Key == "2.5.4.2"))
						{
							string[] s1 = valuePair.Value.Split(' ');
							if (s1.Length > 0) sign.Nam = s1[0];
							if (s1.Length > 1) sign.Otch = s1[1];
						}
					}
			}
			catch (Exception)
			{
			}
		}
		
    /// <summary>
    /// Case-insensitive match of the issuer's CN against "Notariat"; an issuer without a parseable
    /// CN gives false.
    /// </summary>
    protected Boolean PIsIssueNotary(string issue)
		{
			return (String.Compare(PGetCertIssueCN(issue), "Notariat", StringComparison.OrdinalIgnoreCase) == 0);								
		}
		
    /// <summary>
    /// Does nothing here. PSaveInventory and PValidateInventory read Inventory, so an override must
    /// set it before they run.
    /// </summary>
    protected virtual void PCreateInventory()
		{
		}
		
    /// <summary>
    /// Serializes Inventory to InventoryPath in code page 1251, replacing any earlier file. The
    /// empty prefix-to-namespace mapping keeps XmlSerializer from adding its default xsi and xsd
    /// declarations. The writer is closed in finally, so the file is released before Save reads it
    /// back.
    /// </summary>
    protected void PSaveInventory()
		{
			var xml_namespace = new XmlSerializerNamespaces();
			xml_namespace.Add(string.Empty, string.Empty);
			var serializer = new XmlSerializer(this.Inventory.GetType());
			var myXmlTextWriter = new XmlTextWriter(this.InventoryPath, Encoding.GetEncoding(1251));
			try
			{
				serializer.Serialize(myXmlTextWriter, this.Inventory, xml_namespace);
				myXmlTextWriter.Flush();
			}
			finally
			{
				myXmlTextWriter.Close();
			}
		}
		
    /// <summary>
    /// Validates the same serialization in memory rather than the file on disk, so it can run
    /// before PSaveInventory. A null Inventory returns false with an empty message.
    /// </summary>
    protected Boolean PValidateInventory(out string errmsg)
		{
			errmsg = "";
			if (this.Inventory == null) return false;
			try
			{
				var memoryStream = new MemoryStream();
				
				XmlWriterSettings settings = new XmlWriterSettings();
        settings.Encoding = Encoding.GetEncoding(1251);
				XmlWriter xmlFile = XmlWriter.Create(memoryStream, settings);
				
				var serializer = new XmlSerializer(this.Inventory.GetType());
				var xml_namespace = new XmlSerializerNamespaces();
				xml_namespace.Add(string.Empty, string.Empty);
				serializer.Serialize(xmlFile, this.Inventory, xml_namespace);
				// The XSD is parsed from the text held in XsdSchema, not from a file path.
				StringReader sr = new StringReader(this.XsdSchema);
                                
                var schema = XmlSchema.Read(sr, null);
				var settings1 = new XmlReaderSettings();
				settings1.Schemas.Add(schema);
				settings1.ValidationType = ValidationType.Schema;

				//Подключение обработчика на проверку XML 
				settings1.ValidationEventHandler += XmlValidationEventHandler;
				// The flag is reset before reading, and the handler can only turn it false.
				this.XmlValidateResult = true;
				// Rewinding is needed because serialization left the stream position at the end.
				memoryStream.Position = 0;
				XmlReader xml_reader = XmlReader.Create(memoryStream, settings1);
				// Reading every node drives validation. With a ValidationEventHandler attached,
				// schema errors reach the handler instead of being thrown.
				do ; while (xml_reader.Read());
				errmsg = this.XmlValidateErrorMessage;
				return this.XmlValidateResult;
			}
			catch (Exception ex)
			{
				errmsg = ex.Message;
				return false;
			}
		}
		
        /// <summary>
        /// Each validation error overwrites the message, so errmsg holds only the last one
        /// reported.
        /// </summary>
        protected void XmlValidationEventHandler(object sender, ValidationEventArgs e)
        {
            this.XmlValidateResult = false;
            this.XmlValidateErrorMessage = e.Message;
        }

	}
}
