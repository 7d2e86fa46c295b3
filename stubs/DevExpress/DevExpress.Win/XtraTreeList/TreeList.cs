// Stand-in for DevExpress.XtraTreeList: a tree of nodes made from the DataSource rows (KeyFieldName/ParentFieldName)
// or appended in code, shown in a TreeView; a node shows its visible columns' texts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum NodeCheckBoxStyle { Default, Check, Radio, None }
    public enum DefaultNodeCheckBoxStyle { Default, Check, Radio }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum TreeListEditingMode { Default, Inplace, EditForm }

    public class TreeListOptionsView
    {
        internal Action Changed;
        DefaultNodeCheckBoxStyle checkBoxStyle; NodeCheckBoxStyle rootCheckBoxStyle;
        public DefaultNodeCheckBoxStyle CheckBoxStyle { get => checkBoxStyle; set { checkBoxStyle = value; Changed?.Invoke(); } }
        public NodeCheckBoxStyle RootCheckBoxStyle { get => rootCheckBoxStyle; set { rootCheckBoxStyle = value; Changed?.Invoke(); } }
        /// <summary>
        /// Of the view options only the two check box styles reach the display; the rest are
        /// stored, while in DevExpress they change how the list is drawn.
        /// </summary>
        public bool ShowAutoFilterRow { get; set; }
        public bool AutoWidth { get; set; } = true;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public bool ShowIndentAsRowStyle { get; set; }
        public bool ShowColumns { get; set; } = true;
        public DefaultBoolean ShowTreeLines { get; set; }
        public bool ShowVertLines { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        /// <summary>
        /// Only the Check style gives boxes here; Radio shows none, where DevExpress draws radio
        /// buttons.
        /// </summary>
        internal bool CheckBoxes => checkBoxStyle == DefaultNodeCheckBoxStyle.Check || rootCheckBoxStyle == NodeCheckBoxStyle.Check;
    }

    /// <summary>
    /// Nodes are never edited here, so these settings have no effect; DevExpress edits cells in
    /// place or in an edit form by them.
    /// </summary>
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowRecursiveNodeChecking { get; set; }
        public TreeListEditingMode EditingMode { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool UseIndicatorForSelection { get; set; }
    }

    public class TreeListOptionsFind { public bool AllowFindPanel { get; set; } = true; }
    public class TreeListOptionsFilter { public bool AllowFilterEditor { get; set; } = true; }
    public class TreeListOptionsMenu { public bool ShowAutoFilterRowItem { get; set; } = true; }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    public class TreeList : Control, ISupportInitialize
    {
        readonly TreeView view = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true };
        object dataSource;
        string keyFieldName = "", parentFieldName = "";
        int initializing, nextId;
        bool syncing;
        TreeListNode focusedNode;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            OptionsView.Changed = () => view.CheckBoxes = OptionsView.CheckBoxes;
            Controls.Add(view);
            Size = new Size(300, 200);
            view.AfterSelect += (s, e) => { if (!syncing) FocusedNode = e.Node?.Tag as TreeListNode; };
            view.AfterCheck += (s, e) =>
            {
                if (syncing || !(e.Node.Tag is TreeListNode node)) return;
                node.CheckStateCore = e.Node.Checked ? CheckState.Checked : CheckState.Unchecked;
                // Checking only spreads down to the children here; DevExpress with recursive
                // checking also updates the parent nodes.
                if (OptionsBehavior.AllowRecursiveNodeChecking) node.SetCheckRecursive(node.CheckStateCore);
                AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
            };
            view.NodeMouseClick += (s, e) =>
            {
                if (e.Node.Tag is TreeListNode node)
                    RowClick?.Invoke(this, new RowClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta), node));
            };
            view.MouseDoubleClick += (s, e) => OnDoubleClick(DXMouseEventArgs.GetMouseArgs(e));
            view.MouseClick += (s, e) => OnClick(DXMouseEventArgs.GetMouseArgs(e));
            view.MouseDown += (s, e) => OnMouseDown(e);
            view.KeyDown += (s, e) => OnKeyDown(e);
        }

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListAppearanceCollection AppearancePrint { get; } = new TreeListAppearanceCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public IDXMenuManager MenuManager { get; set; }
        public object RootValue { get; set; }
        public int RowHeight { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public int BandPanelRowHeight { get; set; }
        public int CaptionHeight { get; set; }
        public int FooterPanelHeight { get; set; }
        public int FixedLineWidth { get; set; }
        public int HorzScrollStep { get; set; }
        public int TreeLevelWidth { get; set; }
        public int MinWidth { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event NodeEventHandler AfterCheckNode;
        public event RowClickEventHandler RowClick;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event CustomDrawNodeImagesEventHandler CustomDrawNodeImages;
        public object SelectImageList { get; set; }
        /// <summary>
        /// Only the wait cursor is set; DevExpress shows a loading panel over the list.
        /// </summary>
        public void ShowLoadingPanel() => UseWaitCursor = true;
        public void HideLoadingPanel() => UseWaitCursor = false;

        /// <summary>Writes the visible columns of all nodes (children indented) as a workbook.</summary>
        public void ExportToXls(string filePath) => XtraGrid.Export.GridExporter.WriteWorkbook(filePath, ExportRows());

        /// <summary>Writes the visible columns of all nodes as the text lines of a PDF document.</summary>
        public void ExportToPdf(string filePath) => XtraGrid.Export.GridExporter.WritePdf(filePath, ExportRows());

        IEnumerable<IList<string>> ExportRows()
        {
            var columns = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            yield return columns.Select(c => c.Caption).ToList();
            foreach (var node in AllNodes)
                yield return columns.Select((c, i) => (i == 0 ? new string(' ', node.Level * 2) : "") + GetDisplayText(node, c)).ToList();
        }

        public object DataSource { get => dataSource; set { dataSource = value; RefreshDataSource(); DataSourceChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler DataSourceChanged;
        public string KeyFieldName { get => keyFieldName; set { keyFieldName = value ?? ""; RefreshDataSource(); } }
        public string ParentFieldName { get => parentFieldName; set { parentFieldName = value ?? ""; RefreshDataSource(); } }

        public void BeginInit() => initializing++;
        public void EndInit() { if (--initializing <= 0) { initializing = 0; RefreshDataSource(); } }
        public void BeginUpdate() => initializing++;
        /// <summary>
        /// Ending an update reloads all nodes from the data source here when one is set, so
        /// expanded and checked states are lost; DevExpress only repaints.
        /// </summary>
        public void EndUpdate() => EndInit();
        public void ForceInitialize() => RefreshDataSource();

        internal PropertyDescriptorCollection ItemProperties => dataSource == null ? PropertyDescriptorCollection.Empty : LookUpHelper.GetItemProperties(dataSource);

        /// <summary>Makes the nodes again from the data source rows: a row is the child of the row whose key is its parent value.</summary>
        public void RefreshDataSource()
        {
            if (initializing > 0 || dataSource == null) return;
            var focusedKey = focusedNode == null ? null : focusedNode.GetValue(keyFieldName);
            if (Columns.Count == 0) PopulateColumns();
            Nodes.ClearCore();
            nextId = 0;
            var rows = LookUpHelper.GetList(dataSource).Cast<object>().ToList();
            var hierarchical = keyFieldName != "" && parentFieldName != "" && ItemProperties.Find(keyFieldName, true) != null && ItemProperties.Find(parentFieldName, true) != null;
            var byKey = new Dictionary<string, TreeListNode>();
            var nodes = rows.Select(r => new TreeListNode(this, nextId++, r, null)).ToList();
            if (hierarchical)
                foreach (var n in nodes) { var key = Convert.ToString(n.GetValue(keyFieldName)); if (!byKey.ContainsKey(key)) byKey[key] = n; }
            foreach (var n in nodes)
            {
                TreeListNode parent = null;
                if (hierarchical)
                {
                    var parentValue = n.GetValue(parentFieldName);
                    if (parentValue != null && !LookUpHelper.ValuesEqual(parentValue, RootValue)) byKey.TryGetValue(Convert.ToString(parentValue), out parent);
                    if (parent == n) parent = null;
                }
                (parent?.Nodes ?? Nodes).AddCore(n);
            }
            RebuildView();
            var focus = focusedKey == null ? null : FindNodeByFieldValue(keyFieldName, focusedKey);
            FocusedNode = focus ?? (Nodes.Count > 0 ? Nodes[0] : null);
        }

        public void PopulateColumns()
        {
            Columns.ClearCore();
            foreach (PropertyDescriptor pd in ItemProperties)
                if (pd.IsBrowsable && pd.Name != keyFieldName && pd.Name != parentFieldName)
                    Columns.Add(new TreeListColumn { FieldName = pd.Name, Caption = pd.DisplayName, Visible = true });
        }

        /// <summary>Adds a node holding the given column values (unbound mode).</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            // The node is never added to the data source: its Row is null, and it is lost at the
            // next RefreshDataSource, while DevExpress adds a record when AppendNode is called on
            // a bound list. nodeData other than an object array gives a node with no values.
            var node = new TreeListNode(this, nextId++, null, nodeData as object[]);
            (parentNode?.Nodes ?? Nodes).AddCore(node);
            RebuildView();
            return node;
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, FindNodeByID(parentNodeId));

        internal void RebuildView()
        {
            if (initializing > 0) return;
            syncing = true;
            try
            {
                view.BeginUpdate();
                view.CheckBoxes = OptionsView.CheckBoxes;
                view.Nodes.Clear();
                void Add(TreeNodeCollection target, TreeListNodes nodes)
                {
                    foreach (var node in nodes)
                    {
                        node.ViewNode = new TreeNode(node.Text) { Tag = node, Checked = node.CheckState == CheckState.Checked };
                        target.Add(node.ViewNode);
                        Add(node.ViewNode.Nodes, node.Nodes);
                        if (node.ExpandedCore) node.ViewNode.Expand();
                    }
                }
                Add(view.Nodes, Nodes);
                if (focusedNode?.ViewNode != null) view.SelectedNode = focusedNode.ViewNode;
            }
            finally { view.EndUpdate(); syncing = false; }
        }

        internal void RefreshNodeText(TreeListNode node) { if (node.ViewNode != null) node.ViewNode.Text = node.Text; }

        /// <summary>A node's text: its visible columns' display texts.</summary>
        internal string NodeText(TreeListNode node) =>
            string.Join("  |  ", Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Select(c => GetDisplayText(node, c)));

        internal string GetDisplayText(TreeListNode node, TreeListColumn column)
        {
            var value = node.GetValue(column);
            var text = column.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(value) : column.Format.GetDisplayText(value);
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomColumnDisplayTextEventArgs(column, node, value, text);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        public TreeListNode FocusedNode
        {
            get => focusedNode;
            set
            {
                if (focusedNode == value) return;
                focusedNode = value;
                if (!syncing && value?.ViewNode != null) { syncing = true; try { view.SelectedNode = value.ViewNode; } finally { syncing = false; } }
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(value));
            }
        }

        public void SetFocusedNode(TreeListNode node) => FocusedNode = node;
        public TreeListColumn FocusedColumn { get; set; }

        /// <summary>The data row of a node (null for unbound nodes).</summary>
        public object GetDataRecordByNode(TreeListNode node) => node?.Row;
        public object GetFocusedRow() => focusedNode?.Row;
        public object GetRow(int nodeId) => FindNodeByID(nodeId)?.Row;

        internal IEnumerable<TreeListNode> AllNodes => Nodes.SelectMany(n => new[] { n }.Concat(n.Descendants));
        public TreeListNode FindNodeByID(int nodeId) => AllNodes.FirstOrDefault(n => n.Id == nodeId);
        public TreeListNode FindNodeByKeyID(object keyValue) => FindNodeByFieldValue(keyFieldName, keyValue);
        internal TreeListNode FindNodeByFieldValue(string fieldName, object value) => AllNodes.FirstOrDefault(n => LookUpHelper.ValuesEqual(n.GetValue(fieldName), value));

        public void ExpandAll() { foreach (var n in AllNodes) n.ExpandedCore = true; view.ExpandAll(); }
        public void CollapseAll() { foreach (var n in AllNodes) n.ExpandedCore = false; view.CollapseAll(); }
        public void CheckAll() { foreach (var n in AllNodes) n.Checked = true; }
        public void UncheckAll() { foreach (var n in AllNodes) n.Checked = false; }
        /// <summary>
        /// These three do nothing here; DevExpress sizes columns to their content, clears the find
        /// panel's filter and opens the filter editor.
        /// </summary>
        public void BestFitColumns() { }
        public void ClearFindFilter() { }
        public void ShowFilterEditor(TreeListColumn column) { }

        /// <summary>
        /// Only SelectNode and a node's Selected fill this; focusing a node does not add it, while
        /// in DevExpress the focused node is selected.
        /// </summary>
        public TreeListMultiSelection Selection { get; } = new TreeListMultiSelection();
        public void SelectNode(TreeListNode node) { if (!Selection.Contains(node)) Selection.Add(node); }
        public void UnselectNode(TreeListNode node) => Selection.Remove(node);

        /// <summary>Saves the columns' visibility, order and width as XML.</summary>
        public void SaveLayoutToStream(Stream stream) =>
            new XElement("Layout", Columns.Select(c => new XElement("Column", new XAttribute("FieldName", c.FieldName), new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width)))).Save(stream);

        /// <summary>
        /// Only the Layout format written just above is read: a layout saved by DevExpress has no
        /// Column elements at its top level and changes nothing, and a Column without Width or
        /// VisibleIndex makes the int cast throw.
        /// </summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            foreach (var element in XElement.Load(stream).Elements("Column"))
            {
                var column = Columns.ColumnByFieldName((string)element.Attribute("FieldName"));
                if (column == null) continue;
                column.Width = (int)element.Attribute("Width");
                column.VisibleIndex = (int)element.Attribute("VisibleIndex");
            }
            RebuildView();
        }
    }

    public class TreeListMultiSelection : Collection<TreeListNode> { }

    /// <summary>Cell styling; the stand-in shows nodes as text and does not raise it.</summary>
    public class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    /// <summary>Node image painting; the stand-in does not raise it.</summary>
    public class CustomDrawNodeImagesEventArgs : EventArgs
    {
        public TreeListNode Node { get; set; }
        public int SelectImageIndex { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawNodeImagesEventHandler(object sender, CustomDrawNodeImagesEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class RowClickEventArgs : DXMouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, TreeListNode node) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(TreeListColumn column, TreeListNode node, object value, string displayText) { Column = column; Node = node; Value = value; DisplayText = displayText; }
        public TreeListColumn Column { get; }
        public TreeListNode Node { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node: a data row (bound) or column values (unbound), with child nodes.</summary>
    public class TreeListNode
    {
        object[] values;
        internal TreeNode ViewNode;
        internal CheckState CheckStateCore;
        internal bool ExpandedCore;

        public TreeListNode() { Nodes = new TreeListNodes(null, this); }

        internal TreeListNode(TreeList treeList, int id, object row, object[] values)
        {
            TreeList = treeList; Id = id; Row = row; this.values = values;
            Nodes = new TreeListNodes(treeList, this);
        }

        public TreeList TreeList { get; }
        public int Id { get; }
        internal object Row { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool HasChildren => Nodes.Count > 0;
        public object Tag { get; set; }
        public bool Selected { get => TreeList != null && TreeList.Selection.Contains(this); set { if (value) TreeList.SelectNode(this); else TreeList.UnselectNode(this); } }
        internal string Text => TreeList.NodeText(this);
        internal IEnumerable<TreeListNode> Descendants => Nodes.SelectMany(n => new[] { n }.Concat(n.Descendants));

        public bool Expanded
        {
            get => ExpandedCore;
            set { ExpandedCore = value; if (ViewNode != null) { if (value) ViewNode.Expand(); else ViewNode.Collapse(); } }
        }

        public CheckState CheckState
        {
            get => CheckStateCore;
            // Setting this on a node of a list on screen also makes the TreeView raise AfterCheck,
            // so AfterCheckNode fires for changes made in code, which DevExpress raises only for
            // the user's checks.
            set { CheckStateCore = value; if (ViewNode != null) ViewNode.Checked = value == CheckState.Checked; }
        }

        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }

        public void CheckAll() => SetCheckRecursive(CheckState.Checked);
        public void UncheckAll() => SetCheckRecursive(CheckState.Unchecked);
        internal void SetCheckRecursive(CheckState state) { foreach (var n in Descendants) n.CheckState = state; CheckState = state; }
        public void ExpandAll() { foreach (var n in new[] { this }.Concat(Descendants)) n.Expanded = true; }

        public object this[object column] { get => GetValue(column); set => SetValue(column, value); }

        public object GetValue(object column)
        {
            if (TreeList == null) return null;
            var c = Column(column);
            var fieldName = c?.FieldName ?? column as string;
            if (Row != null) return LookUpHelper.GetMemberValue(Row, fieldName);
            var index = c == null ? -1 : TreeList.Columns.IndexOf(c);
            return values != null && index >= 0 && index < values.Length ? values[index] : null;
        }

        /// <summary>A column given as itself, by field name or by index.</summary>
        TreeListColumn Column(object column) => column as TreeListColumn ?? (column is string name ? TreeList.Columns[name]
            : column is int index && index >= 0 && index < TreeList.Columns.Count ? TreeList.Columns[index] : null);

        public void SetValue(object column, object value)
        {
            if (TreeList == null) return;
            var c = Column(column);
            var fieldName = c?.FieldName ?? column as string;
            if (Row != null) TypeDescriptor.GetProperties(Row).Find(fieldName, true)?.SetValue(Row, value);
            else { if (values == null) values = new object[TreeList.Columns.Count]; var index = c == null ? -1 : TreeList.Columns.IndexOf(c); if (values != null && index >= 0 && index < values.Length) values[index] = value; }
            TreeList.RefreshNodeText(this);
        }

    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> list = new List<TreeListNode>();
        readonly TreeList treeList; readonly TreeListNode parent;
        internal TreeListNodes(TreeList treeList, TreeListNode parent) { this.treeList = treeList; this.parent = parent; }
        public int Count => list.Count;
        public TreeListNode this[int index] => list[index];
        public TreeListNode ParentNode => parent;
        public TreeList TreeList => treeList;
        internal void AddCore(TreeListNode node) { node.ParentNode = parent; list.Add(node); }
        internal void ClearCore() => list.Clear();
        public void Clear() { list.Clear(); treeList?.RebuildView(); }
        public void Remove(TreeListNode node) { list.Remove(node); treeList?.RebuildView(); }
        public int IndexOf(TreeListNode node) => list.IndexOf(node);
        public IEnumerator<TreeListNode> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn { public bool AllowEdit { get; set; } = true; }

    public class TreeListColumn : Component
    {
        string fieldName = "", caption; bool visible; int visibleIndex = -1;
        internal TreeList TreeListCore;
        public string Name { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get => caption ?? fieldName; set { caption = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; if (value && visibleIndex < 0) visibleIndex = TreeListCore?.Columns.Max(c => c.visibleIndex) + 1 ?? 0; if (!value) visibleIndex = -1; Changed(); } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; Changed(); } }
        /// <summary>
        /// Width is only stored and saved in the layout; the TreeView has no columns to size.
        /// </summary>
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public RepositoryItem ColumnEdit { get; set; }
        public bool AllNodesSummary { get; set; }
        public XtraGrid.ColumnFilterMode FilterMode { get; set; }
        public TreeList TreeList => TreeListCore;
        public Type ColumnType => TreeListCore?.ItemProperties.Find(fieldName, true)?.PropertyType ?? typeof(object);
        void Changed() => TreeListCore?.RebuildView();
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        readonly TreeList treeList;
        internal TreeListColumnCollection(TreeList treeList) { this.treeList = treeList; }
        public TreeList TreeList => treeList;
        public TreeListColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName);
        public TreeListColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) { c.TreeListCore = treeList; Items.Add(c); } treeList.RebuildView(); }
        internal void ClearCore() { foreach (var c in this) c.TreeListCore = null; Items.Clear(); }
        protected override void InsertItem(int index, TreeListColumn item) { item.TreeListCore = treeList; base.InsertItem(index, item); treeList.RebuildView(); }
        protected override void RemoveItem(int index) { this[index].TreeListCore = null; base.RemoveItem(index); treeList.RebuildView(); }
        protected override void ClearItems() { ClearCore(); treeList.RebuildView(); }
    }

    public class TreeListBand
    {
        public string Caption { get; set; }
        public string Name { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTreeListLookUpEdit : RepositoryItemLookUpEditBase
    {
        public XtraTreeList.TreeList TreeList { get; set; } = new XtraTreeList.TreeList();
    }
}
