// The v11 controls of these names are the v16 ones of VxEditFormsUL16 (same generated validators "<Name>_").
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls
{
    public class VxEditINN : VxEditFormsUL16.UserControls.VxEditINN { }
    public class VxEditGRN : VxEditFormsUL16.UserControls.VxEditGRN { }
    public class VxEditInnKpp : VxEditFormsUL16.UserControls.VxEditInnKpp { }
    public class VxEditNameULRus : VxEditFormsUL16.UserControls.VxEditNameULRus { }
    public class VxEditSvedULEGRUL : VxEditFormsUL16.UserControls.VxEditSvedULEGRUL { }
    public class VxEditSvedULEGRULName : VxEditFormsUL16.UserControls.VxEditSvedULEGRULName { }
    public class VxEditFL : VxEditFormsUL16.UserControls.VxEditFL { }
}
