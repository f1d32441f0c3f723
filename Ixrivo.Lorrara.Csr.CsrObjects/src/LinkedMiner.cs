/*
 * Links miner records to a parent by its number and object-kind field. The filter keeps only
 * records whose NumMiningInfr and IdVidObj equal the parent's values, and each new record gets
 * those values stamped in.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	public class LinkedMiner : LinkedTable<RecordMiner>
	{
		/// <summary>
		/// Связанная таблица
		/// </summary>
		/// <param name="fNum">Поле, хранящее Num родителя</param>
		/// <param name="fVid">Поле, хранящее IdVidObj родителя</param>
		public LinkedMiner(IntField fNum, IntField fVid)
		   : base(fNum, fVid, 0, DescTableMiner.Description.Name, DescTableMiner.Description)
		{ }

		public override Record CreateRecord()
		{
			RecordMiner recordMiner = (RecordMiner)BaseTable.CreateRecord();
			recordMiner.NumMiningInfr.Value = FNum.Value;
			recordMiner.IdVidObj.Value = FVid.Value;
			CSRObjectOperator csrObjectOperator = recordMiner.RootCSRObject as CSRObjectOperator;
			if (csrObjectOperator != null)
			{
				// New numbers go below the operator's lowest miner Num, starting from 0. With Nums
				// 3, -1 and -4 the new record gets -5; with none below zero it gets -1.
				int lowestNum = 0;
				foreach (RecordMiner r1 in csrObjectOperator.Miner)
					if (lowestNum > r1.Num.Value)
						lowestNum = r1.Num.Value;

				recordMiner.Num.Value = lowestNum - 1;
			}
			return recordMiner;
		}

		protected override bool TestFilter(Record r)
		{
			RecordMiner recordMiner = (RecordMiner)r;
			if (recordMiner.NumMiningInfr.Value != this.FNum.Value || recordMiner.IdVidObj.Value != this.FVid.Value)
				return false;

			return true;
		}
	}
}
