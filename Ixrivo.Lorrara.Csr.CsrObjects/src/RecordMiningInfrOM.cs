using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Запись 
	/// </summary>
	[Serializable]
	public class RecordMiningInfrOM : RecordRegObj
	{
		public LinkedMiner MinerInfr;
		/// <summary>
		/// Адреса
		/// </summary>
		public LinkedTable<RecordAdrMining> AdrObj;
		/// <summary>
		/// Точки присоединения
		/// </summary>
		public LinkedPointAttach PointAttach;

		//------------------------

		public RecordMiningInfrOM()
			: this(null)
		{ }

		/// <summary>
		/// Returns the last address whenever any address has IdObject filled, even if that last one
		/// has it empty. Otherwise it falls back to DescObjBef, then to an empty string.
		/// </summary>
		public override string ToString()
		{
			if (AdrObj.Any(r => !r.Adr.IdObject.IsEmpty()))
				return AdrObj.Last().ToString();
			if (!DescObjBef.IsEmpty())
				return DescObjBef.Value;

			return "";
		}
		//------------------------
		/// <summary>
		/// 	Суммарная проиводительность точек присоединения(МВт)
		/// </summary>
		public readonly FloatField Power = new FloatField(DescTablePointAttach.Power);

		/// <summary>
		/// 	Мощность добывающих ресурсов
		/// </summary>
		public readonly FloatField PowerOwn = new FloatField(DescTableOperator.PowerOwn);

		/// <summary>
		/// Статус МК обеъкта по рег. № – справочник "Статусы лица, распределяющего майнинговый ресурс"
		/// </summary>
		public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableUchr.IdStatus);

		/// <summary>
		/// Описание "старого" объекта
		/// </summary>
		public readonly StringField DescObjBef = new StringField(DescTableMN.DescObjBef);

		/// <summary>
		/// These two fields share one descriptor but hold different IdVidObj values. This lets the
		/// point-attach link and the miner link filter on different object kinds.
		/// </summary>
		private readonly IntFieldSpr IdVidObjPA = new IntFieldSpr(DescBase.IdVidObj);
		private readonly IntFieldSpr IdVidObjMiner = new IntFieldSpr(DescBase.IdVidObj);

		//----------конструктор-------------
		/// <summary>
		/// Запись о собственнике
		/// </summary>
		/// <param name="rootCSRObject">корневой объект</param>
		public RecordMiningInfrOM(CSRObject rootCSRObject)
			: base(DescTableMiningInfrSobstv.DescriptionOP, rootCSRObject)
		{
			// IdVidObj and IdVidObjPA are set before the linked tables are built, because the
			// tables are given these fields as their link keys.
			IdVidObj.Value = 80003;
			AdrObj = new LinkedTable<RecordAdrMining>(Num, IdVidObj, 0, DescTableAdrMN.DescriptionObjMN.Name, DescTableAdrMN.DescriptionObjMN, IdZap);
			IdVidObjPA.Value = 80005;
			PointAttach = new LinkedPointAttach(Num, IdVidObjPA);
			
			AddField(Power);
			AddField(PowerOwn);
			AddTable(AdrObj);
			AddTable(PointAttach);
			AddField(IdStatus);
			AddField(DescObjBef);
			// IdVidObjMiner is set before MinerInfr is created, because LinkedMiner.CreateRecord
			// copies this value into new miners.
			IdVidObjMiner.Value = 80004;
			MinerInfr = new LinkedMiner(Num, IdVidObjMiner);
			AddTable(MinerInfr);
		}
		/// <summary>
		/// Изменяет номер объекта и сохраняет корректность ссылок на него из других объектов
		/// </summary>
		/// <param name="nyNum">новый номер</param>
		public override void ChangeNum(int nyNum, int lev = 0)
		{
			// 0 is rejected as a new number. The root must be a CSRObjectOperator, or an exception
			// is thrown before anything changes.
			if (nyNum == 0)
				throw new Exception("Новый номер объекта не может быть равен 0");
			if (!(RootCSRObject is CSRObjectOperator))
				throw new Exception("Не задан RootCSRObject для таблицы " + ObjName);
						
			// Child records are moved to the new number first. Num is changed last, so each link
			// still filters by the old number while it is being walked.
			foreach (RecordAdrMining item in AdrObj) 
				item.Num.Value = nyNum;
			foreach (RecordPointAttach item in PointAttach)
				item.NumMiningInfr.Value = nyNum;
			foreach (RecordMiner item in MinerInfr)
				item.NumMiningInfr.Value = nyNum;
		

			Num.Value = nyNum;
		}
		
		//----------------------

	}
}
