using Ixrivo.Lorrara.Csr.Framework;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись данных о недостоверности сведений о физическом лице, связанном с юридическим лицом
    /// </summary>
    public class RecordFLObjBad : RecordRegObj
    {
        /// <summary>
        /// Ссылка на отметку о том, что данные физического лица недостоверны
        /// </summary>
        public LongField IdRegBad = new LongField(DescTableFLObjBad.IdRegBad);
        /// <summary>
        /// Признак недостоверности сведений о лице, связанном с юридическим лицом
        /// </summary>
        public IntField IdVidBad = new IntField(DescTableFLObjBad.IdVidBad);
        /// <summary>
        /// Only the reference to the mark and its kind are added; everything else comes from
        /// RecordRegObj.
        /// </summary>
        public RecordFLObjBad(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(IdRegBad);
            AddField(IdVidBad);
        }
    }
}
