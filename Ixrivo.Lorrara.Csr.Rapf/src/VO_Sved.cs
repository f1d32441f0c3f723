/*
 * Adapts the accreditation data-entry form to the registration kind of the object being edited.
 * SetGVxod moves the call onto the UI thread when needed. SetGVxodThreadSafe then picks the main
 * list caption, the form label and the decision-block caption from IdVidReg, hides three tabs for
 * the two termination codes, and passes on to the base SetGVxod. The controls it changes are built
 * by InitializeComponent in the constructor.
 */
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls;

namespace Ixrivo.Lorrara.Csr.Rapf
{
    public partial class VO_Sved : VxEditForm
    {
        public VO_Sved()
        {
            InitializeComponent();           
        }

        public override bool SetGVxod(CSRObjectGVxod value, IVxInputService inputService, Record record)
        {
            // On a non-UI thread the work is queued with BeginInvoke and true is returned at once,
            // so the caller never sees SetGVxodThreadSafe's actual result in that case.
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)delegate { SetGVxodThreadSafe(value, inputService, record); });
                return true;
            }
            return SetGVxodThreadSafe(value, inputService, record);
        }

        public bool SetGVxodThreadSafe(CSRObjectGVxod value, IVxInputService inputService, Record record)
        {
            // A null value returns false without changing any caption or reaching the base call.
            if (value == null)
                return false;

            // A code with no case leaves the current captions as they are. Case 31010 sets only
            // the main list, so recResh keeps whatever caption it last had.
            switch (value.IdVidReg.Value)
            { 
                case 31000:
                    vxEditMainList.CSRCaption = "Сведения о представительстве иностранного юридического лица";
                    vxEditMainList.VxForm     = "Форма ПКВ-14";
                    recResh.CSRCaption        = "Сведения о разрешении об открытии";
                    break;
                case 31010:
                    vxEditMainList.CSRCaption = "Сведения об аккредитации";
                    vxEditMainList.VxForm     = "Форма ПКО";
                    break;
                case 32010:
                    vxEditMainList.CSRCaption = "Сведения о внесении изменений";
                    vxEditMainList.VxForm     = "Форма ПКО";
                    recResh.CSRCaption        = "Сведения о принятом решении";
                    break;
                case 33010:
                    vxEditMainList.CSRCaption = "Сведения о прекращении действия аккредитации";
                    vxEditMainList.VxForm     = "Форма ПКО";
                    recResh.CSRCaption        = "Сведения о принятом решении";
                    break;
                case 31011:
                    vxEditMainList.CSRCaption = "Сведения об аккредитации";
                    vxEditMainList.VxForm     = "Форма ПВА";
                    recResh.CSRCaption        = "Сведения о принятом решении";
                    break;
                case 32011:
                    vxEditMainList.CSRCaption = "Сведения о внесении изменений";
                    vxEditMainList.VxForm     = "Форма ПВА";
                    recResh.CSRCaption        = "Сведения о принятом решении";
                    break;
                case 33011:
                    vxEditMainList.CSRCaption = "Сведения о прекращении действия аккредитации";
                    vxEditMainList.VxForm     = "Форма ПВА";
                    recResh.CSRCaption        = "Сведения о принятом решении"; 
                    break;
            }

            // This only ever sets Visible to false. Tabs hidden for 33010 or 33011 stay hidden if
            // a later call passes a different code.
            if ( value.IdVidReg.Value == 33010 || value.IdVidReg.Value == 33011 )
            {
                tabControl.Tabs[ 3 ].Visible = false;
                tabControl.Tabs[ 4 ].Visible = false;
                tabControl.Tabs[ 5 ].Visible = false;
            }

            // The base call runs after the captions are set, so it works with the adjusted labels.
            return base.SetGVxod(value, inputService, record);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
