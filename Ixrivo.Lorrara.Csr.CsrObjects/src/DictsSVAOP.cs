using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	// Словарь "Доп инф. ОППЛ из файла-справочника"
	[Serializable]
	public class CSRDictSVAOP : CSRDictBase<RecordSVAOP>
	{
		// Конструктор
		public CSRDictSVAOP()
			: base(DescDictSVAOP.Description)
		{
		}

		/// <summary>
		/// Returns a new record on every call, so no two records share field objects. The override
		/// signature ties the record type to the dictionary's generic argument, and every
		/// dictionary in this file follows the same pattern.
		/// </summary>
		public override RecordSVAOP GetNewRec()
		{
			return new RecordSVAOP();
		}
	}

	// Словарь "Связь СПОСы с Формами/изменениями из файла-справочника"
	[Serializable]
	public class CSRDictSOPFI : CSRDictBase<RecordSOPFI>
	{
		// Конструктор
		public CSRDictSOPFI()
			: base(DescDictSOPFI.Description)
		{
		}

		public override RecordSOPFI GetNewRec()
		{
			return new RecordSOPFI();
		}
	}

	// Словарь "Данные из ФЛК из файла-справочника"
	[Serializable]
	public class CSRDictSORR : CSRDictBase<RecordSORR>
	{
		// Конструктор
		public CSRDictSORR()
			: base(DescDictSORR.Description)
		{
		}

		public override RecordSORR GetNewRec()
		{
			return new RecordSORR();
		}
	}

	// Словарь "Данные из ФЛК для форм ошибок из файла-справочника"
	[Serializable]
	public class CSRDictSVAFL : CSRDictBase<RecordSVAFL>
	{
		// Конструктор
		public CSRDictSVAFL()
			: base(DescDictSVAFL.Description)
		{
		}

		public override RecordSVAFL GetNewRec()
		{
			return new RecordSVAFL();
		}
	}

	// Словарь "Группы зон ответственности за проверку отчетности из файла-справочника"
	[Serializable]
	public class CSRDictSZOFP : CSRDictBase<RecordSZOFP>
	{
		// Конструктор
		public CSRDictSZOFP()
			: base(DescDictSZOFP.Description)
		{
		}

		public override RecordSZOFP GetNewRec()
		{
			return new RecordSZOFP();
		}
	}

	// Словарь "Данные о подразделениях загранучреждений из файла-справочника"
	[Serializable]
	public class CSRDictSSPDZ : CSRDictBase<RecordSSPDZ>
	{
		// Конструктор
		public CSRDictSSPDZ()
			: base(DescDictSSPDZ.Description)
		{
		}

		public override RecordSSPDZ GetNewRec()
		{
			return new RecordSSPDZ();
		}
	}

	// Словарь "Версии АО НСО из файла-справочника"
	[Serializable]
	public class CSRDictSVRAO : CSRDictBase<RecordSVRAO>
	{
		// Конструктор
		public CSRDictSVRAO()
			: base(DescDictSVRAO.Description)
		{
		}

		public override RecordSVRAO GetNewRec()
		{
			return new RecordSVRAO();
		}
	}

	[Serializable]
	public class CSRDictSPPA : CSRDictBase<RecordSPPA>
	{
		public CSRDictSPPA()
			: base(DescDictSPPA.Description)
		{
		}

		/// <summary>
		/// Each call yields a distinct empty RecordSPPA.
		/// </summary>
		public override RecordSPPA GetNewRec()
		{
			return new RecordSPPA();
		}
	}

}
