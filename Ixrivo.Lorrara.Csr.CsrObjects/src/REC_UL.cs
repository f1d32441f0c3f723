/*
 * Defines the tables that hold each kind of register record. Each table supplies its own record
 * type through GetNewRec, built with the table's RootCSRObject where the record constructor takes
 * one. History tables override a shared set of hooks. DropNotActualRecords trims the table to the
 * rows in force at a date, and GetActual returns those rows in a new table. GetInbringTable picks
 * the subset of rows that an incoming record is compared with. InbringRecord fills empty fields of
 * the incoming record from the matching row in force at its start date, then hands it to the base
 * merge. A row counts as in force when IdKorr is 0 or empty, DtStart is not after the date,
 * GetDtEnd is not before it, and a per-table status condition holds.
 */
using Framework.Common;
using Framework.Export;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{		
	[Serializable]
	public class TableCSRObjectUL : Table<CSRObjectUL>
	{
		/// <summary>
		/// Private, so outside code builds this table only by passing a DescTable.
		/// </summary>
		private TableCSRObjectUL() : base() { }

		public TableCSRObjectUL(DescTable table) : base(table) { }
		
		public override CSRObjectUL GetNewRec()
		{
			return new CSRObjectUL();
		}

	}

	[Serializable]
	public class TableDolgn : TableHist<RecordDolgn> 
	{
		public TableDolgn(DescTable table) : base(table) { }
				
		public override RecordDolgn GetNewRec()
		{
			return new RecordDolgn(this.RootCSRObject);
		}

		/// <summary>
		/// Keeps a row when IdKorr is 0, it starts on or before date, GetDtEnd is on or after date,
		/// and IdStatus is at most 2. Every other row is removed. The index moves on only for kept
		/// rows, because RemoveAt shifts the next row into the current slot.
		/// </summary>
		public override void DropNotActualRecords(DateTime date)
		{
			int index = 0;
			while (index < this.Count)
			{
				if (this[index].IdKorr.Value == 0 && !(this[index].GetDtEnd() < date) &&
					!(this[index].DtStart.Value > date) && (this[index].IdStatus.Value <= 2))
				{
					++index;
					continue;
				}

				// ClearLinked runs on the removed row unless another row in force at date has the
				// same Num and IdVidObj. The row being removed cannot match itself, since this
				// test uses the same in-force rule it just failed. Example: a status-3 row with
				// Num 7 next to an in-force status-1 row with Num 7 and the same IdVidObj is
				// removed without ClearLinked.
				if (!Enumerable.Any(this, (r =>
					{
						if (r.IdKorr.Value == 0 && r.GetDtEnd() >= date && (r.DtStart.Value <= date && r.IdStatus.Value < 3) && r.Num.Value == this[index].Num.Value)
							return r.IdVidObj.Value == this[index].IdVidObj.Value;
						else
							return false;
					})))
					this[index].ClearLinked();
				this.RemoveAt(index);
			}
		}

		/// <summary>
		/// Throws when the record is not a RecordDolgn, before anything is changed.
		/// </summary>
		public override void InbringRecord(Record record)
		{
			RecordDolgn record2 = record as RecordDolgn;
			if (record2 == null)
				throw new Exception("Несовместимый тип записи" + record.ObjName + " " + this.ObjName());
			// An empty Dolgn gets a fixed title for IdVidDolg 5 or 4. Otherwise it copies the
			// title from a row covering the record's DtStart (start on or before it, end strictly
			// after it, IdKorr 0). When several rows qualify, the last one in table order wins.
			// When none does, Dolgn stays empty.
			if (record2.Dolgn.IsEmpty())
			{
				if (record2.IdVidDolg.AsInt == 5)
					record2.Dolgn.Value = "Ликвидатор";
				else if (record2.IdVidDolg.AsInt == 4)
					record2.Dolgn.Value = "Руководитель ликвидационной комиссии";
				else
				{
					// InbrTable is a field, not a local. It holds the filtered subset here and is
					// reassigned to the whole table before CloseDtEnd below, so that later step
					// does not see this subset.
					InbrTable = GetInbringTable(record);
					RecordDolgn recordDolgn = null;
					for (int index = 0; index < InbrTable.RecordCount(); ++index)
					{
						RecordDolgn candidate = (RecordDolgn)InbrTable.GetRecord(index);
						if (candidate.GetDtEnd() > record2.DtStart.Value && candidate.DtStart.Value <= record2.DtStart.Value && candidate.IdKorr.Value == 0)
							recordDolgn = candidate;
					}
					if (recordDolgn != null)
						record2.Dolgn.Value = recordDolgn.Dolgn.Value;
				}
			}
			base.InbringRecord(record);
			// A record ending in the future is cut short before the earliest later-starting row
			// that has IdStatus 0 and empty IdKorr. Its DtEnd becomes that row's DtStart moved
			// back by CSRDict.DtEndDesc days. Example: a later row starting 10 March with
			// DtEndDesc n gives a DtEnd of 10 March minus n days.
			if (record2.DtEnd.Value > DateTime.Now)
			{
				RecordDolgn recordDolgn = Enumerable.FirstOrDefault(Enumerable.OrderBy(Enumerable.Where(this, rr => rr.IdStatus.Value == 0 && rr.DtStart.AsDate > record2.DtStart.AsDate && rr.IdKorr.IsEmpty()), rrr => rrr.DtStart.AsDate));
				if (recordDolgn != null)
					record2.DtEnd.Value = new DateTime?(recordDolgn.DtStart.AsDate.AddDays((double)(-CSRDict.DtEndDesc)));
			}
			// For IdStatus 0, or IdVidDolg 4 or 5, CloseDtEnd gets the record's start date and
			// IdZap, with InbrTable reset to the whole table.
			if (record2.IdStatus.Value == 0 || record2.IdVidDolg.Value == 4 || record2.IdVidDolg.Value == 5)
			{
				InbrTable = this;
				CloseDtEnd(record2.DtStart.AsDate, record2.IdZap.Value);
			}
		}
	}

	[Serializable]
	public class TableGDokUL : TableGDok
	{
		public TableGDokUL(DescTable table) : base(table) { }
		
		public override RecordGDok GetNewRec()
		{
			return new RecordGDokUL(this.RootCSRObject);
		}
	}

	[Serializable]
	public class TableGosRegUL : TableGosReg
	{
		public TableGosRegUL(DescTable table) : base(table) { }
		
		public override RecordGosReg GetNewRec()
		{
			return new RecordGosRegUL(this.RootCSRObject);
		}
	}

	[Serializable]
	public class TableSvidUL : TableReg<RecordSvid>
	{
		public TableSvidUL(DescTable table) : base(table) { }
		
		public override RecordSvid GetNewRec()
		{
			return new RecordSvidUL(this.RootCSRObject);
		}
	}

	[Serializable]
	public class TableGOtpr : TableReg<RecordGOtpr>
	{
		public TableGOtpr(DescTable table) : base(table) { }
		
		public override RecordGOtpr GetNewRec()
		{
			return new RecordGOtpr(this.RootCSRObject);
		}
		
		/// <summary>
		/// Incoming records are compared only with rows that match both their IdZap and their Num,
		/// passed as column names and values.
		/// </summary>
		public override ITable GetInbringTable(Record rec)
		{
			RecordGOtpr r = rec as RecordGOtpr;
			if (r == null)
				throw new Exception("Несовместимый тип записи" + rec.ObjName + " " + this.ObjName());
			return new FilteredTable(this, r.IdZap.ObjName, r.Num.ObjName, r.IdZap.Value, r.Num.Value, "");
		}
	}

	[Serializable]
	public class TableLicenzUL : TableLicenz
	{
		public TableLicenzUL(DescTable table) : base(table) { }
		
		public override RecordLicenz GetNewRec()
		{
			return new RecordLicenzUL(this.RootCSRObject);
		}
	}
	
	[Serializable]
	 public class TableLicenz_HistUL : TableLicenz_Hist
	{
		public TableLicenz_HistUL(DescTable table) : base(table) { }
		
		public override RecordLicenzHist GetNewRec()
		{
			return new RecordLicenzHistUL(this.RootCSRObject);
		}
	}
	
	[Serializable]
	 public class TableLicenz_MDUL : TableLicenz_MD
	{
		public TableLicenz_MDUL(DescTable table) : base(table) { }
		
		public override RecordLicenzMD GetNewRec()
		{
			return new RecordLicenzMDUL(this.RootCSRObject);
		}
	}
	
	[Serializable]
	 public class TableLicenz_VDUL : TableLicenz_VD
	{
		public TableLicenz_VDUL(DescTable table) : base(table) { }
		
		public override RecordLicenzVD GetNewRec()
		{
			return new RecordLicenzVDUL(this.RootCSRObject);
		}
	}

	[Serializable]
	public class TableUchr : TableHist<RecordUchr>
	{
		public TableUchr(DescTable table) : base(table) { }
				
		public override RecordUchr GetNewRec()
		{
			return new RecordUchr(this.RootCSRObject);
		}
		
		/// <summary>
		/// Builds a new history table from the rows in force at date: start on or before it,
		/// GetDtEnd on or after it, IdKorr 0, and IdStatus below 3.
		/// </summary>
		public override TableReg<RecordUchr> GetActual(DateTime date)
		{
			var table = new TableHist<RecordUchr>(this.Description);
			table.AddRange(Enumerable.Where(this, (r =>
			{
				if (r.DtStart.Value <= date && r.GetDtEnd() >= date && (r.IdKorr.Value == 0 && r.IdStatus.Value < 3))
					return true;
				else
					return false;
			})));
			return table;
		}

		/// <summary>
		/// Same keep, ClearLinked and removal rule as TableDolgn.DropNotActualRecords, with the
		/// index advancing only on kept rows.
		/// </summary>
		public override void DropNotActualRecords(DateTime date)
		{
			int index = 0;
			while (index < this.Count)
			{
				if (this[index].IdKorr.Value == 0 && !(this[index].GetDtEnd() < date) &&
					!(this[index].DtStart.Value > date) && (this[index].IdStatus.Value <= 2))
				{
					++index;
					continue;
				}

				if (!Enumerable.Any(this, (r =>
				{
					if (r.IdKorr.Value == 0 && r.GetDtEnd() >= date && (r.DtStart.Value <= date && r.IdStatus.Value < 3) && r.Num.Value == this[index].Num.Value)
						return r.IdVidObj.Value == this[index].IdVidObj.Value;
					else
						return false;
				})))
					this[index].ClearLinked();
				this.RemoveAt(index);
			}
		}
		
		public override ITable GetInbringTable(Record rec)
		{
			RecordUchr r = rec as RecordUchr;
			if (r == null)
				throw new Exception("Несовместимый тип записи" + rec.ObjName + " " + this.ObjName());
			// IdVidObj 12 is matched on NUchrRF plus IdVidObj. Every other kind is matched on Num
			// plus IdVidObj.
			if (r.IdVidObj.Value == 12)
				return new FilteredTable(this, r.NUchrRF.ObjName, r.IdVidObj.ObjName, r.NUchrRF.Value, r.IdVidObj.Value, "");
			else
				return new FilteredTable(this, r.Num.ObjName, r.IdVidObj.ObjName, r.Num.Value, r.IdVidObj.Value, "");
		}
	}
		
	[Serializable]
	public class TableUchrRF : TableHist<RecordUchrRF> {

		public TableUchrRF(DescTable table) : base(table) { }
				
		public override RecordUchrRF GetNewRec()
		{
			return new RecordUchrRF(this.RootCSRObject);
		}

		/// <summary>
		/// Same in-force filter as TableUchr.GetActual, applied to RecordUchrRF rows.
		/// </summary>
		public override TableReg<RecordUchrRF> GetActual(DateTime date)
		{
			var table = new TableHist<RecordUchrRF>(this.Description);
			table.AddRange(Enumerable.Where(this, (r =>
			{
				if (r.DtStart.Value <= date && r.GetDtEnd() >= date && (r.IdKorr.Value == 0 && r.IdStatus.Value < 3))
					return true;
				else
					return false;
			})));
			return table;
		}

		/// <summary>
		/// Keeps the same rows as TableUchr but treats linked data differently. ClearLinked runs
		/// only on a removed row that has IdKorr 0, has IdStatus above 2, and whose period strictly
		/// contains date. Example: a status-3 row from 1 Jan to 31 Dec with date 1 June is cleared
		/// and removed, while a row with nonzero IdKorr is removed without clearing.
		/// </summary>
		public override void DropNotActualRecords(DateTime date)
		{
			for (int index = 0; index < this.Count; ++index)
			{
				if (this[index].IdKorr.Value == 0 && !(this[index].GetDtEnd() < date) && (!(this[index].DtStart.Value > date) && this[index].IdStatus.Value <= 2))
					continue;
				if (this[index].IdStatus.Value > 2 && this[index].IdKorr.Value == 0 && (this[index].DtStart.Value < date && this[index].GetDtEnd() > date))
					this[index].ClearLinked();
				this.RemoveAt(index);
				// Steps back after RemoveAt so that the row shifted into this slot is checked on
				// the next pass.
				--index;
			}
		}

		public override void InbringRecord(Record record)
		{
			var rec = record as RecordUchrRF;
			// An empty SobstvName takes the value of SobstvNameBef before the base merge.
			if(rec.SobstvName.IsEmpty())
				rec.SobstvName.Value = rec.SobstvNameBef.Value;
			base.InbringRecord(rec);
		}
	}

	[Serializable]
	public class TableRULObj : TableHist<RecordRULObj>
	{
		public TableRULObj(DescTable table) : base(table) { }

		public override void InbringRecord(Record record)
		{
			var recordRul = record as RecordRULObj;

			// A record whose RUL is empty is neither filled nor passed to the base merge.
			if (!recordRul.RUL.IsEmpty())
			{
				InbrTable = GetInbringTable(recordRul);
				RecordRULObj recFrom = null;
				for (int index = 0; index < InbrTable.RecordCount(); ++index)
				{
					RecordRULObj candidate = (RecordRULObj)InbrTable.GetRecord(index);
					// Finds the last row in the inbring table that covers the record's DtStart and
					// has IdKorr 0, using the same rule as TableDolgn.
					if ((candidate.GetDtEnd() > recordRul.DtStart.Value) && (candidate.DtStart.Value <= recordRul.DtStart.Value) && candidate.IdKorr.Value == 0)
						recFrom = candidate;
				}
				// With IdVidObj 202 nothing is copied. Otherwise NameP, INN, OGRN and FID fill the
				// record's empty ones, but only when the two agree on OGRN or on INN.
				if (recFrom != null && recordRul.IdVidObj.Value != 202)
				{
					if (recordRul.RUL.OGRN.Value == recFrom.RUL.OGRN.Value || recordRul.RUL.INN.Value == recFrom.RUL.INN.Value)
					{
						if (recordRul.RUL.NameP.IsEmpty()) recordRul.RUL.NameP.Value = recFrom.RUL.NameP.Value;
						if (recordRul.RUL.INN.IsEmpty()) recordRul.RUL.INN.Value = recFrom.RUL.INN.Value;
						if (recordRul.RUL.OGRN.IsEmpty()) recordRul.RUL.OGRN.Value = recFrom.RUL.OGRN.Value;
						if (recordRul.RUL.FID.IsEmpty()) recordRul.RUL.FID.Value = recFrom.RUL.FID.Value;
					}
				}
				base.InbringRecord(record);
			}
		}

		public override RecordRULObj GetNewRec()
		{
			return new RecordRULObj(this.RootCSRObject);
		}
		
	}
	
	[Serializable]
	public class TableFLObj : TableHist<RecordFLObj> 
	{
		public TableFLObj(DescTable table) : base(table) { }
		
		/// <summary>
		/// Keeps a row with IdKorr 0 that is in force at date by its dates alone, since IdStatus is
		/// not checked. It also keeps any row with IdKorr 0 and IdVidObj 303, whatever its dates.
		/// Rows with a nonzero IdKorr are always removed.
		/// </summary>
		public override void DropNotActualRecords(DateTime date)
		{
			for (int index = 0; index < this.Count; ++index)
			{
				if (this[index].IdKorr.Value == 0 && ((!(this[index].GetDtEnd() < date) && !(this[index].DtStart.Value > date)) || this[index].IdVidObj.Value == 303))
					continue;
				this.RemoveAt(index);
				--index;
			}
		}

		public override void InbringRecord(Record record)
		{
			RecordFLObj recordFL = record as RecordFLObj;
			
			// A record with an empty FL is neither filled nor merged. For any other record
			// InbrTable is set, even when the kind is excluded from filling below.
			if (!recordFL.FL.IsEmpty())
			{
				InbrTable = GetInbringTable(recordFL);
				// Kinds 301, 302 and 303 skip filling from the prior row and go straight to the
				// base merge.
				if (recordFL.IdVidObj.Value != 303 && recordFL.IdVidObj.Value != 302 && recordFL.IdVidObj.Value != 301)
				{
					RecordFLObj recFrom = null;
					for (int index = 0; index < InbrTable.RecordCount(); ++index)
					{
						RecordFLObj candidate = (RecordFLObj)InbrTable.GetRecord(index);
						if ((candidate.GetDtEnd() > recordFL.DtStart.Value) && (candidate.DtStart.Value <= recordFL.DtStart.Value) && candidate.IdKorr.Value == 0)
							recFrom = candidate;
					}
					if (recFrom != null)
					{
						// Fields are copied in groups, and each group only when its key fields are
						// all empty. The name parts move when surname and first name are empty,
						// and the birth data when birthday and birthplace are empty. The document
						// data moves when number and date are empty. FID and INN are copied on
						// their own.
						if (recordFL.FL.FamFL.IsEmpty() && recordFL.FL.NameFL.IsEmpty())
						{
							recordFL.FL.FamFL.Value = recFrom.FL.FamFL.Value;
							recordFL.FL.NameFL.Value = recFrom.FL.NameFL.Value;
							recordFL.FL.OtchFL.Value = recFrom.FL.OtchFL.Value;
						}
						if (recordFL.FL.Birthday.IsEmpty() && recordFL.FL.Birthplace.IsEmpty())
						{
							recordFL.FL.Birthday.Value = recFrom.FL.Birthday.Value;
							recordFL.FL.Birthplace.Value = recFrom.FL.Birthplace.Value;
						}
						if (recordFL.FL.NumDok.IsEmpty() && recordFL.FL.DtDok.IsEmpty())
						{
							recordFL.FL.NumDok.Value = recFrom.FL.NumDok.Value;
							recordFL.FL.SerDok.Value = recFrom.FL.SerDok.Value;
							recordFL.FL.DtDok.Value = recFrom.FL.DtDok.Value;
							recordFL.FL.KodOrg.Value = recFrom.FL.KodOrg.Value;
							recordFL.FL.NameOrg.Value = recFrom.FL.NameOrg.Value;
							recordFL.FL.IdDokFL.Value = recFrom.FL.IdDokFL.Value;
						}
						if (recordFL.FL.FID.IsEmpty())
							recordFL.FL.FID.Value = recFrom.FL.FID.Value;
						if (recordFL.FL.INN.IsEmpty())
							recordFL.FL.INN.Value = recFrom.FL.INN.Value;
					}
				}
				base.InbringRecord(record);
			}
		}

		/// <summary>
		/// Reads the InbringRecord field InbrTable, so the rows it marks depend on the subset last
		/// assigned there. A row is selected when its IdZap or its IdReg equals idZap. If its
		/// IdKorr is 0, it gets idReg as IdKorr and OpenDtend is called with its start date.
		/// Returns how many rows were marked.
		/// </summary>
		public override int SetIdkorr(long idZap, long idReg, bool flObjSkeepOnGrnOff)
		{
			int markedCount = 0;
			for (int index = 0; index < InbrTable.RecordCount(); ++index)
			{
				RecordRegHist recordRegHist = (RecordRegHist)InbrTable.GetRecord(index);
				if (recordRegHist.IdZap.Value == idZap || recordRegHist.IdReg.Value == idZap)
				{
					if (recordRegHist.IdKorr.Value == 0)
					{
						recordRegHist.IdKorr.Value = idReg;
						OpenDtend(recordRegHist.DtStart.AsDate);
						++markedCount;
					}
				}
			}
			return markedCount;
		}
		
		public override RecordFLObj GetNewRec()
		{
			return new RecordFLObj(this.RootCSRObject);
		}
		
	}
	
	[Serializable]
	public class TableFLObjZags : TableHist<RecordFLObjZags> 
	{
		public TableFLObjZags(DescTable table) : base(table) { }
		
		public override RecordFLObjZags GetNewRec()
		{
			return new RecordFLObjZags(this.Description, RootCSRObject);
		}
	}
	
	[Serializable]
	public class TableIULObj : TableHist<RecordIULObj> 
	{
		public TableIULObj(DescTable table) : base(table) { }

		public override void InbringRecord(Record record)
		{
			RecordIULObj recordIUL = record as RecordIULObj;
			// Same pattern as TableRULObj, without the IdVidObj exclusion or the OGRN/INN
			// agreement check. Each of the eight fields is copied only when it is empty on the
			// record.
			if (!recordIUL.IUL.IsEmpty())
			{
				InbrTable = GetInbringTable(recordIUL);
				RecordIULObj recFrom = null;
				for (int index = 0; index < InbrTable.RecordCount(); ++index)
				{
					RecordIULObj candidate = (RecordIULObj)InbrTable.GetRecord(index);
					if ((candidate.GetDtEnd() > recordIUL.DtStart.Value) && (candidate.DtStart.Value <= recordIUL.DtStart.Value) && candidate.IdKorr.Value == 0)
						recFrom = candidate;
				}
				if (recFrom != null)
				{
					if (recordIUL.IUL.NameP.IsEmpty())
						recordIUL.IUL.NameP.Value = recFrom.IUL.NameP.Value;
					if (recordIUL.IUL.INN.IsEmpty())
						recordIUL.IUL.INN.Value = recFrom.IUL.INN.Value;
					if(recordIUL.IUL.IdOKSM.IsEmpty())
						recordIUL.IUL.IdOKSM.Value = recFrom.IUL.IdOKSM.Value;
					if(recordIUL.IUL.InAdr.IsEmpty())
						recordIUL.IUL.InAdr.Value = recFrom.IUL.InAdr.Value;
					if(recordIUL.IUL.DtReg.IsEmpty())
						recordIUL.IUL.DtReg.Value = recFrom.IUL.DtReg.Value;
					if(recordIUL.IUL.RegNum.IsEmpty())
						recordIUL.IUL.RegNum.Value = recFrom.IUL.RegNum.Value;
					if(recordIUL.IUL.RegOrg.IsEmpty())
						recordIUL.IUL.RegOrg.Value = recFrom.IUL.RegOrg.Value;
					if(recordIUL.IUL.FID.IsEmpty())
						recordIUL.IUL.FID.Value = recFrom.IUL.FID.Value;
				}
				base.InbringRecord(record);
			}
		}

		public override RecordIULObj GetNewRec()
		{
			// The record is built from DescTableIUL.DescriptionObj, not from this table's
			// Description.
			return new RecordIULObj(DescTableIUL.DescriptionObj, RootCSRObject);
		}
	}
	
	[Serializable]
	public class TableUchrZalogDolya : TableHist<RecordUchrZalogDolya> 
	{
		/// <summary>
		/// Always uses the fixed DescTableUchrZalogDolya description.
		/// </summary>
		public TableUchrZalogDolya() : base(DescTableUchrZalogDolya.Description) { }
		
		public override void DropNotActualRecords(DateTime date)
		{
			// Single RemoveAll pass. Only rows with IdKorr 0 that are in force at date by their
			// dates and have IdStatus at most 2 survive.
			RemoveAll(r =>
			{
				if(r.IdKorr.Value == 0 && !(r.GetDtEnd() < date) && (!(r.DtStart.Value > date)))
				return r.IdStatus.Value > 2;
				return true;
			});
		}
		
		public override RecordUchrZalogDolya GetNewRec()
		{
			return new RecordUchrZalogDolya(this.RootCSRObject);
		}
	}
	
	[Serializable]
	public class TableUchrDolya : TableHist<RecordUchrDolya> 
	{
		public TableUchrDolya() : base(DescTableUchrDolya.Description) { }
		
		public override RecordUchrDolya GetNewRec()
		{
			// Always uses the fixed DescTableUchrDolya description.
			return new RecordUchrDolya(DescTableUchrDolya.Description, this.RootCSRObject);
		}
	}
	
	[Serializable]
	public class TableFIL : TableHist<RecordFil> {

		public TableFIL(DescTable table) : base(table) { }
				
		public override RecordFil GetNewRec()
		{
			return new RecordFil(this.RootCSRObject);
		}

		/// <summary>
		/// Compares the raw DtEnd.Value with date, not GetDtEnd. Rows with IdStatus 1 are left out,
		/// and any other status passes.
		/// </summary>
		public override TableReg<RecordFil> GetActual(DateTime date)
		{
			var table = new TableHist<RecordFil>(this.Description);
			table.AddRange(Enumerable.Where(this, (r =>
			{
				if (r.DtStart.Value <= date && r.DtEnd.Value >= date && (r.IdKorr.Value == 0 && r.IdStatus.Value != 1))
					return true;
				else
					return false;
			})));
			return table;
		}

		/// <summary>
		/// Keeps rows with IdKorr 0 that are in force at date by GetDtEnd and have any IdStatus
		/// except 1. The index steps back after each removal.
		/// </summary>
		public override void DropNotActualRecords(DateTime date)
		{
			for (int index = 0; index < this.Count; ++index)
			{
				if (this[index].IdKorr.Value == 0 && !(this[index].GetDtEnd() < date) &&
					(!(this[index].DtStart.Value > date) && this[index].IdStatus.Value != 1))
					continue;
				this.RemoveAt(index);
				--index;
			}
		}
	}

	[Serializable]
	public class TableFilUchetNO : TableHist<RecordFilUchetNO> 
	{
		public TableFilUchetNO(DescTable table) : base(table) { }		
		
		public override RecordFilUchetNO GetNewRec()
		{
			return new RecordFilUchetNO(this.Description, RootCSRObject);
		}
	}
	
	/// <summary>
	/// Shared base for TableFOMS, TableFSS and TablePF, in which at most one row counts as actual.
	/// </summary>
	public class TableUchetFond<T> : TableHist<T> where T : RecordUchetFond
	{
		public TableUchetFond(DescTable table) : base(table) { }
		
		public override ITable GetInbringTable(Record rec)
		{
			T r = rec as T;
			if (r == null)
				throw new Exception("Несовместимый тип записи" + rec.ObjName + " " + this.ObjName());
			// Incoming records are compared only with rows that have the same KodOrg.
			return new FilteredTable(this, r.KodOrg.ObjName, "", r.KodOrg.Value, "");
		}
		
		public override TableReg<T> GetActual(DateTime date)
		{
			// Considers rows with empty IdKorr that start strictly before date, whatever their
			// end. They are ordered by latest DtPost, then latest DtStart, then highest IdReg.
			// Example: row A has DtPost 1 Feb and row B has DtPost 1 Mar, so B comes first even if
			// A started later.
			var tableRecs = this.Where(r => r.IdKorr.IsEmpty() && r.DtStart.AsDate < date)
							.OrderByDescending(r => r.DtPost.Value)
							.ThenByDescending(r => r.DtStart.Value)
							.ThenByDescending(r => r.IdReg.Value);
							
			T act = tableRecs.FirstOrDefault() ?? tableRecs.FirstOrDefault();
			
			var table = new TableHist<T>(this.Description);
			if (act != null)
			{
				// The chosen row is left out only when the prefix is IP, the name equals
				// DescTableFSS.DescriptionIP.Name, and DtSn is set. So the result holds zero or
				// one row.
				if (Description.Prefix != TablePrefix.IP	|| Description.Name != DescTableFSS.DescriptionIP.Name || act.DtSn.IsEmpty())
					table.Add(act);
			}
			
			return table;
		}
		
		public override void DropNotActualRecords(DateTime date)
		{
			// Keeps only rows whose Id equals the actual row's Id, or empties the table when there
			// is none.
			T act = GetActual(date).LastOrDefault();
			if (act != null)
				RemoveAll(r => act.Id.Value != r.Id.Value);
			else
				Clear();
		}
	}
	
	[Serializable]
	public class TableFOMS : TableUchetFond<RecordFOMS> 
	{
		public TableFOMS(DescTable table) : base(table) { }
		
		public override RecordFOMS GetNewRec()
		{
			return new RecordFOMS(this.Description, this.RootCSRObject);
		}
	}
	
	[Serializable]
	public class TableFSS : TableUchetFond<RecordFSS> 
	{
		public TableFSS(DescTable table) : base(table) { }
		
		public override RecordFSS GetNewRec()
		{
			return new RecordFSS(this.Description, this.RootCSRObject);
		}
	}
	
	[Serializable]
	public class TablePF : TableUchetFond<RecordPF> 
	{
		public TablePF(DescTable table) : base(table) { }
		
		public override RecordPF GetNewRec()
		{
			return new RecordPF(this.Description, this.RootCSRObject);
		}
	}

	[Serializable]
	public class TableOKVED : TableHist<RecordOKVED>
	{
		public TableOKVED(DescTable table) : base(table) { }		
		
		public override RecordOKVED GetNewRec()
		{
			return new RecordOKVED(this.Description, RootCSRObject);
		}
		
		public override TableReg<RecordOKVED> GetActual(DateTime date)
		{
			TableReg<RecordOKVED> table = base.GetActual(date);
			// Takes the base result and removes rows that IsInclude rejects or whose IdTYPE is
			// above 1.
			table.RemoveAll(r => (!r.IsInclude() || r.IdTYPE.Value > 1));
			return table;
		}

		public override void DropNotActualRecords(DateTime date)
		{
			for (int index = 0; index < this.Count; ++index)
			{
				// Same test as GetActual, written inline: IdKorr 0, in force at date, IsInclude
				// true, and IdTYPE at most 1.
				if (this[index].IdKorr.Value == 0 && !(this[index].GetDtEnd() < date) &&
					(!(this[index].DtStart.Value > date) && this[index].IsInclude() && this[index].IdTYPE.Value <= 1))
					continue;
				this.RemoveAt(index);
				--index;
			}
		}

		public override ITable GetInbringTable(Record rec)
		{
			RecordOKVED r = rec as RecordOKVED;
			if (r == null)
				throw new Exception("Несовместимый тип записи" + rec.ObjName + " " + this.ObjName());
			// Hands both OKVED and OKVED2, names and values, to FilteredTableOR.
			return new FilteredTableOR(this, r.OKVED.ObjName, r.OKVED2.ObjName, r.OKVED.Value, r.OKVED2.Value);
		}

		public override void InbringTableKorr(long idZap, long idReg, ITable table)
		{
			// The base correction runs first, so the IdKorr values checked below already reflect
			// it.
			base.InbringTableKorr(idZap, idReg, table);
			// After a correction, this step looks at open-ended, uncorrected rows with IdTYPE 0
			// when there is more than one of them. The rows that start before the latest start
			// date get IdTYPE set to 1.
			if (this.Count(r => r.IdTYPE.Value == 0 && r.GetDtEnd() > DateTime.Now && r.IdKorr.Value == 0) > 1)
			{
				// Example: three qualifying rows start in 2019, 2020 and 2021. The 2019 and 2020
				// rows get IdTYPE 1, and the 2021 row keeps 0. Rows tied at the latest start all
				// keep 0.
				var maxDt = this.Where(r => r.IdTYPE.Value == 0 && r.GetDtEnd() > DateTime.Now && r.IdKorr.Value == 0).Max(r => r.DtStart.AsDate);
				foreach (var p in this.Where(r => r.IdTYPE.Value == 0 && r.GetDtEnd() > DateTime.Now && r.IdKorr.Value == 0 && r.DtStart.AsDate < maxDt))
				{
					p.IdTYPE.Value = 1;
				}
			}
		}

	}

	[Serializable]
	public class TableDanger : TableHist<RecordDanger>
	{
		public TableDanger(DescTable table) : base(table) { }		
		
		public override RecordDanger GetNewRec()
		{
			return new RecordDanger(this.Description, RootCSRObject);
		}
	}
}
