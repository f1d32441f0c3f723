using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxEditControls
{
	/// <summary>
	/// Редактор для списка ОКВЭД регистрируемого лица
	/// </summary>
	public partial class VxEditListOKVED : VxEditListMultiList
	{
		/// <summary>
		/// Searches level by level below kod and stops at the first level that has entries, so
		/// levels with no entries are skipped. Each call advances _levelCurrentOkved and never
		/// resets it, and the search gives up once the level reaches 6.
		/// </summary>
		private List<RecordSpOKVED2> GetListOkved2(string kod)
		{
			var result = new List<RecordSpOKVED2>();
			int i;
			do
			{
				_levelCurrentOkved++;
				if (_levelCurrentOkved == 1)
					result = CSRDict.SpOKVED2.Where(o => o.OKVED.Value == "").ToList();
				else if (IsDobav)
                    result = CSRDict.SpOKVED2.Where(o =>
                            (o.OKVED.Value != null) &&
							(o.Razdel.Value == razd) &&
							(o.OKVED.Value.Replace(".", string.Empty).Length == _levelCurrentOkved) &&
							(o.OKVED.Value.Substring(0, kod.Length) == kod) &&
                            DtVx >= o.DtStart.Value && DtVx <= o.DtEnd.Value
                            ).ToList();
                else
				{
					// Unlike the IsDobav branch, this branch ignores the DtStart/DtEnd window, so
					// entries of any period can match.
					result = CSRDict.SpOKVED2.Where(o =>
							(o.OKVED.Value != null) &&
							(o.Razdel.Value == razd) &&
							(o.OKVED.Value.Replace(".", string.Empty).Length == _levelCurrentOkved) &&
							(o.OKVED.Value.Substring(0, kod.Length) == kod)
							).ToList();
					// A duplicate of result[i] found earlier in the list is removed at j<i. That
					// shifts later items down by one while i still advances, so one duplicate is
					// dropped per i.
					if (result.Count > 1)
					{
						for (i = 0; i != result.Count(); i++)
						{
							for (int j = 0; j < i; j++)
								if (result[i].OKVED.Value == result[j].OKVED.Value)
								{
									result.RemoveAt(j);
									break;
								}
						}
					}
				}
			} while (result.Count == 0 && _levelCurrentOkved < 6);

			return result;
		}

		private List<RecordSpOKVED> GetListOkved(string kod)
		{
			var result = new List<RecordSpOKVED>();
			do
			{
				_levelCurrentOkved++;
				// The length check keeps Substring from throwing on codes shorter than kod. The
				// ОКВЭД2 query relies on Razdel and the nesting level instead.
				result = CSRDict.SpOKVED.Where(o => o.GRUP.Value == _levelCurrentOkved && o.Kod.Value.Length >= kod.Length && o.Kod.Value.Substring(0, kod.Length) == kod).ToList();
			} while (result.Count == 0 && _levelCurrentOkved < 6);

			return result;
		}

		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (!_block)
			{
				IsOKVED2 = checkBox1.Checked;

				if (GVxod != null)
				{
					// Each code moves between fields rather than being copied, so only the field
					// for the chosen edition stays filled. Only the first UL, IP and FP record is
					// converted.
					if (checkBox1.Checked)
					{
						if (GVxod.UL.Any())
							foreach (var ok in GVxod.UL[0].OKVED)
							{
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
				ultraMaskedEdit1_ValueChanged(ultraMaskedEdit57, null);
				ultraMaskedEdit2_ValueChanged(ultraMaskedEdit58, null);

				// Only non-empty mask editors are refreshed, so the related inputs show
				// descriptions from the newly chosen edition.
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
