// Stand-in for DevExpress namespaces that the program's files name in a using directive but take no type from.

namespace DevExpress.XtraEditors.Container { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Commands { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Selection { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Blending { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.Menu { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.About { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.Printing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Drawing.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Layout { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Base { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.Data.ExpressionEditor { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Items { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Rows { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Card.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.DataProcessing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Base.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Base.Selection { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Grid.Handler { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Controls { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Paint { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Customization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Repository { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Serializing.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Popup { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTab.ButtonPanel { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.ButtonPanel { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Mask { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Extensions { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.Events { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.DXErrorProvider.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.Internal { internal static class NamespaceMarker { } }
namespace DevExpress.Internal.WinApi.Windows.UI.Notifications { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Taskbar { internal static class NamespaceMarker { } }

// Classes that the program's files name only in a "using static" directive or a typeof: no member of theirs is used.
namespace DevExpress.Utils.Taskbar.Native { public static class TaskbarNatives { } }
namespace DevExpress.Utils.Text.Internal { public static class DocumentParser { } }
namespace DevExpress.XtraGrid.Extensions { public class ColumnViewDragDropSource { } }
