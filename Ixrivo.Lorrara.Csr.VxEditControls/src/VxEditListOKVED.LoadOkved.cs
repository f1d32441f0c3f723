/*
 * Fills one page of an activity-code editor from the rows of BaseTable and handles two expand
 * buttons. LoadOkved puts the main added code and the main excluded code into two fixed masked
 * edits. It then fills the masked edits of two panels with up to 56 further codes each, taken from
 * the page chosen by _numberList. While filling, it rewrites each row's Num to the slot the row
 * was placed in, and the next load sorts the rows by that same Num. IsOKVED2 decides which code
 * column is shown and which reference list supplies tooltips.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Infragistics.Win.UltraWinMaskedEdit;
using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
	public partial class VxEditListOKVED :  VxEditListMultiList 
	{
		 void LoadOkved()
		 {
			 RecordSpOKVED recordSpOKVED = new RecordSpOKVED();
			 RecordSpOKVED2 recordSpOKVED2 = new RecordSpOKVED2();

			 // Without a table nothing is filled, and all edits keep their current text and
			 // tooltips.
			 if (BaseTable == null) return;
			 
			 // Загрузка направлений деятельности
			 RecordOKVED recordOKVED1 = ((TableOKVED)BaseTable).Find(r => r.IdTYPE.Value == 1 && r.IdStatus.Value == VxEditListOKVED.intAddOkved);

			 if(recordOKVED1 != null)
			 {
				 if (IsOKVED2)
				 {
					 ultraMaskedEdit69.Text = recordOKVED1.OKVED2.Value;
					 // Num 1 marks the main added code. The list slots start at 3, because 2 is
					 // taken by the main excluded code.
					 recordOKVED1.Num.Value = 1;

					  
					 // Only reference entries whose end date has not passed are used. An expired
					 // code gets no new tooltip.
					 recordSpOKVED2 = CSRDict.SpOKVED2
						                  .Where(o => (o.OKVED.Value == recordOKVED1.OKVED2.Value) && o.DtEnd.Value >= DateTime.Now)
						                  .FirstOrDefault();

					 if(recordSpOKVED2 != null)
					 {
						 _toolTip.SetToolTip(ultraMaskedEdit69, recordSpOKVED2.Name.ToString());
					 }
				 }
				 else
				 {
					 ultraMaskedEdit69.Text = recordOKVED1.OKVED.Value;
					 recordOKVED1.Num.Value = 1;

					 recordSpOKVED = CSRDict.SpOKVED.Where(o => o.OKVED.Value == recordOKVED1.OKVED.Value).FirstOrDefault();
					 if (recordSpOKVED != null)
					 {
						 _toolTip.SetToolTip(ultraMaskedEdit69, recordSpOKVED.NameP.ToString());
					 }
				 }
			 }


			 
			 // Each page uses 112 slot numbers, 56 per list, after the first three. Example:
			 // _numberList 1 gives 115, so the page's first added code gets Num 115.
			 int tabIndex = _numberList * 112 + 3;
			  
			 // Список дополнительных направлений деятельности
			 List<RecordOKVED> vxRecordListOKVED = ((TableOKVED)BaseTable).Where(o => o.IdTYPE.Value == 0 && o.IdStatus.Value == VxEditListOKVED.intAddOkved)
													   .OrderBy(o => o.Num.Value).Skip(_numberList * 56).Take(56).ToList(); 

			 // Цикл по контролам
			 foreach (Control vxEditRecord in this.vxEditRecord2.Controls)
			 {
				 // Only controls whose runtime type is named UltraMaskedEdit count as slots, taken
				 // in the order of the Controls collection. tabIndex advances for each of them
				 // even when no record is left, so the remaining slots stay blank but keep their
				 // numbers.
				 if (vxEditRecord.GetType().Name == "UltraMaskedEdit")
				 {
					 // Заполнение контрола
					 if (vxRecordListOKVED.Count > tabIndex - _numberList * 112 - 3)
					 {
						 // Subtracting the page base turns tabIndex back into a 0-based position
						 // in the page list.
						 RecordOKVED recordOKVED = vxRecordListOKVED[tabIndex - _numberList * 112 - 3];
						 if (recordOKVED != null)
						 {
							 if (IsOKVED2)
							 {
								 vxEditRecord.Text = recordOKVED.OKVED2.Value;
								 recordOKVED.Num.Value = tabIndex;

								 recordSpOKVED2 = CSRDict.SpOKVED2
														  .Where(o => (o.OKVED.Value == recordOKVED.OKVED2.Value) && o.DtEnd.Value >= DateTime.Now)
														  .FirstOrDefault();

								 if (recordSpOKVED2 != null)
								 {
									 _toolTip.SetToolTip(vxEditRecord, recordSpOKVED2.Name.ToString());
								 }
							 }
							 else
							 {
								 vxEditRecord.Text = recordOKVED.OKVED.Value;
								 recordOKVED.Num.Value = tabIndex;

								 recordSpOKVED = CSRDict.SpOKVED.Where(o => o.OKVED.Value == recordOKVED.OKVED.Value).FirstOrDefault();
								 if (recordSpOKVED != null)
								 {
									 _toolTip.SetToolTip(vxEditRecord, recordSpOKVED.NameP.ToString());
								 }
							 }
						 }
					 }
					 tabIndex++;
				 }
			 }


             
             // Загрузка исключаемых направлений деятельности
			 recordOKVED1 = ((TableOKVED)BaseTable).Find(r => r.IdTYPE.Value == 1 && r.IdStatus.Value == VxEditListOKVED.intIsklOkved);

			 if (recordOKVED1 != null)
			 {
				 if (IsOKVED2)
				 {
					 ultraMaskedEdit70.Text = recordOKVED1.OKVED2.Value;
					 recordOKVED1.Num.Value = 2;

					 // Unlike the added group, the excluded lookups ignore DtEnd and take the last
					 // matching reference entry.
					 recordSpOKVED2 = CSRDict.SpOKVED2.Where(o => o.OKVED.Value == recordOKVED1.OKVED2.Value).LastOrDefault();
					 if (recordSpOKVED2 != null)
					 {
						 _toolTip.SetToolTip(ultraMaskedEdit70, recordSpOKVED2.Name.ToString());
					 }
				 }
				 else
				 {
					 ultraMaskedEdit70.Text = recordOKVED1.OKVED.Value;
					 recordOKVED1.Num.Value = 2;

					 recordSpOKVED = CSRDict.SpOKVED.Where(o => o.OKVED.Value == recordOKVED1.OKVED.Value).FirstOrDefault();
					 if (recordSpOKVED != null)
					 {
						 _toolTip.SetToolTip(ultraMaskedEdit70, recordSpOKVED.NameP.ToString());
					 }
				 }
			 }

			 
			 // Список исключаемых направлений деятельности
			 vxRecordListOKVED = ((TableOKVED)BaseTable).Where(o => o.IdTYPE.Value == 0 && o.IdStatus.Value == VxEditListOKVED.intIsklOkved)
													   .OrderBy(o => o.Num.Value).Skip(_numberList * 56).Take(56).ToList(); 

			 // Цикл по контролам
			 foreach (Control vxEditRecord in this.vxEditRecord5.Controls)
			 {
				 if (vxEditRecord.GetType().Name == "UltraMaskedEdit")
				 {
					 // Заполнение контрола
					 if (vxRecordListOKVED.Count > tabIndex - _numberList * 112 - 59)
					 {
						 // The offset 59 relies on the first panel holding 56 masked edits, so
						 // that tabIndex arrives here at the page base plus 59. With _numberList
						 // 0, the first excluded slot reads index 0 and gets Num 59.
						 RecordOKVED recordOKVED = vxRecordListOKVED[tabIndex - _numberList * 112 - 59];
						 if (recordOKVED != null)
						 {
							 if (IsOKVED2)
							 {
								 vxEditRecord.Text = recordOKVED.OKVED2.Value;
								 recordOKVED.Num.Value = tabIndex;

								 recordSpOKVED2 = CSRDict.SpOKVED2.Where(o => o.OKVED.Value == recordOKVED.OKVED2.Value).LastOrDefault();
								 if (recordSpOKVED2 != null)
								 {
									 _toolTip.SetToolTip(vxEditRecord, recordSpOKVED2.Name.ToString());
								 }
							 }
							 else
							 {
								 vxEditRecord.Text = recordOKVED.OKVED.Value;
								 recordOKVED.Num.Value = tabIndex;

								 recordSpOKVED = CSRDict.SpOKVED.Where(o => o.OKVED.Value == recordOKVED.OKVED.Value).FirstOrDefault();
								 if (recordSpOKVED != null)
								 {
									 _toolTip.SetToolTip(vxEditRecord, recordSpOKVED.NameP.ToString());
								 }
							 }
						 }

					 }
					 tabIndex++;
				 }
			 }
		 }


 

		 private void lineUltraButton_Click(object sender, EventArgs e)
		 {
			 // If the image is neither arrow, the picture stays unchanged and state 1 is passed
			 // on.
			 int buttomState = 1;
			 // В зависимости от картинки на копке устанавливаем соответствующее состояние кнопки
			 if (lineUltraButton.Appearance.Image.Equals("400-right.ico"))
			 {
				 lineUltraButton.Appearance.Image = "402-down.ico";
				 buttomState = 2;
			 }
			 else
				 if (lineUltraButton.Appearance.Image.Equals("402-down.ico"))
				 {
					 lineUltraButton.Appearance.Image = "400-right.ico";
					 buttomState = 1;
				 }

			 // The flag is true here and false in the excluded-codes handler, which tells
			 // ReWriteTabIndex which panel's button was clicked.
			 ReWriteTabIndex(buttomState, true);
			 
			 lineUltraButton.Refresh();
		 }

		 /// <summary>
		 /// Uses the same arrow toggle as lineUltraButton_Click, but for the excluded-codes button.
		 /// </summary>
		 private void lineultraButtonIskl_Click(object sender, EventArgs e)
		 {
			 int buttomState = 1;
			 if (lineultraButtonIskl.Appearance.Image.Equals("400-right.ico"))
			 {
				 lineultraButtonIskl.Appearance.Image = "402-down.ico";
				 buttomState = 2;
			 }
			 else
				 if (lineultraButtonIskl.Appearance.Image.Equals("402-down.ico"))
				 {
					 lineultraButtonIskl.Appearance.Image = "400-right.ico";
					 buttomState = 1;
				 }

			 ReWriteTabIndex(buttomState, false);
			 
			 lineultraButtonIskl.Refresh();
		 }
	}
}
