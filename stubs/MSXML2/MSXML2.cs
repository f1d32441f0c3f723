// Plain stand-in for the MSXML2 COM library (Microsoft XML Core Services), a COM component that
// can't be had on this machine. It holds only the type Nabivalka names: the DOM document interface that
// TAXDOCPrt._TAXDOCPrint.PreviewData takes as its optional validation report. No member is called.
using System.Runtime.InteropServices;

namespace MSXML2
{
    [Guid("2933BF81-7B36-11D2-B20E-00C04F983E60")]
    public interface IXMLDOMDocument
    {
    }
}
