/*
 * Edits one legal entity's share in charter capital: a nominal value plus a nested group of
 * percent, decimal and simple-fraction fields. SetGVxod sets whether that group may stay empty,
 * then hands off to the base class. Validate keeps the base result unless more than one share form
 * holds a nonzero value.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls
{
    public partial class VxCapitalPartUL : VxEditRecord
    {
        public override bool SetGVxod(CSRObjectGVxod gVxod, IVxInputService inputService, Record record)
        {
            // With no UL entries, the group keeps its designer setting of CanBeEmpty true.
            if (gVxod.UL.Any())
            {
                // OKOPF12 comes from the first NameUL entry when one exists, otherwise from the UL
                // entry itself; the group becomes required when IsOOO returns true.
                if (gVxod.UL[0].NameUL.Any()) this.vxEditRecord1.CanBeEmpty = !BasicChecks.IsOOO(gVxod.UL[0].NameUL[0].OKOPF12.Value);
                else this.vxEditRecord1.CanBeEmpty = !BasicChecks.IsOOO(gVxod.UL[0].OKOPF12.Value);
            }
            return base.SetGVxod(gVxod, inputService, record);
        }

        public string CsrStrSubCaption
        {
            get { return this.vxEditRecord1.CSRCaption; }
            set { this.vxEditRecord1.CSRCaption = value; }
        }

        public override ValidateRes Validate(out string mes)
        {
            ValidateRes res = base.Validate(out mes);
            // A field holding "0" counts as unset, so percent "25" with decimal "0" passes; a
            // fraction counts only when neither of its parts is "0".
            if (this.vxEditStringMask2.textBox.Text.Trim() != "" && this.vxEditStringMask2.textBox.Text.Trim() != "0")
            {
                if (this.vxEditStringMask3.textBox.Text.Trim() != "" && this.vxEditStringMask3.textBox.Text.Trim() != "0" ||
                   (this.vxEditStringDoubleFrac1.textBox.Text.Trim() + this.vxEditStringDoubleFrac1.textBox2.Text.Trim()) != "" && this.vxEditStringDoubleFrac1.textBox.Text.Trim() != "0" && this.vxEditStringDoubleFrac1.textBox2.Text.Trim() != "0")
                {
                    mes = "Введено более одного вида доли.";
                    res = ValidateRes.Error;
                    return res;
                }
            }
            else if (this.vxEditStringMask3.textBox.Text.Trim() != "" &&
                     (this.vxEditStringDoubleFrac1.textBox.Text.Trim() + this.vxEditStringDoubleFrac1.textBox2.Text.Trim()) != "" && this.vxEditStringMask3.textBox.Text.Trim() != "0" && this.vxEditStringDoubleFrac1.textBox.Text.Trim() != "0" && this.vxEditStringDoubleFrac1.textBox2.Text.Trim() != "0")
            {
                mes = "Введено более одного вида доли.";
                res = ValidateRes.Error;
                return res;
            }
            return res;
        }

        public VxCapitalPartUL()
        {
            InitializeComponent();
        }

        private void vxEditStringMask1_Load(object sender, EventArgs e)
        {

        }
    }
}
