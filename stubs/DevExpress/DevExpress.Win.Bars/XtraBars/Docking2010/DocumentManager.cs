// Stand-in for DevExpress.XtraBars.Docking2010: the document manager and its tabbed view. The view shows its
// documents in a TabControl that fills the manager's container control, one tab a document; a tab's context menu
// closes it (DocumentClosing may cancel, then DocumentClosed is raised).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>
    /// Each view keeps one TabControl, which Attach puts into the manager's container control, or
    /// into a fluent form's control container, whenever the container is set, the view is set or
    /// EndInit runs. The view's controller and the tab menu both close documents through
    /// BaseView.Close. Unless a DocumentClosing handler cancels, Close removes and disposes the tab
    /// page, drops the document and disposes its control.
    /// </summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        BaseView view;
        Control containerControl;

        public DocumentManager() { }
        public DocumentManager(IContainer container) { container?.Add(this); }

        public BaseViewCollection ViewCollection { get; } = new BaseViewCollection();
        public BarAndDockingController BarAndDockingController { get; set; }
        public IDXMenuManager MenuManager { get; set; }

        /// <summary>The control whose client area the view's documents fill.</summary>
        public Control ContainerControl { get => containerControl; set { containerControl = value; view?.Attach(this); } }

        public BaseView View
        {
            get => view;
            set { view = value; if (view != null && !ViewCollection.Contains(view)) ViewCollection.Add(view); view?.Attach(this); }
        }

        public void BeginInit() { }
        public void EndInit() => view?.Attach(this);
    }

    public class BaseViewCollection : System.Collections.ObjectModel.Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; }
    }
    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

    public class DocumentCancelEventArgs : CancelEventArgs
    {
        public DocumentCancelEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; }
    }
    public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);

    /// <summary>A document: the control it shows, with a caption and tag.</summary>
    public class BaseDocument
    {
        string caption = "";
        internal TabPage Page;
        internal BaseDocument(Control control) { Control = control; caption = control.Text; }
        public Control Control { get; }
        public Form Form => Control as Form;
        public object Tag { get; set; }
        public bool IsActive => Page != null && Page.Parent is TabControl tabs && tabs.SelectedTab == Page;
        public DefaultBoolean Properties { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public string Caption { get => caption; set { caption = value ?? ""; if (Page != null) Page.Text = caption; } }
    }

    public class BaseDocumentCollection : IEnumerable<BaseDocument>
    {
        readonly List<BaseDocument> list = new List<BaseDocument>();
        internal void Add(BaseDocument document) => list.Add(document);
        internal void Remove(BaseDocument document) => list.Remove(document);
        public int Count => list.Count;
        public BaseDocument this[int index] => list[index];
        public BaseDocument[] ToArray() => list.ToArray();
        public bool Contains(BaseDocument document) => list.Contains(document);
        public IEnumerator<BaseDocument> GetEnumerator() => list.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>Opens and closes documents of a view.</summary>
    public class BaseViewController
    {
        readonly BaseView view;
        internal BaseViewController(BaseView view) { this.view = view; }
        public bool Close(BaseDocument document) => view.Close(document);
        public void CloseAll() { foreach (var document in view.Documents.ToArray()) view.Close(document); }
        public bool Activate(BaseDocument document) { view.ActivateDocument(document.Control); return true; }
    }

    public class TabAppearances
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    /// <summary>The documents of a document manager, one tab a document.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        readonly TabControl tabs = new DocumentTabControl { Dock = DockStyle.Fill };
        DocumentManager manager;

        protected BaseView()
        {
            Controller = new BaseViewController(this);
            var menu = new ContextMenuStrip();
            var close = new ToolStripMenuItem("Close");
            // The tab menu offers only Close, whereas the DevExpress tabbed view's document menu
            // also has other commands, such as closing all documents but this one.
            close.Click += (s, e) => { if (tabs.SelectedTab?.Tag is BaseDocument d) Close(d); };
            menu.Items.Add(close);
            tabs.ContextMenuStrip = menu;
            // A control does not dispose its context menu, which would keep the main window alive.
            tabs.Disposed += (s, e) => menu.Dispose();
        }

        public BaseDocumentCollection Documents { get; } = new BaseDocumentCollection();
        public BaseViewController Controller { get; }
        public DocumentManager Manager => manager;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public TabAppearances AppearancePage { get; } = new TabAppearances();
        public string Caption { get; set; }

        public event DocumentCancelEventHandler DocumentClosing;

        internal void Attach(DocumentManager owner)
        {
            manager = owner;
            var host = owner.ContainerControl is FluentDesignSystem.FluentDesignForm fluent && fluent.ControlContainer != null ? fluent.ControlContainer : owner.ContainerControl;
            if (host == null || tabs.Parent == host) return;
            host.Controls.Add(tabs);
            tabs.BringToFront();
        }

        /// <summary>Adds a tab that shows the control (a form is shown inside it) and returns its document.</summary>
        public BaseDocument AddDocument(Control control)
        {
            var document = new BaseDocument(control);
            if (control is Form form) { form.TopLevel = false; form.FormBorderStyle = FormBorderStyle.None; }
            control.Dock = DockStyle.Fill;
            document.Page = new TabPage(document.Caption) { Tag = document };
            document.Page.Controls.Add(control);
            Documents.Add(document);
            tabs.TabPages.Add(document.Page);
            control.Visible = true;
            return document;
        }

        public BaseDocument AddDocument(Control control, string caption)
        {
            var document = AddDocument(control);
            document.Caption = caption;
            return document;
        }

        /// <summary>Selects the tab of the control's document.</summary>
        public void ActivateDocument(Control control)
        {
            var document = Documents.FirstOrDefault(d => d.Control == control);
            if (document != null) tabs.SelectedTab = document.Page;
        }

        public bool TryGetValue(Control control, out BaseDocument document)
        {
            document = Documents.FirstOrDefault(d => d.Control == control);
            return document != null;
        }

        internal bool Close(BaseDocument document)
        {
            var e = new DocumentCancelEventArgs(document);
            DocumentClosing?.Invoke(this, e);
            if (e.Cancel) return false;
            tabs.TabPages.Remove(document.Page);
            document.Page.Dispose();
            document.Page = null;
            Documents.Remove(document);
            document.Control.Dispose();
            return true;
        }

        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }

        /// <summary>
        /// Mono's TabControl reads its selected page when it gets the focus, and it gets it from its last page while
        /// that page is being removed, before its selection is cleared: it takes Enter only while it has pages.
        /// </summary>
        sealed class DocumentTabControl : TabControl
        {
            protected override void OnEnter(EventArgs e) { if (TabCount > 0) base.OnEnter(e); }
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class Document : BaseDocument
    {
        internal Document(Control control) : base(control) { }
    }

    public class TabbedViewOptions { }

    /// <summary>The tabbed document view: each document a tab page.</summary>
    public class TabbedView : BaseView
    {
        public TabbedView() { }
        public TabbedView(IContainer container) { container?.Add(this); }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking2010.Customization { internal static class NamespaceMarker { } }
