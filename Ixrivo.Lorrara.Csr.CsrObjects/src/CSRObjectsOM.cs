/*
 * Models an operator card as a CSRObject that owns scalar fields and a set of child tables, all
 * registered in the parameterless constructor so that serialization, deep copy and MakeAktual work
 * on the same structure. MakeAktual reads the UL and IP objects, the Status history and the GosReg
 * entries as of a date 35 days ahead, writes derived values back into the scalar fields, and
 * returns a text listing what it could not derive. DeepCopy round-trips the card through XML in
 * memory. The companion table classes create new records for the operator table, the status
 * history and the mining-infrastructure history; the mining-infrastructure table also prunes
 * records that are not in force at a given date.
 */
using System;
using System.Linq;
using System.Xml;
using Ixrivo.Lorrara.Csr.CsrObjects.ObjectQA;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Карта оператора
	/// </summary>
	[Serializable]
	public class CSRObjectOperator : CSRObject
	{
		/// <summary>
		/// Serialization constructor: it chains to the parameterless constructor first, so every
		/// field and table is registered before DeSerialize fills them from info.
		/// </summary>
		public CSRObjectOperator(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: this()
		{
			DeSerialize(info);
		}

		public override int vidReestr()
		{
			throw new NotImplementedException("Метод не реализован пока");
		}

		/// <summary>
		/// The card counts as alive while the status code is below 2. For example, 0 or 1 gives
		/// true and 2 gives false.
		/// </summary>
		public override bool IsAlive()
		{
			return (IdStatus.Value < 2);
		}

		/// <summary>
		/// Recomputes the summary fields from the child tables and appends a newline-terminated
		/// message for each missing or ambiguous source, so an empty result means every check
		/// passed. Most fields keep their previous values when their source is missing, but DtEnd
		/// and DtRegLast are rewritten on every call.
		/// </summary>
		public string MakeAktual()
		{
			string Result = "";

			// Only records actual as of 35 days from now with IdVidObj 80001 and a non-empty OGRN
			// are considered. Sorting them by start date descending and then taking the last match
			// yields the record with the earliest start date, or null if none matches.
			RecordULObj rul =
				ULObj.GetActual(DateTime.Now.AddDays(35)).OrderByDescending(r => r.DtStart.AsDate)
					.LastOrDefault(r => r.IdVidObj.Value == 80001 && !r.OGRN.IsEmpty());
			RecordIPObj rip =
				IPObj.GetActual(DateTime.Now.AddDays(35)).OrderByDescending(r => r.DtStart.AsDate)
					.LastOrDefault(r => r.IdVidObj.Value == 80001 && !r.OGRNIP.IsEmpty());

			// Legal-entity data wins: the IP record is used only when no matching UL record
			// exists. IdVidOM is set to 1 for UL and 2 for IP.
			if (rul != null)
			{
				IdVidOM.Value = 1;
				OGRN.Value = rul.OGRN.Value;
				INN.Value = rul.INN.Value;
				NameFIO.Value = rul.NameP.Value;
			}
			else if (rip != null)
			{
				IdVidOM.Value = 2;
				OGRN.Value = rip.OGRNIP.Value;
				INN.Value = rip.INN.Value;

				// The null-conditional calls turn a missing name part into an empty string, and
				// Trim removes only the outer spaces. A missing patronymic gives "Fam Name", but a
				// missing middle part leaves a double space between the other two.
				NameFIO.Value = (rip.FamFL?.ToString() + " " + rip.NameFL?.ToString() + " " + rip.OtchFL?.ToString()).Trim();

			}
			else
			{
				Result += "Не заполнены основые сведения об операторе (ЮЛ /ИП)" + Environment.NewLine;
			}


			// The query is lazy, so Any, Count and First each enumerate it again. A status is
			// copied only when exactly one record is actual; otherwise IdStatus and DtStatus keep
			// their old values.
			var actualStatuses = Status.GetActual(DateTime.Now.AddDays(35)).OrderByDescending(r => r.DtStart.AsDate);
			if (!actualStatuses.Any())
			{
				Result += "Нет актуальной записи о состоянии рег. дела" + Environment.NewLine;
			}
			else if (actualStatuses.Count() > 1)
			{
				Result += "Более 1 актуальной записи о состоянии рег. дела" + Environment.NewLine;
			}
			else
			{
				IdStatus.Value = actualStatuses.First().IdStatus.Value;
				DtStatus.Value = actualStatuses.First().DtStart.Value;
			}

			// This test uses IdStatus whether or not it was just updated. For example, 200 copies
			// DtStatus into DtEnd, while 150 clears DtEnd.
			if (IdStatus.AsInt > 199)
				DtEnd.Value = DtStatus.Value;
			else
				DtEnd.Clear();

			// ищем дату создания и дату последнего обновления
			RecordGosRegOM rn = GosReg.FirstOrDefault(r => r.RegNum.Value == NZOM.Value);
			// The creation entry is the GosReg record whose RegNum equals NZOM. Its DtReg fills
			// both DtNZOM and DtCreate.
			if (rn == null)
			{
				Result += "Не найдена запись о создании" + Environment.NewLine;
			}
			else
			{
				DtNZOM.Value = rn.DtReg.Value;
				DtCreate.Value = rn.DtReg.Value;
			}

			//сканируем дату, выбираем наибольшую
			DateTime last = DateTime.MinValue;
			// Max throws on an empty sequence, hence the Any guard. With no records, DtRegLast is
			// set to DateTime.MinValue.
			if (GosReg.Any())
				last = GosReg.Max(r => r.DtReg.AsDate);
			else
				Result += "Отсутствуют записи о регистрации" + Environment.NewLine;

			DtRegLast.Value = last;
			return Result;

		}

		/// <summary>
		/// Copies the card by writing it as XML into a memory stream, rewinding to position 0 and
		/// reading it into a fresh card whose constructor has already registered all fields and
		/// tables. Data not written by Serialize does not reach the copy.
		/// </summary>
		public CSRObjectOperator DeepCopy()
		{
			// сериализуем в область памяти
			using (var stm = new System.IO.MemoryStream())
			{
				System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(stm, System.Text.Encoding.UTF8)
				{
					Formatting = System.Xml.Formatting.Indented
				};
				this.Serialize(xmlWriter);
				stm.Position = 0;
				XmlTextReader xmlReader = new XmlTextReader(stm);
				var result = new CSRObjectOperator();
				result.DeSerialize(xmlReader);
				return result;
			}
		}

		#region перечень полей обьекта
		 
		public readonly IntField IdVidOM = new IntField(DescTableOM.IdVidOM);
		public readonly LongField Id = new LongField(DescTableOM.Id);
		public readonly StringField NZOM = new StringField(DescTableOM.NZOM);
		public readonly DateField DtNZOM = new DateField(DescTableOM.DtNZOM);
		public readonly StringField OGRN = new StringField(DescTableOM.OGRN);
		public readonly StringField INN = new StringField(DescTableOM.INN);
		public readonly StringField NameFIO = new StringField(DescTableOM.NameFIO);
		public readonly DateField DtCreate = new DateField(DescTableOM.DtCreate);
		public readonly DateField DtEnd = new DateField(DescTableOM.DtEnd);
		public readonly DateField DtRegLast = new DateField(DescTableOM.DtRegLast);
		public readonly IntField IdStatus = new IntField(DescTableOM.IdStatus);
		public readonly DateField DtStatus = new DateField(DescTableOM.DtStatus);
		public readonly GuidField RDGUID = new GuidField(DescTableULActual.RDGUID);


		public readonly TableULObj ULObj = new TableULObj(DescTableULObj.DescriptionOP);
		public readonly TableIPObj IPObj = new TableIPObj(DescTableIPObj.DescriptionOP);
		public readonly TableStatusOP Status = new TableStatusOP(DescTableStatusMN.DescriptionOP);

		/// <summary>
		/// These are filtered views over ULObj and IPObj. They are assigned in the constructor
		/// because C# field initializers cannot refer to other instance fields.
		/// </summary>
		public readonly FilteredTable UL;
		public readonly FilteredTable IP;

		public readonly TableQaFL FL  = new TableQaFL(DescTableRmoFL.DescriptionObjOP);
		public readonly TableAdrObjOM AdrObj = new TableAdrObjOM(DescTableAdrMN.DescriptionObjOP);
		public readonly TableMiner Miner = new TableMiner(DescTableMiner.Description);
		public readonly TablePointAttach PointAttach = new TablePointAttach(DescTablePointAttach.DescriptionOP);
		public readonly TableMiningInfrOM MiningInf = new TableMiningInfrOM(DescTableMiningInfrSobstv.DescriptionOP);
		public readonly TableGOtprOM GOtpr = new TableGOtprOM(DescTableGOtprMN.DescriptionOP);
		public readonly TableGosRegOM GosReg = new TableGosRegOM(DescTableGosRegMN.DescriptionOP);
		public readonly TableGDok GDok = new TableGDok(DescTableGDokMN.DescriptionOP);

		#endregion

		/// <summary>
		/// Fields are registered first and tables second, in the order of these calls. The filtered
		/// UL and IP views are registered alongside the raw ULObj and IPObj tables they wrap.
		/// </summary>
		public CSRObjectOperator() : base(DescCSRObject.DescOP, null)
		{
			AddField(Id);
			AddField(IdVidOM);
			AddField(NZOM);
			AddField(DtNZOM);
			AddField(OGRN);
			AddField(INN);
			AddField(NameFIO);
			AddField(DtCreate);
			AddField(DtEnd);
			AddField(DtRegLast);
			AddField(IdStatus);
			AddField(DtStatus);
			AddField(RDGUID);

			// Both views filter the column "Idvidobj" on the value 80001, the same value
			// MakeAktual tests on IdVidObj.
			UL = new FilteredTable(ULObj, "Idvidobj", "", 80001, 0, "UL");
			IP = new FilteredTable(IPObj, "Idvidobj", "", 80001, 0, "IP");

			AddTable(UL);
			AddTable(IP);
			AddTable(Status);
			AddTable(MiningInf);
			AddTable(GOtpr);
			AddTable(GosReg);
			AddTable(GDok);
			AddTable(FL);
			AddTable(PointAttach);
			AddTable(Miner);
			AddTable(ULObj);
			AddTable(IPObj);
			AddTable(AdrObj);
		}
		 
	}
	/// <summary>
	/// Таблица карт операторов
	/// </summary>
	[Serializable]
	public class TableCSRObjectOperator : Table<CSRObjectOperator>
	{

		private TableCSRObjectOperator() { }
		public TableCSRObjectOperator(DescTable table) : base(table)
		{ }

		/// <summary>
		/// Row factory for the operator table: each new row is a fully constructed operator card
		/// with all fields and tables registered.
		/// </summary>
		public override CSRObjectOperator GetNewRec()
		{
			return new CSRObjectOperator();
		}

	}
	
	[Serializable]
	public class TableStatusOP : TableHist<RecordStatusOP>
	{
		public TableStatusOP(DescTable table) : base(table)
		{ }

		/// <summary>
		/// Each new status record receives this table's Description and the root card it belongs
		/// to.
		/// </summary>
		public override RecordStatusOP GetNewRec()
		{
			return new RecordStatusOP(Description, RootCSRObject);
		}
		
	}


	#region Сведения о майнинговой инфраструктуре

	[Serializable]
	public class TableMiningInfrOM : TableHist<RecordMiningInfrOM>
	{
		public TableMiningInfrOM(DescTable table) : base(table)
		{ }

		public override RecordMiningInfrOM GetNewRec()
		{
			// Unlike status records, mining-infrastructure records are built from the root card
			// alone.
			return new RecordMiningInfrOM(this.RootCSRObject);
		}

		/// <summary>
		/// не используются удаленные ипи  аннулированные машины
		/// </summary>
		/// <param name="date">Дата с которой выбирается состояние записей</param>
		public override void DropNotActualRecords(DateTime date)
		{

			// A record is removed if any one condition holds: IdKorr is nonzero, its end date is
			// before date, its start is after date, or IdStatus is above 2. For example, a record
			// starting after date is dropped even when its IdStatus is 1.
			RemoveAll(r => r.IdKorr.Value != 0 || (r.GetDtEnd() < date) || r.DtStart.Value > date || r.IdStatus.Value>2 );

		}
	}
		#endregion

}
