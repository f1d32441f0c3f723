// VxEditControls (v11) and VxEditControls16 (v16) are one assembly; the forms name each control in the namespace of their
// version. A class that lives in the other namespace is reachable here under its simple name
// (so its generated validator "<Name>_" is still found).
namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    public class VxEditStringMask : VxEditControls.VxEditStringMask { }
    public class VxComment : VxEditControls.VxComment { }
    public class VxEditCheckBox : VxEditControls.VxEditCheckBox { }
    public class VxEditFIO : VxEditControls.VxEditFIO { }
    public class VxEditRecordTable : VxEditControls.VxEditRecordTable { }
    public class VxEditForm : VxEditControls.VxEditForm { }
    public class VxEditAdrRus : VxEditControls.VxEditAdrRus { }
}

namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    public class VxEditString : VxEditControls16.VxEditString { }
    public class VxEditDate : VxEditControls16.VxEditDate { }
    public class VxEditText : VxEditControls16.VxEditText { }
    public class VxEditStringSpr : VxEditControls16.VxEditStringSpr { }
    public class VxEditListDoc : VxEditControls16.VxEditListDoc { }
    public class VxEditRecord : VxEditControls16.VxEditRecord { }
    public class VxEditStringSprKode : VxEditControls16.VxEditStringSprKode { }
    public class VxEditStringDoubleFrac : VxEditControls16.VxEditStringDoubleFrac { }
}
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    public class VxEditListOKVED : VxEditControls16.VxEditListOKVED { }
}
