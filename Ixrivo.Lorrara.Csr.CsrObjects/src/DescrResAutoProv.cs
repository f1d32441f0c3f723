/*
 * Declares descriptors for the results of automatic checks: one table and nine fields. Seven of
 * the fields are numeric flags whose captions define 0 as no and 1 as yes. The other two are
 * strings holding register data and refusal-decision data. RecSvAutoProv builds its LongField and
 * StringField members from descriptors in this class, so each field's descriptor type decides
 * which field class wraps it.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	#region Описания объектов

	public static class DescrResAutoProv
    {
		/// <summary>
		/// The table descriptor is named Description here, while its string name DescrResAutoProv
		/// repeats the class name rather than using a JUR prefix.
		/// </summary>
		public static readonly DescTable Description =
			new DescTable("DescrResAutoProv", "DescrResAutoProv", "НомЗап", "Результаты автоматических проверок");

            /// <summary>
            /// Flag descriptors pass 0, 1, 0 after the caption, matching the 0/1 values the caption
            /// spells out; the string descriptors below pass 0, 100 and an empty string instead.
            /// </summary>
            public static readonly DescLongField PrevSrokDoc =
            new DescLongField("PrevSrokDoc", "PrevSrokDoc", "PrevSrokDoc", "Превышение срока представления документов для государственной регистрации (0 – нет; 1 – да.)", 0, 1, 0);
            public static readonly DescStringField NedostUL =
            new DescStringField("NedostUL", "NedostUL", "NedostUL", "Данные ЕГРЮЛ о недостоверности", 0, 100, "");
            public static readonly DescStringField ReshOtkGosReg =
            new DescStringField("ReshOtkGosReg", "ReshOtkGosReg", "ReshOtkGosReg", "Данные решения об отказе в государственной регистрации", 0, 100, "");
            public static readonly DescLongField SvSmert1 =
            new DescLongField("SvSmert1", "SvSmert1", "SvSmert1", "Наличие сведений о смерти должностного лица (0 – нет; 1 – да.)", 0, 1, 0);
            public static readonly DescLongField SvDiskvNedost2 =
            new DescLongField("SvDiskvNedost2", "SvDiskvNedost2", "SvDiskvNedost2", "Внесение в ЕГРЮЛ записи о недостоверности содержащихся в нем сведений о руководителе ЮЛ в связи с его дисквалификацией; (0 – нет; 1 – да.)", 0, 1, 0);
            /// <summary>
            /// The caption ties this flag to forms Р13014, Р15016 and Р12013, and to more than 11
            /// months having passed since the decision or protocol was drawn up.
            /// </summary>
            public static readonly DescLongField SvReg11m3 =
            new DescLongField("SvReg11m3", "SvReg11m3", "SvReg11m3", "С момента составления решения/протокола для форм Р13014, Р 15016, Р12013 прошло более 11 месяцев (0 – нет; 1 – да.)", 0, 1, 0);
            /// <summary>
            /// This flag and the next both use the 18-month rule and differ only in subject: this
            /// one covers a participant of the legal entity, the next covers its head.
            /// </summary>
            public static readonly DescLongField SvNedostUchr18m4 =
            new DescLongField("SvNedostUchr18m4", "SvNedostUchr18m4", "SvNedostUchr18m4", "Внесение в ЕГРЮЛ записи о недостоверности содержащихся в нем сведений об участнике ЮЛ по результатам проверки достоверности в случае, если с момента внесения соответствующих сведений прошло более 18 месяцев (0 – нет; 1 – да.)", 0, 1, 0);
            public static readonly DescLongField SvNedostDolgn18m5 =
            new DescLongField("SvNedostDolgn18m5", "SvNedostDolgn18m5", "SvNedostDolgn18m5", " Внесение в ЕГРЮЛ записи о недостоверности содержащихся в нем сведений о руководителе ЮЛ по результатам проверки достоверности в случае, если с момента внесения соответствующих сведений прошло более 18 месяцев (0 – нет; 1 – да.)", 0, 1, 0);
            /// <summary>
            /// The caption excludes cases with interrogation data under codes 151 and 152; that
            /// exclusion exists only as text, and nothing in this descriptor encodes it.
            /// </summary>
            public static readonly DescLongField SvNedostP340016 =
            new DescLongField("SvNedostP340016", "SvNedostP340016", "SvNedostP340016", "Внесение в ЕГРЮЛ записи о недостоверности сведений по форме Р34001 (за исключением случаев, когда в ФИР «Допросы и осмотры» содержатся данные о допросах по кодам 151 и 152). (0 – нет; 1 – да.)", 0, 1, 0);

            #endregion
    }
}
