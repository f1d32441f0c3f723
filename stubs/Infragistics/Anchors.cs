// Stand-in for Infragistics WinForms (see Win.cs). Some forms import these namespaces without using
// a type from them; each holds one internal marker so that the imports resolve.
namespace Infragistics.Shared { internal static class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinGrid { internal static class NamespaceMarker { } }
