/*
 * Manages one child validator per distinct Num value in the Dolgn table of a CSRObjectUL parent
 * record. listLists holds those Num values, and index i in it is paired with the i-th entry of
 * Controls. AfterSetGVxod rebuilds the list from the table and reuses or creates validators.
 * AddList, DeleteList and SelectList add an entry, remove one, or link one child to the shared
 * control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using System.Windows.Forms;

namespace Ixrivo.Lorrara.Csr.CsrValidate
{
	public class MultiValidatorDolgn : MultiListValidator
	{
		/// <summary>
		/// Поскольку доверенные лица - объекты имеющие определенную мета информацию,
		/// эту информацию нужно также передать для каждого записи данной таблицы
		/// по этому запоминаем этот контрол
		/// </summary>
		public Validator MainValidator;
		TableDolgn DTable;
		public MultiValidatorDolgn(IValidator control, Validator parent)
			: base(control, parent)
		{	
		}

		/// <summary>
		/// Для доверенных лиц -  номер записи
		/// </summary>
		List<int> listLists = new List<int>();

		public override int ListCount()
		{
			return listLists.Count;
		}

		/// <summary>
		/// Every child gets the same control but with its link disabled; SelectList later enables
		/// exactly one.
		/// </summary>
		public override void SetControl(IValidator control)
		{
			this.Control = control;
			UpdateControl();
			foreach (KeyValuePair<string, Validator> vx in Controls)
			{
				vx.Value.SetControl(control);
				vx.Value.ControlLinkEnabled = false;
			}
		}

		public override string GetListName(int index)
		{
			if (index < 0)
				return "";

			if (listLists != null && listLists.Count() > index)
			{
				int num = listLists[index];
				// Takes the first non-empty record with this Num; if there is none or its text is
				// empty, VxList is returned instead.
				RecordDolgn r = ((TableDolgn)Table).FirstOrDefault(x => x.Num.Value == num && x.IsEmpty() == false);

				string listName = "";
				if (r != null)
					listName = r.ToString();
				if (String.IsNullOrEmpty(listName))
					return this.VxList;
				else return listName;
			}
			else
				return "Индекс записи превысил кол записей";
		}

		public override void DeleteList(int index)
		{
			KeyValuePair<string, Validator> k = Controls.ElementAtOrDefault(index);
			Validator v = k.Value;
			if (v == null)
				throw new ApplicationException("Индекс элемента вне диапазона");
			else
			{
				int num = listLists[index];
				// ToList copies the matches first, because records are removed from DTable inside
				// the loop.
				foreach (var r in DTable.Where(x => x.Num.Value == num).ToList())
				{
					if (r.VxEditChildTables!=null)
					foreach (ITable t in r.VxEditChildTables)
					{
						t.Clear(0);
					}

					if(r!=null)
                        r.ClearLinked();
                    DTable.Remove(r);

					
				}
				Controls.Remove(k.Key);
				listLists.RemoveAt(index);
				SelectedListIndex = -1;
			}
		}

		public override void SelectList(int index)
		{
			
			var k = Controls.ElementAtOrDefault(index);
			Validator v = k.Value;
			if (v == null)
			{
				throw new ApplicationException("Индекс элемента вне диапазона");
			}
			{
				SelectedListIndex = index;

				// Only the chosen child keeps ControlLinkEnabled true, so the shared control shows
				// that entry alone.
				foreach (KeyValuePair<string, Validator> vx in Controls)
				{
					vx.Value.ControlLinkEnabled = false;
				}
				v.ControlLinkEnabled = true;
				v.SetChildGVxod();

				RefreshCaptionPoint();
				v.Validate();
			}
		}

		Validator CreateValidator(int num)
		{
			ControlLinkEnabled = false;
			// The new validator is built from MainValidator's runtime type, so that type needs a
			// constructor accepting this control and this validator, and MainValidator must be set
			// beforehand.
			Validator v = (Validator)Activator.CreateInstance(MainValidator.GetType(), this._Control, this);
			ControlLinkEnabled = true;


			if(Control!=null)
				Control.Control=this;
			v.AssignControl(MainValidator);

			v.ControlLinkEnabled = false;
			// The caption is the one-based position, e.g. "(3)" when two validators already exist;
			// it goes to a VxList property when the type has one, otherwise to CSRCaption.
			if (ValidatorHelper.HaveProperty(v, "VxList"))
			ValidatorHelper.SetProperty(v, "VxList", "(" + (Controls.Count + 1).ToString() + ")" );
			else v.CSRCaption ="(" + (Controls.Count + 1).ToString() + ")" ;

			v.CSRCaptionPoint = "";
			
			v.Control = null;
			v.InputService = this.InputService;
			v.GVxod = GVxod;
			v.parentRecord = parentRecord;
			v.Record = parentRecord;
			v.BaseTable = BaseTable;
			v.Table = Table;
			v.CanBeEmpty = false;
			SetChildNum(v,num);

			Controls.Add(Guid.NewGuid().ToString(), v);

			return v;
		}

		protected int AppendList(string autoIncrementField)
		{
			// New entries get a Num below every existing one and never zero or positive: {1, 2}
			// gives -1, {-3, 5} gives -4, an empty list gives -1.
			int i = 0;
			if (listLists.Count() > 0)
				i = listLists.Min();
			i--;
			if (i >= 0)
				i = -1;
			listLists.Add(i);
			return i;
		}

		public override IValidator AddList()
		{
			foreach (KeyValuePair<string, Validator> vx in Controls)
			{
				vx.Value.ControlLinkEnabled = false;
			}
			
			int i = AppendList(CSRAutoIncrementField);
			Validator c = CreateValidator(i);

			if(!c.SetChildGVxod())
				throw new ApplicationException("Ошибка на SetChildGVxod"+c.Error);

			c.RefreshCaptionPoint();
			
			return c;
		}

		/// <summary>
		/// Points each child control's record filter at the Num field, so the validator sees only
		/// the rows of entry num.
		/// </summary>
		public void SetChildNum(Validator v, int num)
		{
			foreach (IValidator cs in v.CsrControls)
			{
				cs.CSRRecordFilterField = "Num";
				cs.CSRRecordFilterValue1 = num;
			}
		}
		public override bool AfterSetGVxod()
		{
			BlockChildGvxod = true;
			if (!base.AfterSetGVxod())
				return false;


			// Only a CSRObjectUL parent carries the Dolgn table; any other record ends setup with
			// false.
			if (!(parentRecord is CsrObjects.CSRObjectUL))
				return false;

			Table = ((CsrObjects.CSRObjectUL)parentRecord).Dolgn;
			DTable = ((CsrObjects.CSRObjectUL)parentRecord).Dolgn;


			// Distinct keeps first-occurrence order, so entry order follows the order of the table
			// rows.
			listLists = DTable.Select(r=>r.Num.Value).Distinct().ToList();


			for (int j = 0; j < listLists.Count(); j++)
			{			
				// Existing validators are reused by position and refiltered to the new Num;
				// missing ones are created.
				Validator v = Controls.ElementAtOrDefault(j).Value;
				if (v == null)
					v = CreateValidator(listLists[j]);
				else
				{
					v.Table = Table;
					SetChildNum(v, listLists[j]);
				}

				if (!v.SetChildGVxod())
					throw new ApplicationException("Ошибка на SetChildGVxod" + v.Error);


				v.RefreshCaptionPoint();		
			}

			if (Control != null)
				{
					Control.GVxod = GVxod;
					Control.Record = Record;
					Control.BaseTable = BaseTable;
					Control.Table = Table;
					Control.parentRecord = Record;
				}
			return true;
		}

		public delegate void AfterRecordAppendedEvent(Csr.CsrObjects.Record record);
		public event AfterRecordAppendedEvent AfterRecordAppended;
		public void OnAfterRecordAppended(Csr.CsrObjects.Record record)
		{
			if (AfterRecordAppended != null)
				AfterRecordAppended(record);
		}

		public override bool IsEmpty()
		{
			// Empty means no table or a table without records.
			if (Table == null || Table.RecordCount() == 0)
				return true;
			return false;
		}
	}
}
