// Stand-in for DevExpress.XtraPrinting, XtraPrintingLinks, XtraExport, Export, ClipboardSource and DataProcessing:
// export option settings and the namespaces that the program names.
namespace DevExpress.XtraPrinting
{
    public class XlsExportOptions
    {
    }
}

namespace DevExpress.XtraPrinting.Preview { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting.BarCode.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrintingLinks { internal static class NamespaceMarker { } }
namespace DevExpress.XtraExport { internal static class NamespaceMarker { } }
namespace DevExpress.XtraExport.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Export { internal static class NamespaceMarker { } }
namespace DevExpress.ClipboardSource.SpreadsheetML { internal static class NamespaceMarker { } }
namespace DevExpress.DataProcessing { internal static class NamespaceMarker { } }
