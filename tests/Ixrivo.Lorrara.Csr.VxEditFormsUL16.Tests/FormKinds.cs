using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr
{
    /// <summary>Registration kinds as the dispatchers read them (the form tests of UL16, IP16 and UL11 share it).</summary>
    static class FormKinds
    {
        internal static RecordSpVidReg Kind(string kodDok, int idVidReg = 0)
        {
            var r = new RecordSpVidReg();
            r.KodDok.Value = kodDok;
            r.IdVidReg.Value = idVidReg;
            return r;
        }

        /// <summary>The document kind HandIn chooses, in the kinds the document lists offer (SpDokReg); before the form is bound.</summary>
        internal static void DocumentKind()
        {
            if (CSRDict.SpDokReg.Any(r => r.IdVidDok.Value == 210001)) return;
            var k = CSRDict.SpDokReg.AppendTyped();
            k.IdVidDok.Value = 210001; k.NameK.Value = k.Name.Value = "Решение суда";
        }

        /// <summary>A document handed in, entered in the form's document list: kind, sheets, date.</summary>
        internal static void HandIn(VxEditListDoc docs)
        {
            docs.AddList();
            var kind = (VxEditStringSpr)docs.Controls.Find("eVidDok", true).First();
            kind.comboBox.SelectedIndex = kind.ItemIndexByKey("210001");
            ((VxEditString)docs.Controls.Find("counListVxEditString", true).First()).textBox.Text = "1";
            ((VxEditDate)docs.Controls.Find("datePrinDocVxEditDate", true).First()).textBox.Text = "01.02.2024";
        }
    }
}
