/*
 * Holds static descriptors for a table of offender checks and seven string fields, one per
 * numbered check, each with its Russian caption. RecSvProvNar wraps these same static descriptor
 * objects in StringField instances to build its record.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	public static class DescrProvNar
    {
			/// <summary>
			/// RecSvProvNar does not read this table descriptor; its table comes in as a
			/// constructor argument.
			/// </summary>
			public static readonly DescTable JURProvNar =
			new DescTable("JURProvNar", "JURProvNar", "НомЗап", "Сведения о проверке нарушителя");

            /// <summary>
            /// Every check here is a string descriptor with the same trailing arguments 0, 100 and
            /// an empty string; only the names and caption differ.
            /// </summary>
            public static readonly DescStringField PROV32 =
            new DescStringField("PROV32", "PROV32", "PROV32", "Проверка на привлечение ФЛ к административной ответственности по части 4 и/или 5 статьи 14.25 КОАП", 0, 100, "");
            public static readonly DescStringField PROV37 =
            new DescStringField("PROV37", "PROV37", "PROV37", "Возражение по форме Р 38001", 0, 100, "");
            public static readonly DescStringField PROV36 =
            new DescStringField("PROV36", "PROV36", "PROV36", "Заявление по форме Р 34001", 0, 100, "");
            public static readonly DescStringField PROV71 =
            new DescStringField("PROV71", "PROV71", "PROV71", "Отказы по пп. «ч», «р», «д», «л», «о», «п»", 0, 100, "");
            public static readonly DescStringField PROV10 =
            new DescStringField("PROV10", "PROV10", "PROV10", "Участие привлекаемого лица в других ЮЛ", 0, 100, "");
            public static readonly DescStringField PROV48 =
            new DescStringField("PROV48", "PROV48", "PROV48", "Наличие сведений о смерти должностного лица", 0, 100, "");
            public static readonly DescStringField PROV6 =
            new DescStringField("PROV6", "PROV6", "PROV6", "Внесение в ЕГРЮЛ записи о недостоверности содержащихся в нем сведений о руководителе юридического лица в связи с его дисквалификацией", 0, 100, "");
    }
}
