/*
 * Holds the OKVED list editor's code lookup and its checkbox handler. The lookup searches deeper
 * hierarchy levels for codes under a prefix, advancing the shared _levelCurrentOkved field. The
 * handler sets IsOKVED2, moves stored codes between the OKVED and OKVED2 fields, then re-invokes
 * the masked-edit value handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using Ixrivo.Lorrara.Csr.CsrObjects;

using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
	/// <summary>
	/// Редактор для списка ОКВЭД регистрируемого лица
	/// </summary>
	public partial class VxEditListOKVED : VxEditListMultiList
	{

		/// <summary>
		/// The level is raised before each query, so the search starts one level below the current
		/// one. Example: at level 2 with no level-3 matches, it returns level-4 codes and leaves
		/// the field at 4; with no match at all, it returns empty with the level at 6.
		/// </summary>
		private List<RecordSpOKVED> GetListOkved(string kod)
		{
			var result = new List<RecordSpOKVED>();
			do
			{
				_levelCurrentOkved++;
				// The length test stops Substring from throwing when a code is shorter than the
				// prefix.
				result = CSRDict.SpOKVED.Where(o => o.GRUP.Value == _levelCurrentOkved && o.Kod.Value.Length >= kod.Length && o.Kod.Value.Substring(0, kod.Length) == kod).ToList();
			} while (result.Count == 0 && _levelCurrentOkved < 6);

			return result;
		}

		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			// While _block is set, the whole handler does nothing.
			if (!_block)
			{
				IsOKVED2 = checkBox1.Checked;

				if (GVxod != null)
				{
					if (checkBox1.Checked)
					{
						// Only the first entry of each collection is converted; the Any() test
						// keeps [0] from throwing on an empty collection.
						if (GVxod.UL.Any())
							foreach (var ok in GVxod.UL[0].OKVED)
							{
								// The value is copied and the source is cleared, so each record
								// holds a code in only one field.
								ok.OKVED2.Value = ok.OKVED.Value;
								ok.OKVED.Clear();
							}

						if (GVxod.IP.Any())
							foreach (var ok in GVxod.IP[0].OKVED)
							{
								ok.OKVED2.Value = ok.OKVED.Value;
								ok.OKVED.Clear();
							}

						if (GVxod.FP.Any())
							foreach (var ok in GVxod.FP[0].OKVED)
							{
								ok.OKVED2.Value = ok.OKVED.Value;
								ok.OKVED.Clear();
							}
					}
					else
					{
						if (GVxod.UL.Any())
							foreach (var ok in GVxod.UL[0].OKVED)
							{
								ok.OKVED.Value = ok.OKVED2.Value;
								ok.OKVED2.Clear();
							}

						if (GVxod.IP.Any())
							foreach (var ok in GVxod.IP[0].OKVED)
							{
								ok.OKVED.Value = ok.OKVED2.Value;
								ok.OKVED2.Clear();
							}

						if (GVxod.FP.Any())
							foreach (var ok in GVxod.FP[0].OKVED)
							{
								ok.OKVED.Value = ok.OKVED2.Value;
								ok.OKVED2.Clear();
							}
					}
				}
				ultraMaskedEdit1_ValueChanged(ultraMaskedEdit69, null);
				ultraMaskedEdit2_ValueChanged(ultraMaskedEdit70, null);

				// Editors are matched by exact runtime type name, and empty ones are skipped;
				// vxEditRecord2 editors go to the first handler and vxEditRecord5 editors to the
				// second.
				foreach (Control ctrl in this.vxEditRecord2.Controls)
				{
					if (ctrl.GetType().Name == "UltraMaskedEdit")
						if (ctrl.Text != "")
							ultraMaskedEdit1_ValueChanged(ctrl, null);
				}

				foreach (Control ctrl in this.vxEditRecord5.Controls)
				{
					if (ctrl.GetType().Name == "UltraMaskedEdit")
						if (ctrl.Text != "")
							ultraMaskedEdit2_ValueChanged(ctrl, null);
				}
			}
		}
    }
}
