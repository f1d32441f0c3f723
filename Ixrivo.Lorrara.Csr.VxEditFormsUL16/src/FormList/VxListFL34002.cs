/*
 * Fills the "Лист А" sheet of form Р34002 and lets the user copy a person's data from the main
 * legal entity into the current participant record. A button click builds a context menu from
 * GVxod.MainUl.Uchr, and choosing an entry writes its Num, full name and INN into vxEditRecord1's
 * record. The child controls are then refreshed and a value change is raised. GVxod must be set
 * before any of this runs.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
	public partial class VxListFL34002 : Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListTable
	{
		public VxListFL34002()
		{
			InitializeComponent();

		}
		private void button1_Click(object sender, EventArgs e)
		{  }
		void button2_Click(object sender, EventArgs e)
		{  }

		public override bool UpdateControl()
		{
			// Without GVxod there is nothing to bind, so the base refresh is skipped and false is
			// returned.
			if (GVxod == null)
			{
				return false;
			}
			// The selection button is hidden again on every refresh.
			button1.Visible = false;
			return base.UpdateControl();
		}

		private void button1_Click_1(object sender, EventArgs e)
		{
			Menu1.Items.Clear();
			GetMainUL();
			var noValMessg = "Нет действующих на дату входящего сведений";
			var list = new List<RecordUchr>();

			if (GVxod.MainUl == null)
			{
				noValMessg = "Не найдено ЮЛ в базе";
			}
			else
			{
				if (String.IsNullOrEmpty(vxEditINN2_1.Text))
				{
					// An empty INN box lists every IdVidObj 3 participant with a person. Entries
					// are sorted by surname, then first name, then patronymic.
					list.AddRange(
						GVxod.MainUl.Uchr
						.Where(r => r.IdVidObj.Value == 3 && r.FLObj.Any())
						.OrderBy(r => r.FLObj[0].FL.FamFL.Value)
						.ThenBy(r => r.FLObj[0].FL.NameFL.Value)
						.ThenBy(r => r.FLObj[0].FL.OtchFL.Value));

				}
				else
				{
					list.AddRange(
						GVxod.MainUl.Uchr
						.Where((r => (r.IdVidObj.Value == 3 && r.FLObj.Any() && r.FLObj[0].FL.INN.Value == vxEditINN2_1.Text)))
						.OrderBy(r => r.FLObj[0].FL.FamFL.Value)
						.ThenBy(r => r.FLObj[0].FL.NameFL.Value)
						.ThenBy(r => r.FLObj[0].FL.OtchFL.Value));
				}

				foreach (var fl in list)
				{
					var caption = string.Empty;

					if (fl.FLObj.RecordCount() > 0)
					{
						caption = fl.FLObj[0].ToString();
					}
					else
					{
						caption = fl.ToString();
					}

					var item = Menu1.Items.Add(caption);
					item.Tag = fl;
					// An entry is disabled when UL[0] already has a participant with the same Num
					// and IdVidObj. Only enabled entries get the click handler.
					item.Enabled = !this.GVxod.UL[0].Uchr.Any(r => r.Num.Value == fl.Num.Value && r.IdVidObj.Value == fl.IdVidObj.Value);

					if (item.Enabled)
						item.Click += MenuItemSelectFromEgrul_Click;
				}
			}
			// An empty list shows one message instead. When MainUl is null, that message is the
			// "not found" text.
			if (!list.Any())
			{
				Menu1.Items.Add(noValMessg);
			}
			// The menu opens just below button1, in vxEditRecord2 coordinates.
			Menu1.Show(vxEditRecord2, button1.Left, button1.Height + button1.Top);
		}

		void MenuItemSelectFromEgrul_Click(object sender, EventArgs e)
		{
			RecordUchr fl = (sender as ToolStripItem).Tag as RecordUchr;
			if (fl == null)
			{
				return;
			}
			var flObj = fl.FLObj[0];
			if (flObj == null)
			{
				return;
			}
			var rec = (RecordUchr)vxEditRecord1.CSRRecord;

			rec.ChangeNum(fl.Num.Value, 0);
			rec.FLObj[0].FL.FamFL.Value = flObj.FL.FamFL.Value;
			rec.FLObj[0].FL.NameFL.Value = flObj.FL.NameFL.Value;
			rec.FLObj[0].FL.OtchFL.Value = flObj.FL.OtchFL.Value;
			rec.FLObj[0].FL.INN.Value = flObj.FL.INN.Value;

			vxEditRecord2.Control.SetChildGVxod();

			this.OnValueChanged(null);
		}

		private void vxEditRecord2_ColapsedChange(object sender, EventArgs e)
		{

		}

		private void vxEditCase1_ValueChanged(object sender, EventArgs e)
		{  }
	}
}
