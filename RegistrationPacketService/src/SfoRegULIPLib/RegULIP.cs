// ------------------------------------------------------------------------------
//  <автогенерируемое>
//      Этот код создан программой.
//      Исполняемая версия:2.0.50727.834
//
//      Изменения в этом файле могут привести к неправильной работе и будут потеряны в случае
//      повторной генерации кода.
//  </автогенерируемый>
// ------------------------------------------------------------------------------

namespace SfoRegULIPLib
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// SIGN_ROLE_TYPES FROM 'RegULIP_COM.exe'
	/// </summary>
	[Guid("463002EE-4563-4F0C-BD46-D95D7634A5F3")]
	[TypeIdentifier(@"10fb8da4-f203-4d30-b249-38defdfc53e9", @"SfoRegULIPLib.SIGN_ROLE_TYPES")]
	public enum SIGN_ROLE_TYPES
	{
		/// <summary>
		/// These values must match the signing component's type library exactly, because they cross
		/// COM as plain integers.
		/// </summary>
		SIGN_ROLE_TYPE_UNKNOWN = 0,
		
		/// <summary>
		/// The signer role set on IRegULIPKey.SignRole takes one of these values.
		/// </summary>
		SIGN_ROLE_TYPE_ABONENT = 1,
		
		SIGN_ROLE_TYPE_APPLICANT = 2,
		
		SIGN_ROLE_TYPE_NOTARY = 3,
		
		SIGN_ROLE_TYPE_FNS = 4,
		
		SIGN_ROLE_TYPE_SOS = 5,
		
		SIGN_ROLE_TYPE_DUC = 6,
		
		SIGN_ROLE_TYPE_CBRF = 7,
		
		SIGN_ROLE_TYPE_IONOTARY = 8,
		
		SIGN_ROLE_TYPE_MINUST = 9,
	}

	/// <summary>
	/// TRANSACTION_TYPES FROM 'RegULIP_COM.exe'
	/// </summary>
	[Guid("D0EF54EE-C62D-4624-B2EE-758C4E1EA713")]
	[TypeIdentifier(@"10fb8da4-f203-4d30-b249-38defdfc53e9", @"SfoRegULIPLib.TRANSACTION_TYPES")]
	public enum TRANSACTION_TYPES
	{
		/// <summary>
		/// Numbers 0 to 10 match TransactionType member by member, so converting between the two
		/// enums keeps each number's meaning; change both together or neither.
		/// </summary>
		TRANSACTION_TYPE_UNKNOWN = 0,
		
		/// <summary>
		/// Values 1 to 5 are legal-entity transaction kinds.
		/// </summary>
		TRANSACTION_TYPE_UL_REG_UL = 1,
		
		TRANSACTION_TYPE_UL_NOTICE_RECEIPT = 2,
		
		TRANSACTION_TYPE_UL_RECEIPT = 3,
		
		TRANSACTION_TYPE_UL_REJECT_DECISION = 4,
		
		TRANSACTION_TYPE_UL_INFO = 5,
		
		/// <summary>
		/// Values 6 to 10 are sole-trader transaction kinds, in the same order as 1 to 5.
		/// </summary>
		TRANSACTION_TYPE_IP_REG_IP = 6,
		
		TRANSACTION_TYPE_IP_NOTICE_RECEIPT = 7,
		
		TRANSACTION_TYPE_IP_RECEIPT = 8,
		
		TRANSACTION_TYPE_IP_REJECT_DECISION = 9,
		
		/// <summary>
		/// The trailing comma does not change any value; each member keeps the number written for
		/// it.
		/// </summary>
		TRANSACTION_TYPE_IP_INFO = 10,
	}

	/// <summary>
	/// _IRegULIPFile FROM 'RegULIP_COM.exe'
	/// </summary>
	[ComImport()]
	[Guid("DBBC349B-B4EE-4626-AA25-E0AE71E0DAD1")]
	[TypeIdentifier()]
	public interface IRegULIPFile
	{
		/// <summary>
		/// DocTypeCode FROM 'RegULIP_COM.exe'
		/// </summary>
		string DocTypeCode { [DispId(202)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(202)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
		
		/// <summary>
		/// DocumentCode FROM 'RegULIP_COM.exe'
		/// </summary>
		string DocumentCode { [DispId(206)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(206)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
		
		/// <summary>
		/// OriginalFilename FROM 'RegULIP_COM.exe'
		/// </summary>
		string OriginalFilename { [DispId(207)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(207)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
		
		/// <summary>
		/// Filename FROM 'RegULIP_COM.exe'
		/// </summary>
		string Filename { [DispId(208)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(208)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
		
		/// <summary>
		/// Sign FROM 'RegULIP_COM.exe'
		/// </summary>
		[DispId(210)]
		bool Sign([In()] [MarshalAs(UnmanagedType.Interface)] IRegULIPKey pKey);
	}

	/// <summary>
	/// _IRegULIPKey FROM 'RegULIP_COM.exe'
	/// </summary>
	[ComImport()]
	[Guid("2F010B65-672D-4345-BCB5-C5B9486E483D")]
	[TypeIdentifier()]
	public interface IRegULIPKey
	{
		/// <summary>
		/// Sha1 FROM 'RegULIP_COM.exe'
		/// </summary>
		string Sha1 { [DispId(202)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(202)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
		
		/// <summary>
		/// SubjectCN FROM 'RegULIP_COM.exe'
		/// </summary>
		string SubjectCN { [DispId(203)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(203)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
		
		/// <summary>
		/// SignRole FROM 'RegULIP_COM.exe'
		/// </summary>
		SIGN_ROLE_TYPES SignRole { [DispId(204)] get; [DispId(204)] [param: In()] set; }
		
		/// <summary>
		/// Subject FROM 'RegULIP_COM.exe'
		/// </summary>
		string Subject { [DispId(206)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(206)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
		
		/// <summary>
		/// Issuer FROM 'RegULIP_COM.exe'
		/// </summary>
		string Issuer { [DispId(207)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(207)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
		
		/// <summary>
		/// SubjectSN FROM 'RegULIP_COM.exe'
		/// </summary>
		string SubjectSN { [DispId(209)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(209)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
		
		/// <summary>
		/// SubjectG FROM 'RegULIP_COM.exe'
		/// </summary>
		string SubjectG { [DispId(210)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(210)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
	}

	/// <summary>
	/// _IRegULIPSignature FROM 'RegULIP_COM.exe'
	/// </summary>
	[ComImport()]
	[TypeIdentifier()]
	[Guid("DF9DC539-20E6-4A91-ACB5-FCB81BBAB0E3")]
	public interface IRegULIPSignature
	{
		
		/// <summary>
		/// Filename FROM 'RegULIP_COM.exe'
		/// </summary>
		string Filename { [DispId(201)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(201)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
		
		/// <summary>
		/// SignKey FROM 'RegULIP_COM.exe'
		/// </summary>
		IRegULIPKey SignKey { [DispId(202)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
