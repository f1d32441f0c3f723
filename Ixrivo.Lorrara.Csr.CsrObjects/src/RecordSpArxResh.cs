using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись справочника Вид решения ТНО по архивным данным
    /// </summary>
    [Serializable]
    public class RecordSpArxResh : CSRDictRecordSpr
    {
        /// <summary> ID  вида решения по архивным данным</summary>
        public readonly IntField IdVidResh = new IntField(DescDictSpArxResh.IdVidResh);
        /// <summary> Наименование вида решения по архивным данным</summary>
        public readonly StringField VidResh = new StringField(DescDictSpArxResh.VidResh);

        /// <summary>
        /// One record per archived decision kind: its id is the key and its name is the shown
        /// value.
        /// </summary>
        public RecordSpArxResh() : base(DescDictSpArxResh.Description)
        {
            KeyField = IdVidResh;
            ValueField = VidResh;
            AddField(IdVidResh);
            AddField(VidResh);
        }
    }

}
