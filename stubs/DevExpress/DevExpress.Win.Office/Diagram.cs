// Stand-in for DevExpress.XtraDiagram and DevExpress.Diagram.Core: a diagram control keeps the document it loads
// (saved back unchanged), its items, stencils and command handlers; it draws nothing and the designer form shows the
// control under an empty ribbon.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Diagram.Core;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core
{
    public enum CanvasSizeMode { None, AutoSize, Fill }
    public enum ToolboxVisibility { Closed, Compact, Full, Hidden }

    public interface IDiagramControl { }
    public interface IDiagramItem { }

    /// <summary>A toolbox tool that makes an item with its factory (the toolbox is not shown here).</summary>
    public class FactoryItemTool
    {
        /// <summary>
        /// Keeps none of its arguments in this stub, unlike DevExpress, where the tool holds its
        /// id, name, item factory and default size.
        /// </summary>
        public FactoryItemTool(string id, Func<string> getToolName, Func<IDiagramControl, IDiagramItem> createItem, System.Windows.Size defaultSize, bool isQuick) { }
    }

    public class DiagramStencil
    {
        readonly List<FactoryItemTool> tools = new List<FactoryItemTool>();
        public DiagramStencil(string id, string name, bool isVisible) { Id = id; }
        public string Id { get; }
        public void RegisterTool(FactoryItemTool tool) => tools.Add(tool);
    }

    public class DiagramStencilCollection : ReadOnlyCollection<DiagramStencil>
    {
        public DiagramStencilCollection(IEnumerable<DiagramStencil> stencils) : base(stencils.ToList()) { }
    }

    public class StencilCollection : ReadOnlyCollection<string>
    {
        public StencilCollection() : base(new List<string>()) { }
        public StencilCollection(IEnumerable<string> ids) : base(ids.ToList()) { }
    }

    /// <summary>The stencils registered for every toolbox.</summary>
    public static class DiagramToolboxRegistrator
    {
        static readonly List<DiagramStencil> stencils = new List<DiagramStencil>();
        public static IEnumerable<DiagramStencil> Stencils => stencils;
        public static void RegisterStencil(DiagramStencil stencil) => stencils.Add(stencil);
    }

    public class DiagramCommand
    {
        internal DiagramCommand(string name) { Name = name; }
        public string Name { get; }
    }

    public static class DiagramCommandsBase
    {
        public static DiagramCommand SaveFileCommand { get; } = new DiagramCommand("SaveFile");
    }

    /// <summary>Collects the handlers that replace commands' default actions.</summary>
    public class DiagramCommandHandlers
    {
        internal readonly Dictionary<DiagramCommand, Action<IDiagramControl, Action>> Handlers = new Dictionary<DiagramCommand, Action<IDiagramControl, Action>>();
        /// <summary>
        /// The canExecute function is dropped, so this stub has no notion of a disabled command. A
        /// second registration for the same command replaces the first.
        /// </summary>
        public void RegisterHandlerEx(DiagramCommand command, Action<IDiagramControl, Action> execute, Func<IDiagramControl, Func<bool>, bool> canExecute) => Handlers[command] = execute;
    }
}

namespace DevExpress.XtraDiagram
{
    public class DiagramItem : IDiagramItem
    {
        public object CustomStyleId { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class DiagramShape : DiagramItem
    {
        public string Content { get; set; }
    }

    public class DiagramItemCollection : Collection<DiagramItem> { }

    public class DiagramOptionsView
    {
        public CanvasSizeMode CanvasSizeMode { get; set; }
        public System.Drawing.Printing.PaperKind PaperKind { get; set; }
        public bool ShowGrid { get; set; } = true;
        public bool ShowPageBreaks { get; set; } = true;
        public ToolboxVisibility ToolboxVisibility { get; set; }
    }

    public class DiagramOptionsBehavior
    {
        public DiagramStencilCollection Stencils { get; set; }
        public StencilCollection SelectedStencils { get; set; }
        public bool ShowQuickShapes { get; set; }
    }

    public class DiagramCommands
    {
        internal readonly DiagramCommandHandlers Handlers = new DiagramCommandHandlers();
        public void RegisterHandlers(Action<DiagramCommandHandlers> register) => register(Handlers);
    }

    public class DiagramCustomSaveDocumentEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }
    public delegate void DiagramCustomSaveDocumentEventHandler(object sender, DiagramCustomSaveDocumentEventArgs e);

    public class DiagramShowingSaveDialogEventArgs : CancelEventArgs { }
    public delegate void DiagramShowingSaveDialogEventHandler(object sender, DiagramShowingSaveDialogEventArgs e);

    /// <summary>A diagram: its items and the document it loads (kept as it is and saved back unchanged); nothing is drawn.</summary>
    public class DiagramControl : Control, IDiagramControl, ISupportInitialize
    {
        byte[] document = Array.Empty<byte>();
        public DiagramItemCollection Items { get; } = new DiagramItemCollection();
        public DiagramOptionsView OptionsView { get; } = new DiagramOptionsView();
        public DiagramOptionsBehavior OptionsBehavior { get; } = new DiagramOptionsBehavior();
        public DiagramCommands Commands { get; } = new DiagramCommands();
        public event DiagramShowingSaveDialogEventHandler ShowingSaveDialog;
        /// <summary>
        /// Neither event is raised in this stub, while DevExpress raises them when the user saves
        /// the diagram.
        /// </summary>
        public event DiagramCustomSaveDocumentEventHandler CustomSaveDocument;

        /// <summary>
        /// DevExpress reads the document's shapes into Items; this stub leaves Items empty after a
        /// load.
        /// </summary>
        public void LoadDocument(Stream stream)
        {
            using (var copy = new MemoryStream()) { stream.CopyTo(copy); document = copy.ToArray(); }
            Items.Clear();
        }

        public void SaveDocument(Stream stream) => stream.Write(document, 0, document.Length);

        public void NewDocument()
        {
            document = Array.Empty<byte>();
            Items.Clear();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraDiagram.Designer
{
    /// <summary>The diagram designer: the diagram control under a ribbon.</summary>
    public class DiagramDesignerForm : XtraBars.Ribbon.RibbonForm
    {
        public DiagramDesignerForm()
        {
            Diagram = new DiagramControl { Dock = DockStyle.Fill };
            Ribbon = new XtraBars.Ribbon.RibbonControl();
            Controls.Add(Diagram);
            Controls.Add(Ribbon);
        }
        public DiagramControl Diagram { get; }
    }
}
