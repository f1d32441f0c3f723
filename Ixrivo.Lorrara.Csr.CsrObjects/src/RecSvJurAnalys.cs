/*
 * Defines three record classes, one per descriptor class, that turn shared static descriptors into
 * per-instance typed field objects. Each constructor passes the caller's table to the Record base
 * and then registers every declared field with AddField. A new field therefore needs both a
 * declaration and an AddField call to match the rest. C# runs instance field initializers before
 * the base constructor, so the fields already exist when the constructor body adds them.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	#region Записи объектов

	/// <summary>
	/// All nine fields are LongField, and both their declarations and their AddField calls follow
	/// the order of DescrSvJurAnalys.
	/// </summary>
	public class RecSvJurAnalys : Record
    {

        public readonly LongField Privl14_25 = new LongField(DescrSvJurAnalys.Privl14_25);
        public readonly LongField PrDiskv = new LongField(DescrSvJurAnalys.PrDiskv);
        public readonly LongField VozrUL38001 = new LongField(DescrSvJurAnalys.VozrUL38001);
        public readonly LongField VozrFL38001 = new LongField(DescrSvJurAnalys.VozrFL38001);
        public readonly LongField Zayavl34001 = new LongField(DescrSvJurAnalys.Zayavl34001);
        public readonly LongField OtkazReg = new LongField(DescrSvJurAnalys.OtkazReg);
        public readonly LongField UchastievUL = new LongField(DescrSvJurAnalys.UchastievUL);
        public readonly LongField SvSmert = new LongField(DescrSvJurAnalys.SvSmert);
        public readonly LongField PrNedost = new LongField(DescrSvJurAnalys.PrNedost);

		/// <summary>
		/// The table comes from the caller rather than from DescrSvJurAnalys.JURSvJurAnalys, so the
		/// caller chooses which table the Record base receives.
		/// </summary>
		public RecSvJurAnalys(DescTable table) : base(table)
		{
            AddField(Privl14_25);
            AddField(PrDiskv);
            AddField(VozrUL38001);
            AddField(VozrFL38001);
            AddField(Zayavl34001);
            AddField(OtkazReg);
            AddField(UchastievUL);
            AddField(SvSmert);
            AddField(PrNedost);
		}
        #endregion
    }
	#region Записи объектов

	/// <summary>
	/// Each field class matches its descriptor type: the two DescStringField descriptors become
	/// StringField, and the flag descriptors become LongField.
	/// </summary>
	public class RecSvAutoProv : Record
    {

        public readonly LongField PrevSrokDoc = new LongField(DescrResAutoProv.PrevSrokDoc);
        public readonly StringField NedostUL = new StringField(DescrResAutoProv.NedostUL);
        public readonly StringField ReshOtkGosReg = new StringField(DescrResAutoProv.ReshOtkGosReg);
        public readonly LongField SvDiskvNedost2 = new LongField(DescrResAutoProv.SvDiskvNedost2);
        public readonly LongField SvReg11m3 = new LongField(DescrResAutoProv.SvReg11m3);
        public readonly LongField SvNedostUchr18m4 = new LongField(DescrResAutoProv.SvNedostUchr18m4);
        public readonly LongField SvNedostDolgn18m5 = new LongField(DescrResAutoProv.SvNedostDolgn18m5);
        public readonly LongField SvNedostP340016 = new LongField(DescrResAutoProv.SvNedostP340016);

        public RecSvAutoProv(DescTable table) : base(table)
		{
            AddField(PrevSrokDoc);
            AddField(NedostUL);
            AddField(ReshOtkGosReg);
            AddField(SvDiskvNedost2);
            AddField(SvReg11m3);
            AddField(SvNedostUchr18m4);
            AddField(SvNedostDolgn18m5);
            AddField(SvNedostP340016);
        }
        #endregion
    }
	#region Записи объектов

	/// <summary>
	/// Every check is a StringField, and AddField registers them in ascending check-number order
	/// (6, 10, 32, 36, 37, 48, 71), not in the order DescrProvNar declares them.
	/// </summary>
	public class RecSvProvNar : Record
    {

        public readonly StringField PROV6 = new StringField(DescrProvNar.PROV6);
        public readonly StringField PROV10 = new StringField(DescrProvNar.PROV10);
        public readonly StringField PROV32 = new StringField(DescrProvNar.PROV32);
        public readonly StringField PROV36 = new StringField(DescrProvNar.PROV36);
        public readonly StringField PROV37 = new StringField(DescrProvNar.PROV37);
        public readonly StringField PROV48 = new StringField(DescrProvNar.PROV48);
        public readonly StringField PROV71 = new StringField(DescrProvNar.PROV71);

        public RecSvProvNar(DescTable table) : base(table)
		{
            AddField(PROV6);
            AddField(PROV10);
            AddField(PROV32);
            AddField(PROV36);
            AddField(PROV37);
            AddField(PROV48);
            AddField(PROV71);
        }
        #endregion
    }
}
