/*
 * A miner record with status, power and a description of the earlier object, owning two linked
 * tables, ULObj and IPObj, keyed on this record's Num and IdVidObj. ToString picks a caption from
 * those tables or from the description. ChangeNum renumbers the record together with its linked
 * rows.
 */
using System;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Добывающие ресурсы
	/// </summary>
	[Serializable]
	public class RecordMiner : RecordRegObj
	{
		public LinkedTable<RecordULObj> ULObj;
		public LinkedTable<RecordIPObj> IPObj;

		public override string ToString()
		{
			// Caption order is the last ULObj row if its text is non-empty, then the last IPObj
			// row, then DescObjBef, else empty. Only the last row of each table is checked, so an
			// earlier non-empty row is not used.
			if (ULObj.Any() && ULObj.Last().ToString() != "")
				return ULObj.Last().ToString();
			if (IPObj.Any() && IPObj.Last().ToString() != "")
				return IPObj.Last().ToString();
			if (!DescObjBef.IsEmpty())
				return DescObjBef.Value;

			return string.Empty;
		}

		//--------конструктор-----------	
		public RecordMiner() : this(null) { }
		/// <summary>
		/// Статус объекта
		/// </summary>
		public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableUchr.IdStatus);

		/// <summary>
		/// Кодификатор точки присоединения
		/// </summary>
		public readonly IntField NumMiningInfr = new IntField(DescTablePointAttach.NumMiningInfr);	  

		/// <summary>
		/// 	Мощность (МВт)
		/// </summary>
		public readonly FloatField Power = new FloatField(DescTablePointAttach.Power);
		/// <summary>
		/// Описание "старого" объекта
		/// </summary>
		public readonly StringField DescObjBef = new StringField(DescTableMN.DescObjBef);

		public RecordMiner(CSRObject rootCSRObject)
			: base(DescTableMiner.Description, rootCSRObject)
		{
			ULObj = new LinkedTable<RecordULObj>(Num, IdVidObj, 0, DescTableULObj.DescriptionOP.Name, DescTableULObj.DescriptionOP, IdZap);
			IPObj = new LinkedTable<RecordIPObj>(Num, IdVidObj, 0, DescTableIPObj.DescriptionOP.Name, DescTableIPObj.DescriptionOP, IdZap);
			AddField(IdStatus);			
			AddField(NumMiningInfr);		
			AddField(Power);
			AddField(DescObjBef);
			AddTable(ULObj);
			AddTable(IPObj);
		}
		/// <summary>
		/// Изменяет номер объекта и сохраняет корректность ссылок на него из других объектов
		/// </summary>
		/// <param name="nyNum">новый номер</param>
		public override void ChangeNum(int nyNum, int lev = 0)
		{
			if (nyNum == 0)
				throw new Exception("Новый номер объекта не может быть равен 0");
			if (!(RootCSRObject is CSRObjectOperator))
				throw new Exception("Не задан RootCSRObject для таблицы " + ObjName);
			// Each linked row gets the new number too, so it stays tied to this record once Num
			// changes.
			foreach (RecordULObj item in ULObj)
				item.Num.Value = nyNum;
			foreach (RecordIPObj item in IPObj)
				item.Num.Value = nyNum;
			Num.Value = nyNum;
		}

	}
}
