/*
 * Drives a two-mode list editor over a table of RecordDolyaOKVED rows. The CSRIsList_A flag picks
 * list A or list B, and with it the status value (10 or 11) that the data queries filter on, which
 * child controls show and which page counter is used. The constructor builds a fixed tree of child
 * controls, AfterSetGVxod recounts pages once data is bound, AddList, DeleteList and SelectList
 * move those counters and the submission-reason field, and AfterValidate checks the filtered rows
 * and builds one error or warning message. OkvedFilter is set only in the CSRIsList_A setter, so
 * that setter must run before the queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred{
public class VxEditListOKVED_AB_: VxEditListMultiList_
{
	
	public VxEditRecord_ vxEditRecord5;
	public VxEditRecord_ vxEditRecord2;
	public VxEditRecord_ vxEditRecord4;
	public VxEditRecord_ vxEditRecord3;
	public VxEditCase_ vxEditCase1;
	public VxEditRecord_ vxEditRecord1;



	
	/// <summary>
	/// Builds the child tree: vxEditRecord5 under this list, vxEditRecord2 and vxEditRecord4 under
	/// 5, vxEditRecord3 and vxEditRecord1 under 4, and vxEditCase1 under 3. Each child is
	/// registered in its parent's Controls under the same name it uses for the lookup.
	/// </summary>
	public VxEditListOKVED_AB_ (IValidator control, Validator parent) : base(control, parent)
	{
				vxEditRecord5 =  new VxEditRecord_  (control == null ? null : control.FindControl("vxEditRecord5", true), this){CSRControlName = "", CSRCaptionPoint = "", CSRCaption = "", CSRRecordType = "CSRObjectGVxod", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord5", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = true};
	Controls.Add("vxEditRecord5", vxEditRecord5);
			// The chained FindControl calls look up the UI counterpart inside its parent's UI
			// control; with a null control every child gets a null counterpart instead.
			vxEditRecord2 =  new VxEditRecord_  (control == null ? null : control.FindControl("vxEditRecord5", true).FindControl("vxEditRecord2", true), vxEditRecord5){CSRControlName = "Дополнительные виды деятельности", CSRCaptionPoint = "", CSRCaption = "Дополнительные виды деятельности", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord2", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
	vxEditRecord5.Controls.Add("vxEditRecord2", vxEditRecord2);
			vxEditRecord4 =  new VxEditRecord_  (control == null ? null : control.FindControl("vxEditRecord5", true).FindControl("vxEditRecord4", true), vxEditRecord5){CSRControlName = "", CSRCaptionPoint = "", CSRCaption = "", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditRecord4", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = true};
	vxEditRecord5.Controls.Add("vxEditRecord4", vxEditRecord4);
			vxEditRecord3 =  new VxEditRecord_  (control == null ? null : control.FindControl("vxEditRecord4", true).FindControl("vxEditRecord3", true), vxEditRecord4){CSRControlName = "Причина представления сведений", CSRCaptionPoint = "", CSRCaption = "Причина представления сведений", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditRecord3", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
	vxEditRecord4.Controls.Add("vxEditRecord3", vxEditRecord3);
			// This case control edits the PrichPodListBR14024 field of GVxod, which AddList,
			// DeleteList, AfterSetGVxod and AfterValidate all read or write.
			vxEditCase1 =  new VxEditCase_  (control == null ? null : control.FindControl("vxEditRecord3", true).FindControl("vxEditCase1", true), vxEditRecord3){CSRControlName = "  B", CSRCaptionPoint = "", CSRCaption = " B", CSRRecordType = "CSRObjectGVxod", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditCase1", CSRRecordFieldName = "PrichPodListBR14024", CSRCaptionInvisible = false};
	vxEditRecord3.Controls.Add("vxEditCase1", vxEditCase1);
			vxEditRecord1 =  new VxEditRecord_  (control == null ? null : control.FindControl("vxEditRecord4", true).FindControl("vxEditRecord1", true), vxEditRecord4){CSRControlName = "Основной вид деятельности", CSRCaptionPoint = "", CSRCaption = "Основной вид деятельности", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
	vxEditRecord4.Controls.Add("vxEditRecord1", vxEditRecord1);
		}
		[ValidatorProperty]
		public bool CSRIsList_A {
			get{ return _CSRIsList_A;}
			set
			{
				SetControlProperty("CSRIsList_A", value);
				_CSRIsList_A = value;
				// Switching mode swaps the status filter, shows vxEditRecord1 only in list A and
				// vxEditRecord3 (with the reason case) only in list B.
				OkvedFilter = value ? intOkvedA : intOkvedB;
				vxEditRecord1.IsVisible = value;
				vxEditRecord3.IsVisible = !value;
				vxEditRecord4.CSRCaptionPointSkip = value;
				vxEditRecord5.CSRCaptionPointSkip = value;
			}
		}
		/// <summary>
		/// Status values stored in IdStatus; rows with 10 belong to list A and rows with 11 to list
		/// B.
		/// </summary>
		const int intOkvedA = 10;		
		const int intOkvedB = 11;
        private int OkvedFilter;
		
		private DateTime? DtVx;
		
		private bool _CSRIsList_A;
		
		/// <summary>
		/// In list A, empty means no row in Table has status 10, and a null Table also counts as
		/// empty; list B uses the base rule.
		/// </summary>
		public override bool IsEmpty() 
		{
			if (CSRIsList_A)
			{
				if (Table != null)
					return ( (TableDolyaOKVED)Table ).Count (o => o.IdStatus.Value == intOkvedA) == 0;
				return true;
			}
			return base.IsEmpty();
		}
		
		
		private int _ListCountA;
		private int _ListCountB;
		/// <summary>
		/// Page counts are kept separately per mode, so switching modes does not lose the other
		/// mode's count.
		/// </summary>
		public override int ListCount()
		{
			if (_CSRIsList_A)
				return _ListCountA;
			return _ListCountB;
		}		
		
		public override IValidator AddList()
		{
			// Adding a list B page sets the reason field to 1 when it is still 0, then refreshes
			// the case control so the value shows.
			if( !_CSRIsList_A && _ListCountB >= 0)
			{
				if (GVxod.PrichPodListBR14024.Value == 0) GVxod.PrichPodListBR14024.Value = 1;
				vxEditCase1.UpdateControl();
			}
			if (_CSRIsList_A)
				_ListCountA += 1;
			else
				_ListCountB += 1;
			return null;
		}
		
		public override void DeleteList(int index)
		{
			// The index is ignored; only the current mode's counter drops, and only from a
			// non-negative value.
			if (_CSRIsList_A)
				{if (_ListCountA >= 0)_ListCountA -= 1; }
			else
				if (_ListCountB >= 0) _ListCountB -= 1;
			// Removing the last list B page clears the reason field, e.g. a count of 1 drops to 0
			// and the field is reset to 0.
			if (_ListCountB <= 0 && !_CSRIsList_A)
				GVxod.PrichPodListBR14024.Value = 0;
		}

		/// <summary>
		/// An index at or past the current mode's page count is ignored and SelectedListIndex keeps
		/// its old value.
		/// </summary>
		public override void SelectList(int index)
		{
			if (_CSRIsList_A)
			{
				if (index < _ListCountA)
					SelectedListIndex = index;
			}
			else
			{
				if (index < _ListCountB)
					SelectedListIndex = index;
			}
		}
		
		public override bool AfterSetGVxod ()
		{
			if (!base.AfterSetGVxod ())
				return false;
			if (GVxod == null) return false;
			// The entry date from GVxod is kept for the dictionary check in AfterValidate; without
			// one the current time is used.
			DtVx = GVxod.DtVx.Value ?? DateTime.Now;
			if (BaseTable == null )
			{
				Error = "Таблица не задана для листа ДоляОквед";
				return false;
			}
			int lastnum = 0;
			if (_CSRIsList_A)
			{
				// The highest Num among type-0 rows with the current status sets the page count.
				RecordDolyaOKVED lastOkvedA = ( (TableDolyaOKVED)BaseTable ).Where(o =>o.IdTYPE.Value == 0 && o.IdStatus.Value == OkvedFilter).OrderBy(o => o.Num.Value).LastOrDefault();
				if (lastOkvedA != null)
					lastnum = lastOkvedA.Num.Value;
				else if (((TableDolyaOKVED)BaseTable).Where(o => o.IdTYPE.Value != 0 && o.IdStatus.Value == OkvedFilter).Any()) lastnum = 4;
				// Pages hold 17 rows after the first 3, using integer division before the
				// rounding: Num 20 gives 17/17=1, so 2 pages; Num 19 gives 16/17=0, so 1 page. In
				// list A, rows of other types alone give lastnum 4, hence 1 page.
				if (lastnum != 0)
					_ListCountA =(int)Math.Round((double)((lastnum - 3)/17))+1;
				else
					_ListCountA = 0;
			}
			else // List B
			{
				RecordDolyaOKVED lastOkvedB = ( (TableDolyaOKVED)BaseTable ).Where(o =>o.IdTYPE.Value == 0 && o.IdStatus.Value == OkvedFilter).OrderBy(o => o.Num.Value).LastOrDefault();
				if (lastOkvedB != null) 
					lastnum = lastOkvedB.Num.Value;
				// In list B, no rows but a reason above 0 still counts as one page, so the reason
				// alone keeps the page present.
				if (lastnum != 0)
					_ListCountB =(int)Math.Round((double)((lastnum - 3)/17))+1;
				else if (GVxod.PrichPodListBR14024.Value > 0)
					_ListCountB = 1;
				else
					_ListCountB = 0;
			}
			BlockChildGvxod = false;
			return true;
		}
		
		public override ValidateRes AfterValidate ()
		{
			ValidateRes result = base.AfterValidate ();
			string msg = "";
			string notif1 = "";
			string notif2 = "";
			string notif3 = "";
			string notif4 = "";
			string notif5 = "";
			string notif6 = "";
			string notif7 = "";
			string notif8 = "";
			string notif9 = "";
			string notif10 = "";
			string notif11 = "";
			string notif12 = "";
			bool err = false;
			bool warn = false;
			
			// List A with pages needs at least one type-1 row with status 10, otherwise an error
			// is raised.
			if (CSRIsList_A && _ListCountA > 0 && ((List<RecordDolyaOKVED>)BaseTable).Find(o => o.IdTYPE.Value == 1 && o.IdStatus.Value == OkvedFilter) == null)
			{
				err = true;
				notif4 = "Необходимо добавить код основного вида деятельности;";
			}
			if (!CSRIsList_A && GVxod != null && _ListCountB > 0)
			{
				// In list B, reason 1 requires at least one row with status 11, while reason 2
				// forbids any such row.
				RecordDolyaOKVED okved = ((List<RecordDolyaOKVED>)BaseTable).Find(o => o.IdStatus.Value == OkvedFilter);
				if (GVxod.PrichPodListBR14024.Value == 1)
				{
					if (okved == null)
					{
						err = true;
						notif11 = "На листе Б в п.2 нужно заполнить данные хотя бы об одном коде ОКВЭД";
						result = ValidateRes.Error;
					}
				}
				else if (GVxod.PrichPodListBR14024.Value == 2 && okved != null)
				{
					err = true;
					notif11 = "При выборе в п.1 значения 2 никакие данные ОКВЭД в п.2 заполнять не нужно";
					result = ValidateRes.Error;
				}
			}
			// Runs over every row in the table, not just the current mode's, and edits the code
			// values in place.
			foreach (var okved in (List<RecordDolyaOKVED>)BaseTable)
			{
				// Two identical checks strip at most two trailing dots, e.g. "01.11." becomes
				// "01.11".
				if (!string.IsNullOrEmpty(okved.OKVED2.Value) && okved.OKVED2.Value[okved.OKVED2.Value.Length - 1] == '.')
					okved.OKVED2.Value = okved.OKVED2.Value.Remove(okved.OKVED2.Value.Length - 1);
				if (!string.IsNullOrEmpty(okved.OKVED2.Value) && okved.OKVED2.Value[okved.OKVED2.Value.Length - 1] == '.')
					okved.OKVED2.Value = okved.OKVED2.Value.Remove(okved.OKVED2.Value.Length - 1);
				// Codes shorter than 5 characters after stripping are errors; each is appended in
				// quotes to one message, e.g. "01.1.." becomes "01.1" and fails.
				if (okved.IdStatus.Value == OkvedFilter && (okved.OKVED2.Value ?? string.Empty).Length < 5)
				{
					err = true;
					if (notif5 == string.Empty) notif5 = "Добавляемый код имеет недостаточное количество знаков: ";
					notif5 += " \"" + okved.OKVED2.Value + "\"";
				}
				// A code passes only if SpOKVED2 has an entry with the same code that is still
				// valid on the entry date.
				if(okved.IdStatus.Value == OkvedFilter && CSRDict.SpOKVED2.Where(o =>
					{
						if (o.OKVED.Value == okved.OKVED2.Value)
						{
							DateTime? a = o.DtEnd.Value;
							DateTime? b = DtVx;
							// A classifier entry without an end date is still current and
							// matches; a missing entry date never matches.
							if (a == null)
								return true;
							if (b == null)
								return false;
							return a >= b;
						}
						else
							return false;}).Count() == 0)
				{
					err = true;
					if (notif6 == string.Empty)
						notif6 = "Добавляемый код отсутствует в справочнике: ";
					notif6 += " \"" + okved.OKVED2.Value + "\"";
				}
			}
			// Duplicates, tree structure and the 100 total are each checked for the current mode's
			// status; any failure is an error with its own message.
			bool doublesOk = Ixrivo.Lorrara.Csr.CsrObjects.BasicChecks.CheckDolyaOkvedDoubles(
				(TableDolyaOKVED)BaseTable,
				CSRIsList_A? intOkvedA : intOkvedB, 
				out notif7);
			if (!doublesOk)
				err = true;
			bool treeOk = Ixrivo.Lorrara.Csr.CsrObjects.BasicChecks.CheckDolyaOkvedTree(
				(TableDolyaOKVED)BaseTable,
				CSRIsList_A? intOkvedA : intOkvedB, 
				out notif9);
			if (!treeOk)
				err = true;
			bool sum100Ok = Ixrivo.Lorrara.Csr.CsrObjects.BasicChecks.CheckDolyaOkvedSum100(
				(TableDolyaOKVED)BaseTable,
				CSRIsList_A? intOkvedA : intOkvedB, 
				out notif10);
			if (!sum100Ok)
				err = true;
			if (_CSRIsList_A)
			{
				// The 80 check applies to list A only and fails with a warning, not an error.
				bool sum80Ok = Ixrivo.Lorrara.Csr.CsrObjects.BasicChecks.CheckDolyaOkvedSum80(
					(TableDolyaOKVED)BaseTable,
					intOkvedA, 
					out notif8);
				if (!sum80Ok)
					warn = true;
			}
			// The main-code check runs only when nothing else failed, since its message would
			// otherwise be hidden behind the general error text.
			if (!err && CSRIsList_A)
			{
				if( _ListCountA > 0 && GVxod != null && GVxod.PrzPPDGR)
				{
					// Because && binds tighter than ||, this means: a non-empty first UL with
					// CharterNum 0, or a non-empty first IP.
					if (GVxod.UL.Any() && !GVxod.UL[0].IsEmptyOrDefault() && 
						GVxod.UL[0].CharterNum.Value == 0 || GVxod.IP.Any() && !GVxod.IP[0].IsEmptyOrDefault())
					{
						bool okvedOsnOk = Ixrivo.Lorrara.Csr.CsrObjects.BasicChecks.CheckOkvedOsn(
							(TableDolyaOKVED)BaseTable,
							out notif12);
						if (!okvedOsnOk)
							err = true;
					}
				}
			}
			if(err)
			{
				// msg is still empty here, so the first branch is taken: the notif11 and notif12
				// messages are shown alone when set, otherwise the header followed by every
				// collected notice.
				if (msg.Trim() == string.Empty)
					msg = notif11 + notif12 != ""? (notif11 + notif12) : "При работе с кодами ОКВЭД выявлены следующие ошибки: " + 
						Environment.NewLine + notif4 + " " + notif5 + " " + notif1 + " " +
						notif6 + " " + notif3 + " " + notif7 + " " + notif2 + " " + notif9 + " " +
						notif10;
				else
					msg = msg + Environment.NewLine + notif11 + notif12 != Environment.NewLine? (notif11 + notif12) : "При работе с кодами ОКВЭД выявлены следующие ошибки: " + 
						Environment.NewLine + notif4 + " " + notif5 + " " + notif1 + " " +
						notif6 + " " + notif3 + " " + notif7 + " " + notif2 + " " + notif9 + " " +
						notif10;
				SetValidateRes(ValidateRes.Error, msg);
				return ValidateRes.Error;
			}
			else
			{
				// A warning is only raised when no error was found; the message is the warning
				// header with the notices.
				if (warn)
				{
					if (msg.Trim() == string.Empty)
						msg = notif11 != ""? notif11 : "Предупреждение: " +
						Environment.NewLine + notif4 + " " + notif8;
					else
						msg = msg + Environment.NewLine + notif11 != ""? notif11 : "Предупреждение: " +
						Environment.NewLine + notif8;
					SetValidateRes(ValidateRes.Warning, msg);
					// A base result worse than Ok is kept, so the warning never hides an error
					// from base validation.
					if (result == ValidateRes.Ok)
						return ValidateRes.Warning;
					else
						return result;
				}
				else
					return result;
			}
		}
	}
	
	
}
