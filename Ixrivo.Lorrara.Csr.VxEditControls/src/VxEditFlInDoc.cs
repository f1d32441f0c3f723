/*
 * Groups four editors for the "DRez" record: document kind, number, issue date and issuing body.
 * Each time the document-kind editor gets focus, its list is refilled with only the kinds linked
 * to the first citizenship entry of the first IP record.
 */
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;

using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    /// <summary>
    /// Контрол виды документов уолтверяющих личность ИГ 
    /// </summary>
    public partial class VxEditFlInDoc : VxEditRecord
    {
        public VxEditFlInDoc()
        {
            InitializeComponent();  
        }

        private void eVidDok_Enter(object sender, System.EventArgs e)
        {
            eVidDok.comboBox.BeginUpdate();
            eVidDok.comboBox.Items.Clear();
            // If that record has no citizenship entries, the list stays empty.
            if (GVxod.IP[0].Citizen.Count > 0)
            { 
              foreach (var c in CSRDict.SV_VidCitizen_DUL.Where(s => s.idVidCitizen.Value == GVxod.IP[0].Citizen[0].IdVidCitizen.Value))
                {
                    CSRDictRecordSpr val = CSRDict.SpDUL.GetRecordByKey(c.Id.Value);
                    // Keys with no matching SpDUL record are skipped.
                    if (val != null) eVidDok.AddRecord(val);
                }
            }
            eVidDok.comboBox.EndUpdate();
        }
    }
}
