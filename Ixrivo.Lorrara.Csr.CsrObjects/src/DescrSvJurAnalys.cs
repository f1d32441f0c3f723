/*
 * Defines descriptors for the analysis-journal record: one table and nine numeric fields, each a
 * 0/1 flag per its caption. They cover administrative liability, disqualification, objections and
 * applications on forms Р38001 and Р34001, refusals, participation in risk-group entities, death
 * data and unreliability marks. RecSvJurAnalys builds one LongField from each of these field
 * descriptors.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	#region Описания объектов

	public static class DescrSvJurAnalys
    {
            public static readonly DescTable JURSvJurAnalys =
			new DescTable("JURSvJurAnalys", "JURSvJurAnalys", "НомЗап", "Сведения об обработке записи в Журнале анализа");
            /// <summary>
            /// The caption covers parts 3, 4 or 5 of article 14.25, one part more than the PROV32
            /// string check in DescrProvNar, which names parts 4 and/or 5.
            /// </summary>
            public static readonly DescLongField Privl14_25 =
            new DescLongField("Privl14_25", "Privl14_25", "Privl14_25", "Привлечение ФЛ к административной ответственности по ч.3, 4 или 5 ст.14.25 КоАП РФ (0 – нет; 1 – да.)", 0, 1, 0);
            public static readonly DescLongField PrDiskv =
            new DescLongField("PrDiskv", "PrDiskv", "PrDiskv", "ФЛ по реестру дисквалифицированных лиц (0 – нет; 1 – да.)", 0, 1, 0);
            /// <summary>
            /// This flag and VozrFL38001 share form Р38001 and differ only in whether the objection
            /// concerns the legal entity or the individual.
            /// </summary>
            public static readonly DescLongField VozrUL38001 =
            new DescLongField("VozrUL38001", "VozrUL38001", "VozrUL38001", "Подача возражений по форме Р38001 (в отношении данного ЮЛ) (0 – нет; 1 – да.)", 0, 1, 0);
            public static readonly DescLongField VozrFL38001 =
            new DescLongField("VozrFL38001", "VozrFL38001", "VozrFL38001", "Подача возражений по форме Р38001 (в отношении ФЛ) (0 – нет; 1 – да.)", 0, 1, 0);
            public static readonly DescLongField Zayavl34001 =
            new DescLongField("Zayavl34001", "Zayavl34001", "Zayavl34001", "Подача заявления по форме Р34001 (в отношении данного ЮЛ) (0 – нет; 1 – да.)", 0, 1, 0);
            /// <summary>
            /// The caption adds letter «к» to the six letters named by PROV71 in DescrProvNar.
            /// </summary>
            public static readonly DescLongField OtkazReg =
            new DescLongField("OtkazReg", "OtkazReg", "OtkazReg", "Наличие входящих с отказами по пп. «ч», «р», «д», «л», «о», «п», «к» (0 – нет; 1 – да.)", 0, 1, 0);
            public static readonly DescLongField UchastievUL =
            new DescLongField("UchastievUL", "UchastievUL", "UchastievUL", "Участие привлекаемого лица в других ЮЛ из «групп риска» (0 – нет; 1 – да.)", 0, 1, 0);
            public static readonly DescLongField SvSmert =
            new DescLongField("SvSmert", "SvSmert", "SvSmert", "Наличие в ЦУН данных о факте смерти ФЛ (0 – нет; 1 – да.)", 0, 1, 0);
            public static readonly DescLongField PrNedost =
            new DescLongField("PrNedost", "PrNedost", "PrNedost", "Наличие актуальных сведений о недостоверности данных о ФЛ-нарушителе в ЕГРЮЛ (0 – нет; 1 – да.)", 0, 1, 0);

            #endregion
    }
}
