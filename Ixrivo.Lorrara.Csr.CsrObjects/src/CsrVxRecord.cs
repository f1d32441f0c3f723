namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    #region Using
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;

    #endregion

    /// <summary>
    /// Запись иска в ВА
    /// </summary>
    [Serializable]
    public class CsrVxRecord : CsrVxShortRecord, ISerializable
    {
        #region Properties

        /// <summary>
        /// Содержит значение идентификатора папки делопроизводства, куда "переместили" ВА.
        /// </summary>
        public int IdPath { get; set; }

        /// <summary>
        /// Идентификатор состояния входящего документа.
        /// </summary>
        public int IdSost { get; set; }

        /// <summary>
        /// Содержит значение идентификатора реестра (передается динамически и прописывается в каждую запись в поле КОД_ТИПА_РЕЕСТРА).
        /// </summary>
        public int VidReestr { get; set; }

        /// <summary>
        /// Содержит значение ОГРН.
        /// </summary>
        public string OGRN { get; set; }

        /// <summary>
        /// Тип входящего документа, вида "Заявления", "Сообщения", "Предложения".
        /// </summary>
        public int IdVidPost { get; set; }

        /// <summary>
        /// Срок рассмотрения дня, содержит количество дней, по истечении которых дело нужно закрыть.
        /// </summary>
        public int LimitDays { get; set; }

        /// <summary>
        /// Идентификатор судьи.
        /// </summary>
        public int IdSoun { get; set; }

        /// <summary>
        /// Содержит признак своей или чужой группы для поля IdSoun.
        /// </summary>
        public bool IdSounIsMy { get; set; }

        /// <summary>
        /// Идентификатор прежнего судьи.
        /// </summary>
        public int IdSounOld { get; set; }
        
        /// <summary>
        /// Содержит признак своей или чужой группы для поля IdSounOld.
        /// </summary>
        public bool IdSounOldIsMy { get; set; }

        /// <summary>
        /// Список кодов папок делопроизводства
        /// </summary>
        public IList<int> MenuIDs = new List<int>();

        /// <summary>
        /// Содержит значение идентификатора реестра (передается динамически и прописывается в каждую запись в поле ИД_ТИПА_РЕЕСТРА).
        /// </summary>
        public int IdFolderType { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public CsrVxRecord()
        {
        }

        /// <summary>
        /// Конструктор копирования.
        /// </summary>
        /// <param name="vxRecord"> Объект типа <see cref="CsrVxRecord"/>, поля которого копируются в поля создаваемого объекта. </param>
        /// <exception cref="ArgumentNullException">Параметр не задан.</exception>
        public CsrVxRecord(CsrVxRecord vxRecord)
        {
            // A null source is rejected before any field is touched, so a partly filled copy is
            // never produced.
            if (vxRecord == null)
            {
                throw new ArgumentNullException("vxRecord");
            }

            // IdPath and IdSost are copied here but are not part of the binary form, so a record
            // that goes through serialization comes back with both set to zero.
            IdPath = vxRecord.IdPath;
            IdSost = vxRecord.IdSost;
            IdVx = vxRecord.IdVx;
            VidReestr = vxRecord.VidReestr;
            NumVx = vxRecord.NumVx;
            DtVx = vxRecord.DtVx;
            OGRN = vxRecord.OGRN;
            NameFio = vxRecord.NameFio;
            IdVidPost = vxRecord.IdVidPost;
            IdVidReg = vxRecord.IdVidReg;
            IdSostReg = vxRecord.IdSostReg;
            LimitDays = vxRecord.LimitDays;
            IdSoun = vxRecord.IdSoun;
            IdSounIsMy = vxRecord.IdSounIsMy;
            IdSounOld = vxRecord.IdSounOld;
            IdSounOldIsMy = vxRecord.IdSounOldIsMy;
            Note = vxRecord.Note;
            IdFolderType = vxRecord.IdFolderType;
            // The copy takes the same MenuIDs list instance as the source rather than a new list,
            // so adding or removing folder codes through either record changes both.
            MenuIDs = vxRecord.MenuIDs;
        }

        /// <summary>
        /// Конструктор, который создает экземпляр класса, являющийся копией бинарного буфера, полученного сериализацией экземпляра этого класса.
        /// </summary>
        /// <exception cref="ArgumentNullException">Параметр info == null</exception>
        /// <param name="info">  Объект <see cref="SerializationInfo"/>. </param>
        /// <param name="context"> Объект <see cref="StreamingContext"/>. </param>
        public CsrVxRecord(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            // The whole record is read from the single "data" entry that GetObjectData fills.
            // Every read below must follow the exact order and types of the writes there, because
            // the buffer holds no field names and a mismatch shifts every later value.
            SerializationReader reader = SerializationReader.GetReader(info, "data");
            // IdVx is read as a 64-bit value, so the writer must keep writing it as a long for the
            // two sides to stay aligned.
            IdVx = reader.ReadInt64();
            VidReestr = reader.ReadInt32();
            IdVidPost = reader.ReadInt32();
            IdVidReg = reader.ReadInt32();
            IdSostReg = reader.ReadInt32();
            LimitDays = reader.ReadInt32();
            IdSoun = reader.ReadInt32();
            IdSounOld = reader.ReadInt32();
            NumVx = reader.ReadString();
            OGRN = reader.ReadString();
            NameFio = reader.ReadString();
            Note = reader.ReadString();
            IdSounIsMy = reader.ReadBoolean();
            IdSounOldIsMy = reader.ReadBoolean();
            DtVx = reader.ReadDateTime();
            // IdFolderType and MenuIDs come after the date, so buffers written without them cannot
            // be read by this constructor.
            IdFolderType = reader.ReadInt32();
            MenuIDs = reader.ReadList<int>();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Заполняет <see cref="SerializationInfo"/> по указанному конечному объекту.
        /// </summary>
        /// <param name="info"> Место, где нужно хранить сериализованные данные объекта. </param>
        /// <param name="context">Место назначения сериализации по указанному объекту.</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The order below defines the binary layout: the Int64 identifier, seven Int32 values,
            // four strings, two flags, the date, the folder type, then the folder-code list. Any
            // new field must be appended to both this method and the deserialization constructor
            // in the same position.
            SerializationWriter writer = SerializationWriter.GetWriter();
            writer.Write(IdVx);
            writer.Write(VidReestr);
            writer.Write(IdVidPost);
            writer.Write(IdVidReg);
            writer.Write(IdSostReg);
            writer.Write(LimitDays);
            writer.Write(IdSoun);
            writer.Write(IdSounOld);
            writer.Write(NumVx);
            writer.Write(OGRN);
            writer.Write(NameFio);
            writer.Write(Note);
            writer.Write(IdSounIsMy);
            writer.Write(IdSounOldIsMy);
            writer.Write(DtVx);
            writer.Write(IdFolderType);
            // The list is written with an explicit int element type so that it matches
            // ReadList<int> in the deserialization constructor.
            writer.Write<int>(MenuIDs);
            // The single key "data" must match the key the deserialization constructor passes to
            // GetReader.
            writer.AddToInfo(info, "data");
        }

        #endregion
    }
}
