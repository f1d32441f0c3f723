/*
 * Shows an object's details in five designer-built labels docked top. SetGVxod hides or renames
 * some labels to suit the object, then defers to the base class; Validate always succeeds.
 */
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;


using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    public partial class VxShowVxInfo : VxEditRecord
    {
        public VxShowVxInfo()
        {
            InitializeComponent();
        }


        public override bool SetGVxod(CSRObjectGVxod gVxod, IVxInputService inputService, Record record)
        {

            // gVxod must not be null. An empty OGRN hides that label.
            if (gVxod.OGRN.Value == "")
            {
                vxShowDataOgrn.Visible = false;
            }
            // vidReestr 2 and 4 change only captions; other values keep the designer captions.
            if (gVxod.vidReestr() == 2)
            {
                vxShowDataOgrn.CSRCaption = "ОГРНИП";
                vxShowDataNameFio.CSRCaption = "ФИО";
            }
            if (gVxod.vidReestr() == 4)
            {
                vxShowDataOgrn.CSRCaption = "НЗА";
            }

            return base.SetGVxod(gVxod, inputService, record);
        }


        /// <summary>
        /// Nothing is checked: mes is empty and the result is Ok.
        /// </summary>
        public override ValidateRes Validate(out string mes)
        {
            mes = "";
            return ValidateRes.Ok;
          
        }
    }
}
