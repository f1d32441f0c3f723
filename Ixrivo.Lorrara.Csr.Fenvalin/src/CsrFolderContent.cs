/*
 * Folder-level document content that appears in a CsrRDContent's Folders list and holds its own
 * list of CsrDocumentContent. The constructor registers each scalar value and the document list
 * with the DocumentContent base and keeps the returned containers in fields. Every public property
 * then reads or writes through those containers rather than through a backing value of its own.
 * The display name is built from a date, KodFrd, NumVx and GRN, and the description is always
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using LorreNor.DocumentFlow;
using LorreNor.GenericPlatform.Entities;
using System.Collections.Generic;
using System;
using System.Xml.Serialization;

namespace Ixrivo.Lorrara.Csr.Fenvalin
{
    /// <summary>
    /// Контент папки <see cref="CsrRDContent"/>.
    /// </summary>
    [Serializable()]
    [DebuggerStepThrough()]
    [PublishedType("CsrFolder", "1.0")]
    [XmlRoot(ElementName = "CsrFolderContent")]
    public class CsrFolderContent : DocumentContent
    {
        #region Fields
        /// <summary>
        /// Container for the registered document list; Documents exposes its list with no setter,
        /// so changes are made on the returned list.
        /// </summary>
        private IReadOnlyValueContainer<IList<CsrDocumentContent>> _documents;
        /// <summary>
        /// Each scalar container is assigned once in the constructor, and both constructors end
        /// there, so accessors can always read PropertyValue.TypedValue.
        /// </summary>
        private readonly IReadWriteValueContainer<LorreNor.GenericPlatform.Entities.Int64Type> _id;
		private readonly IReadWriteValueContainer<LorreNor.GenericPlatform.Entities.Int64Type> _OBJ_ID;
        private readonly IReadWriteValueContainer<LorreNor.GenericPlatform.Entities.Int32Type> _vidReestr;
        private readonly IReadWriteValueContainer<LorreNor.GenericPlatform.Entities.Int64Type> _vxId;
        private readonly IReadWriteValueContainer<LorreNor.GenericPlatform.Entities.Int64Type> _IdVidReg;
        private readonly IReadWriteValueContainer<LorreNor.GenericPlatform.Entities.StringType> _GRN;
        private readonly IReadWriteValueContainer<LorreNor.GenericPlatform.Entities.StringType> _NumVx;
        private readonly IReadWriteValueContainer<LorreNor.GenericPlatform.Entities.DateTimeType> _DtVx;
        private readonly IReadWriteValueContainer<LorreNor.GenericPlatform.Entities.DateTimeType> _DtReg;
        private readonly IReadWriteValueContainer<LorreNor.GenericPlatform.Entities.StringType> _kodFrd;
        #endregion Fields

        #region Constructors
        /// <summary>
        /// Создает новый экземпляр.
        /// </summary>
        public CsrFolderContent() : this(DocumentRecordNumber.Undefined)
		{
		}

		/// <summary>
		/// Создает новый экземпляр
		/// на основе указываемого номера записи в хранилище данных документооборота.
		/// </summary>
		/// <param name="documentRecordNumber">Номер документа</param>
		public CsrFolderContent(
            DocumentRecordNumber documentRecordNumber
            ) : base(documentRecordNumber)
		{
			// Id is registered as "IdReg"; registered names do not always match the C# property
			// names, so check here before matching a property by name. It starts at 0.
			_id = RegisterScalarProperty<Int64Type>("IdReg", new Int64Type { 
			TypedValue = 0
			});
            _OBJ_ID = RegisterScalarProperty<Int64Type>("OBJ_ID", new Int64Type
            {
                TypedValue = 0
            });
            _vxId = RegisterScalarProperty<Int64Type>("VxId", new Int64Type { 
			TypedValue = 0
			});
            _GRN = RegisterScalarProperty<StringType>("GRN", new StringType { TypedValue = string.Empty });
            _NumVx = RegisterScalarProperty<StringType>("NumVx", new StringType { TypedValue = string.Empty });
            // Both dates start from a bare DateTimeType with no TypedValue set; the DtVx and DtReg
            // accessors convert them through DateTimeType.ToNullable.
            _DtVx = RegisterScalarProperty<DateTimeType>("DtVx", new DateTimeType());
            _DtReg = RegisterScalarProperty<DateTimeType>("DtReg", new DateTimeType());
            _IdVidReg = RegisterScalarProperty<Int64Type>("IdVidReg", new Int64Type { TypedValue = 0 });
            _kodFrd = RegisterScalarProperty<StringType>("KodFrd", new StringType { TypedValue = string.Empty });

            // VidReestr is registered under the spelling "vidReesrt", the same string CsrRDContent
            // uses for its own VidReestr.
            _vidReestr = RegisterScalarProperty<Int32Type>("vidReesrt", new Int32Type { 
			TypedValue = 0
			});
            _documents = RegisterListProperty<CsrDocumentContent>("Documents", "", "");
        }
		#endregion Constructors

		#region Properties
        /// <summary>
        /// Get-only: the list instance comes from the registered container, so callers fill it in
        /// place instead of assigning a new one.
        /// </summary>
        public IList<CsrDocumentContent> Documents
        {
            get { return _documents.PropertyValue; }
        }
        /// <summary>
        ///   Идентификатор документа.
        /// </summary>
        public long Id
		{
			get
			{
				return _id.PropertyValue.TypedValue;
			}
			set
			{
				_id.PropertyValue.TypedValue = value;
			}
			
		}



        public long OBJ_ID
        {
            get
            {
                return _OBJ_ID.PropertyValue.TypedValue;
            }
            set
            {
                _OBJ_ID.PropertyValue.TypedValue = value;
            }

        }


		/// <summary>
		/// Вид реестра.
		/// </summary>
		public int VidReestr
		{
			get
			{
				return _vidReestr.PropertyValue.TypedValue;
			}
			set
			{
				_vidReestr.PropertyValue.TypedValue = value;
			}
			
		}

        /// <summary>
        /// Идентификатор входящего документа.
        /// </summary>
        public long VxId
        {
            get
            {
                return _vxId.PropertyValue.TypedValue;
            }
            set
            {
                _vxId.PropertyValue.TypedValue = value;
            }
        }


        /// <summary>
        /// Идентификатор вида реестра.
        /// </summary>
        public long? IdVidReg
        {
            // Unlike Id and VxId, which return a plain long starting at 0, this value passes
            // through Int64Type's nullable helpers and surfaces as long?.
            get { return Int64Type.ToNullable(_IdVidReg); }
            set { Int64Type.FromNullable(_IdVidReg, value); }
        }

        public string GRN
        {
            get
            {
                return _GRN.PropertyValue.TypedValue;
            }
            set
            {
                _GRN.PropertyValue.TypedValue = value;
            }

        }
        public string NumVx
        {
            get
            {
                return _NumVx.PropertyValue.TypedValue;
            }
            set
            {
                _NumVx.PropertyValue.TypedValue = value;
            }

        }
        /// <summary>
        ///   Дата регистрации входящего документа.
        /// </summary>
        public DateTime? DtVx
        {
            get { return DateTimeType.ToNullable(_DtVx); }
            set { DateTimeType.FromNullable(_DtVx, value); }
        }
        /// <summary>
        ///   Дата регистрации Вида регистрационного дела.
        /// </summary>
        public DateTime? DtReg
        {
            get { return DateTimeType.ToNullable(_DtReg); }
            set { DateTimeType.FromNullable(_DtReg, value); }
        }

        public string KodFrd
        {
            get
            {
                return _kodFrd.PropertyValue.TypedValue;
            }
            set
            {
                _kodFrd.PropertyValue.TypedValue = value;
            }

        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Uses the first date later than 1 Jan 2002: DtVx, else DtReg, else none, formatted
        /// dd.MM.yy. Example: DtVx 5 Mar 2015, KodFrd "K1", NumVx "12", GRN "345" gives "05.03.15
        /// K1 12 345".
        /// </summary>
        protected override string GetDisplayNameInternal()
        {
            string dateVx = string.Empty;
            // The comparison is strict, so a date of exactly 1 Jan 2002 at midnight is treated
            // like a missing one and DtReg is tried next.
            if (DtVx != null && DtVx > new DateTime(2002, 01, 01))
                dateVx = DtVx.Value.ToString("dd.MM.yy");
            else if (DtReg != null && DtReg > new DateTime(2002, 01, 01))
                dateVx = DtReg.Value.ToString("dd.MM.yy");
            // Separators are always added, so with no qualifying date and KodFrd "K1", NumVx "12",
            // GRN "345" the result is " K1 12 345" with a leading space; null strings concatenate
            // as empty.
            return dateVx + " " + KodFrd + " " + NumVx + " " + GRN;
        }
        /// <summary>
        /// Folders carry no description; all identifying text is in the display name.
        /// </summary>
        protected override string GetDescriptionInternal()
        {
            return String.Empty;
        }
        #endregion Methods
    }
}
