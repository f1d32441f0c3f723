/*
 * Defines a history record that combines IdStatus from DescTableULActual, CountReorg, DtReshLikv,
 * DtEndLikv, PrzMO and IdRegOrg from DescTableStatusUL, and three dates plus Grn12003 from
 * DescTablePreem.
 */
using Ixrivo.Lorrara.Csr.Framework;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class RecordStatusUL : RecordRegHist
    {
        public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableULActual.IdStatus);
        public readonly IntField CountReorg = new IntField(DescTableStatusUL.CountReorg);
        public readonly DateField DtReshLikv = new DateField(DescTableStatusUL.DtReshLikv);
        public readonly DateField DtEndLikv = new DateField(DescTableStatusUL.DtEndLikv);
        public readonly DateField DtPubl12003_1 = new DateField(DescTablePreem.DtPubl12003_1);
        public readonly DateField DtPubl12003_2 = new DateField(DescTablePreem.DtPubl12003_2);
        public readonly StringField Grn12003 = new StringField(DescTablePreem.Grn12003);
        public readonly DateField DtGrn12003 = new DateField(DescTablePreem.DtGrn12003);
        public readonly IntField PrzMO = new IntField(DescTableStatusUL.PrzMO);
        public readonly LongFieldSpr IdRegOrg = new LongFieldSpr(DescTableStatusUL.IdRegOrg);

        public RecordStatusUL(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            // The inherited IdKorr field gets the DescTableReg.Prz descriptor in place of the one
            // it had. This happens first, before the fields below are added.
            IdKorr.Description = DescTableReg.Prz;

            // DtEndLikv and PrzMO are added last, after IdRegOrg, rather than in declaration
            // order.
            AddField(IdStatus);
            AddField(CountReorg);
            AddField(DtReshLikv);
            AddField(DtPubl12003_1);
            AddField(DtPubl12003_2);
            AddField(Grn12003);
            AddField(DtGrn12003);
            AddField(IdRegOrg);
            AddField(DtEndLikv);
            AddField(PrzMO);
        }
    }
}
