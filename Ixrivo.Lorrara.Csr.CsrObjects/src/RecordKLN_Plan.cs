/*
 * Adds the Plan1 field to RecordKLN_CN. The constructors run in the order RG, CN, Plan, so
 * DescriptionPlan is the last label written and Plan1 the last field added.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Планировочная структура
    /// </summary>
    public class RecordKLN_Plan : RecordKLN_CN
    {
        public readonly StringField Plan1 = new StringField(DescDictKLN_RG.Plan1);

        public RecordKLN_Plan()
        {
            Description = DescDictKLN_RG.DescriptionPlan;
            ObjName = DescDictKLN_RG.DescriptionPlan.Name;
            AddField(Plan1);
        }
    }
}
