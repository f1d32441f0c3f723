/*
 * Models a CSR document as platform document content: nearly every value sits in a typed container
 * registered with the base class, and the public properties read and write those containers. The
 * constructor registers each container once under a key, and the ID and both dates go through
 * nullable conversions. ApplicantType is derived from VidReestr on first read and then cached, and
 * FileItems holds the attached files with their signatures.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using LorreNor.DocumentFlow;
using LorreNor.GenericPlatform.Entities;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	/// <summary>
	/// Marks the class serializable, keeps the debugger from stepping into its members, and tags it
	/// with PublishedType "CsrDocument", "1.0".
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[PublishedType("CsrDocument", "1.0")]
	public sealed class CsrDocumentContent : DocumentContent
	{
		private readonly Int64Type _id;
		/// <summary>
		/// Kept in a read-write container; VxId maps it to and from Int64? with ToNullable and
		/// FromNullable, the same way ReceiveDate and SignDate are handled.
		/// </summary>
		private readonly IReadWriteValueContainer<Int64Type> _vxId;
		private readonly Int32Type _fenvalinTaskStatus;
		private readonly Int32Type _vidReestr;
		/// <summary>
		/// Not registered with the base class; it only caches what the ApplicantType getter
		/// computes, and nothing else sets it.
		/// </summary>
		private string _applicantType;
		private readonly StringType _documentTitle;
		private readonly StringType _knd;
		private readonly StringType _svdr;
		private readonly StringType _kodFrd;
		private readonly StringType _docNumber;
		private readonly IReadWriteValueContainer<DateTimeType> _receiveDate;
		private readonly IReadWriteValueContainer<DateTimeType> _signDate;
		private readonly StringType _representationTypeCode;
		private readonly Int32Type _docPageCount;
		private readonly StringType _fileName;
		private readonly StringType _taxAuthorityCode;
		private readonly StringType _taxAuthorityName;
		private readonly StringType _descriptionTask;
		private readonly StringType _inventoryNumber;

		/// <summary>
		/// Delegates with DocumentRecordNumber.Undefined, so both constructors set up the same
		/// containers and FileItems.
		/// </summary>
		public CsrDocumentContent()
			: this(DocumentRecordNumber.Undefined)
		{
		}

		public CsrDocumentContent(DocumentRecordNumber documentRecordNumber)
			: base(documentRecordNumber)
		{
			// Each call registers a container under the key string given and keeps it in a
			// readonly field; the key strings are used exactly as written here.
			_id = RegisterScalar<Int64Type>("id");
			_vxId = RegisterScalarProperty<Int64Type>("vxId");
			_vidReestr = RegisterScalar<Int32Type>("vidReesrt");
			_documentTitle = RegisterScalar<StringType>("documentTitle");
			_knd = RegisterScalar<StringType>("knd");
			_svdr = RegisterScalar<StringType>("svrd");
			_kodFrd = RegisterScalar<StringType>("kodFrd");
			_docNumber = RegisterScalar<StringType>("docNumber");
			// Only the two dates pass a fresh DateTimeType as a second argument.
			_receiveDate = RegisterScalarProperty<DateTimeType>("receiveDate", new DateTimeType());
			_signDate = RegisterScalarProperty<DateTimeType>("signDate", new DateTimeType());
			_representationTypeCode = RegisterScalar<StringType>("representationTypeCode");
			_docPageCount = RegisterScalar<Int32Type>("docPageCount");
			_fileName = RegisterScalar<StringType>("fileName");
			_taxAuthorityCode = RegisterScalar<StringType>("taxAuthorityCode");
			_taxAuthorityName = RegisterScalar<StringType>("taxAuthorityName");
			_descriptionTask = RegisterScalar<StringType>("descriptionTask");
			_inventoryNumber = RegisterScalar<StringType>("InventoryNumber");
			_fenvalinTaskStatus = RegisterScalar<Int32Type>("fenvalinTaskStatus");
			// A plain list outside the registered containers, created empty so callers can add
			// files without a null check.
			FileItems = new List<CsrAttachDocument>();
		}

		public Int64 Id
		{
			get { return _id.TypedValue; }
			set { _id.TypedValue = value; }
		}

		public Int64? VxId
		{
			get { return AbstractStructValueType<Int64>.ToNullable(_vxId); }
			set { AbstractStructValueType<Int64>.FromNullable(_vxId, value); }
		}

		public Int32 FenvalinTaskStatus
		{
			get { return _fenvalinTaskStatus.TypedValue; }
			set { _fenvalinTaskStatus.TypedValue = value; }
		}

		public Int32 VidReestr
		{
			get { return _vidReestr.TypedValue; }
			set { _vidReestr.TypedValue = value; }
		}

		public string ApplicantType
		{
			get
			{
				// Computes the value only while the cache is null, empty or whitespace, then keeps
				// it, so later changes to VidReestr do not change an already cached result. For
				// example, VidReestr 2 gives "IP", and it stays "IP" even if VidReestr is then set
				// to 1. Any value other than 1, 2 or 4 throws NotImplementedException with that
				// value in the message.
				if (string.IsNullOrWhiteSpace(_applicantType))
				{
					switch (VidReestr)
					{
						case 1:
							_applicantType = "UL";
							break;
						case 2:
							_applicantType = "IP";
							break;
						case 4:
							_applicantType = "FP";
							break;
						default:
							throw new NotImplementedException($"Указанный вид реестра - {VidReestr} не обрабатывается.");
					}
				}
				return _applicantType;
			}
		}

		public string DocumentTitle
		{
			get { return _documentTitle.TypedValue; }
			set { _documentTitle.TypedValue = value; }
		}

		public string Knd
		{
			get { return _knd.TypedValue; }
			set { _knd.TypedValue = value; }
		}

		public string Svdr
		{
			get { return _svdr.TypedValue; }
			set { _svdr.TypedValue = value; }
		}

		public string KodFrd
		{
			get { return _kodFrd.TypedValue; }
			set { _kodFrd.TypedValue = value; }
		}

		public string DocNumber
		{
			get { return _docNumber.TypedValue; }
			set { _docNumber.TypedValue = value; }
		}

		public DateTime? ReceiveDate
		{
			get { return AbstractStructValueType<DateTime>.ToNullable(_receiveDate); }
			set { AbstractStructValueType<DateTime>.FromNullable(_receiveDate, value); }
		}

		public DateTime? SignDate
		{
			get {return AbstractStructValueType<DateTime>.ToNullable(_signDate);}
			set { AbstractStructValueType<DateTime>.FromNullable(_signDate, value); }
		}

		public string RepresentationTypeCode
		{
			get { return _representationTypeCode.TypedValue; }
			set { _representationTypeCode.TypedValue = value; }
		}

		public int DocPageCount
		{
			get { return _docPageCount.TypedValue; }
			set { _docPageCount.TypedValue = value; }
		}

		public string FileName
		{
			get { return _fileName.TypedValue; }
			set { _fileName.TypedValue = value; }
		}

		/// <summary>
		/// The four Obsolete properties still read and write their registered containers, so values
		/// set through them are kept like any other field.
		/// </summary>
		[Obsolete("Оставлено для совместимиости с УД и ЭА")]
		public string TaxAuthorityCode
		{
			get { return _taxAuthorityCode.TypedValue; }
			set { _taxAuthorityCode.TypedValue = value; }
		}

		[Obsolete("Оставлено для совместимиости с УД и ЭА")]
		public string TaxAuthorityName
		{
			get { return _taxAuthorityName.TypedValue; }
			set { _taxAuthorityName.TypedValue = value; }
		}

		[Obsolete("Оставлено для совместимиости с УД и ЭА")]
		public string DescriptionTask
		{
			get { return _descriptionTask.TypedValue; }
			set { _descriptionTask.TypedValue = value; }
		}

		[Obsolete("Оставлено для совместимиости с УД и ЭА")]
		public string InventoryNumber
		{
			get { return _inventoryNumber.TypedValue; }
			set { _inventoryNumber.TypedValue = value; }
		}

		public List<CsrAttachDocument> FileItems { get; set; }
	}
}
