/*
 * Plain data holder, not a dictionary record: it carries a number, five boolean switches and two
 * integer type codes, all filled by the constructor. Only CanRemoveUchr is readonly; the other
 * fields stay publicly writable.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class RecordTypedCharter
    {
        public int Num;

        public readonly bool CanRemoveUchr;
        public bool SellDolyaInnerBySelf;
        public bool SellDolyaOuterBySelf;
        public bool PriorityByDolya;
        public bool InheritDolyaBySelf;

        public int DolgnType;
        public int ReshType;

        /// <summary>
        /// The arguments map positionally to the fields in declaration order.
        /// </summary>
        public RecordTypedCharter(int num, bool сanRemoveUchr, bool sellDolyaInnerBySelf, bool sellDolyaOuterBySelf, bool priorityByDolya, bool inheritDolyaBySelf, int dolgnType, int reshType)
        {
            Num = num;
            CanRemoveUchr = сanRemoveUchr;
            SellDolyaInnerBySelf = sellDolyaInnerBySelf;
            SellDolyaOuterBySelf = sellDolyaOuterBySelf;
            PriorityByDolya = priorityByDolya;
            InheritDolyaBySelf = inheritDolyaBySelf;
            DolgnType = dolgnType;
            ReshType = reshType;
        }
    }
}
