using Ixrivo.Lorrara.Csr.Framework;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись юридического лица - иностранного юридического лица
    /// </summary>
    public class RecordULInt : Record
    {
        /// <summary>
        /// OGRN is bound to the actual-entity table description, not to the RUL one used by the
        /// other records.
        /// </summary>
        public readonly StringField OGRN = new StringField(DescTableULActual.OGRN);
        public readonly StringField NameP = new StringField(DescTableRUL.NameP);
        public readonly StringField INN = new StringField(DescGR.INN);
        /// <summary>
        /// The registration date, country and address come from the foreign-entity table
        /// descriptions, while the name and INN come from the domestic ones.
        /// </summary>
        public readonly DateField DtReg = new DateField(DescTableIUL.DtReg); // дата регистрации/включения в государственный реестр
        public readonly StringField RegNum = new StringField(DescTableIUL.RegNum); // регистрационный номер
        public readonly StringField RegOrg = new StringField(DescTableIUL.RegOrg); // наименование регистрирующего органа (иностранной организации, выдавшей иностранному юридическому лицу документ о регистрации на территории иностранного государства)
        public readonly IntFieldSpr IdOKSM = new IntFieldSpr(DescTableIUL.IdOKSM); // код страны регистрации/включения в государственный реестр
        public readonly StringField InAdr = new StringField(DescTableIUL.InAdr); // иностранный адрес (адрес на территории иностранного государства)
        public RecordULInt(DescTable table) : base(table)
        {
            AddField(OGRN);
            AddField(NameP);
            AddField(INN);
            AddField(DtReg);
            AddField(RegNum);
            AddField(RegOrg);
            AddField(IdOKSM);
            AddField(InAdr);
        }

        /// <summary>
        /// Returns only the name and does not fall back to other fields when it is empty.
        /// </summary>
        public override string ToString()
        {
            return NameP.AsString;
        }
    }
}
