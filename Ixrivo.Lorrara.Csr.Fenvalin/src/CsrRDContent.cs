/*
 * Top-level content that holds a list of CsrFolderContent, each of which in turn holds a list of
 * documents. The constructor registers the identifier, OGRN, INN, Name and register kind, plus the
 * folder list, with the DocumentContent base. The public properties read and write through the
 * containers that these registrations return. OGRN alone serves as the display name, and INN
 * joined with Name serves as the description.
 */
using LorreNor.DocumentFlow;
using LorreNor.GenericPlatform.Entities;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System;
using System.Xml.Serialization;

namespace Ixrivo.Lorrara.Csr.Fenvalin
{
	/// <summary>
	/// Контент объекта РД.
	/// </summary>
    [Serializable()]
    [DebuggerStepThrough()]
    [PublishedType("CsrRD", "1.0")]
    [XmlRoot(ElementName="CsrRDContent")]
    public class CsrRDContent : DocumentContent
	{
		#region Fields
		private readonly IReadWriteValueContainer<LorreNor.GenericPlatform.Entities.Int64Type> _ID;
		private readonly IReadWriteValueContainer<LorreNor.GenericPlatform.Entities.Int32Type> _vidReestr;
        private readonly IReadWriteValueContainer<LorreNor.GenericPlatform.Entities.StringType> _OGRN;
        private readonly IReadWriteValueContainer<LorreNor.GenericPlatform.Entities.StringType> _INN;
        private readonly IReadWriteValueContainer<LorreNor.GenericPlatform.Entities.StringType> _Name;
        private string xmldata;
        #endregion

        #region Constructors
        /// <summary>
		/// Создает новый экземпляр.
		/// </summary>
        public CsrRDContent() : this(DocumentRecordNumber.Undefined)
		{
		}

		/// <summary>
		/// Создает новый экземпляр
		/// на основе указываемого номера записи в хранилище данных документооборота.
		/// </summary>
		/// <param name="documentRecordNumber">Номер документа</param>
		public CsrRDContent(DocumentRecordNumber documentRecordNumber) : base(documentRecordNumber)
		{
			// Exposed as Id but registered as "OBJ_ID", the same name CsrFolderContent uses for
			// its separate OBJ_ID property.
			_ID = RegisterScalarProperty<Int64Type>("OBJ_ID",new Int64Type { 
			TypedValue = 0
			});
            // OGRN is the only property here registered with two extra strings after its default
            // value; the other scalars use the shorter overload.
            _OGRN = RegisterScalarProperty<StringType>("ОGRN", new StringType { TypedValue = string.Empty },"ОГРН", "ОГРН/ОГРНИП");
            _INN = RegisterScalarProperty<StringType>("INN", new StringType { TypedValue = string.Empty });
            _Name = RegisterScalarProperty<StringType>("Name", new StringType { TypedValue = string.Empty });
			_vidReestr = RegisterScalarProperty<Int32Type>("vidReesrt", new Int32Type { 
			TypedValue = 0
			});
            // The folder list is registered last; its container field is declared further down,
            // beside the Folders property.
            _folders = RegisterListProperty<CsrFolderContent>("Folders", "", "");
        }
		#endregion

		#region Properties
        /// <summary>
        /// Папки.
        /// </summary>
        private IReadOnlyValueContainer<IList<CsrFolderContent>> _folders;
        /// <summary>
        /// Get-only, like CsrFolderContent.Documents: folders are added to the returned list rather
        /// than by assigning a new one.
        /// </summary>
        public IList<CsrFolderContent> Folders
        {
        get { return _folders.PropertyValue; }
        }
        /// <summary>
        ///   Идентификатор регистрационного дела.
        /// </summary>
        public long Id
		{
			get
			{
				return _ID.PropertyValue.TypedValue;
			}
			set
			{
				_ID.PropertyValue.TypedValue = value;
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
        /// OGRN.
        /// </summary>
        public string OGRN
        {
            get
            {
                return _OGRN.PropertyValue.TypedValue;
            }
            set
            {
                _OGRN.PropertyValue.TypedValue = value;
            }

        }
        /// <summary>
        /// INN.
        /// </summary>
        public string INN
        {
            get
            {
                return _INN.PropertyValue.TypedValue;
            }
            set
            {
                _INN.PropertyValue.TypedValue = value;
            }

        }
        /// <summary>
        /// Name.
        /// </summary>
        public string Name
        {
            get
            {
                return _Name.PropertyValue.TypedValue;
            }
            set
            {
                _Name.PropertyValue.TypedValue = value;
            }

        }
        #endregion

        #region Methods
        /// <summary>
        /// The display name is the OGRN value alone, so an unset OGRN, which defaults to an empty
        /// string, yields an empty display name.
        /// </summary>
        protected override string GetDisplayNameInternal()
        {
            return OGRN;
        }
        /// <summary>
        /// Example: INN "7701" and Name "Alpha" give "7701 Alpha"; with both left at their empty
        /// defaults the result is a single space.
        /// </summary>
        protected override string GetDescriptionInternal()
        {
            return INN + " " + Name;
        }
		#endregion
	}
}
