/*
 * Declares a COM dispatch interface, matched by its GUID, through which managed code sets a folder
 * path property and calls PreviewData on a native object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TAXDOCPrt
{
#pragma warning disable 108

[TypeIdentifier]
[ComImport]
[Guid("8C514274-0492-4E93-8D94-53856728534F")]
public interface _TAXDOCPrint
{
[DispId(1745027086)]
string PrintTiffFolder {
[MethodImpl(MethodImplOptions.InternalCall)]
[DispId(1745027086)]
[return: MarshalAs(UnmanagedType.BStr)]
get;
[param: In]
[param: MarshalAs(UnmanagedType.BStr)]
[MethodImpl(MethodImplOptions.InternalCall)]
[DispId(1745027086)]
set;
}

/// <summary>
/// strData travels by reference as a BSTR, so the native side may replace it, and the validation
/// report may be omitted.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)]
[DispId(1610809366)]
void PreviewData([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string strData, [In] int hwndParent, [In] [Optional] [MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMDocument xmlValidationReport);
}

#pragma warning restore 108
}
