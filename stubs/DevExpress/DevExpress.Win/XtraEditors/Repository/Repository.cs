// Stand-in for DevExpress.XtraEditors.Repository: editor settings ("repository items") shared by an editor and grid columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor. Events are raised with the editor as sender.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal BaseEdit OwnerEdit;
        bool readOnly;
        bool enabled = true;
        public string Name { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; if (OwnerEdit != null) OwnerEdit.Enabled = value; } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public string NullText { get; set; } = "";
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }

        public event EventHandler EditValueChanged;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler Click;
        public event MouseEventHandler MouseWheel;
        public event MouseEventHandler MouseMove;
        public event KeyPressEventHandler KeyPress;

        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        internal void RaiseClick(object sender, EventArgs e) => Click?.Invoke(sender, e);
        internal void RaiseMouseWheel(object sender, MouseEventArgs e) => MouseWheel?.Invoke(sender, e);
        internal void RaiseMouseMove(object sender, MouseEventArgs e) => MouseMove?.Invoke(sender, e);
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);

        /// <summary>The text this editor shows for a value (display format, then CustomDisplayText).</summary>
        internal string GetDisplayText(object editValue)
        {
            var text = FormatValue(editValue);
            if (CustomDisplayText == null) return text;
            var e = new CustomDisplayTextEventArgs(editValue, text);
            CustomDisplayText(OwnerEdit ?? (object)this, e);
            return e.DisplayText;
        }

        protected virtual string FormatValue(object value) => DisplayFormat.GetDisplayText(value);

        /// <summary>The value a grid cell's typed text stands for.</summary>
        internal virtual object ParseText(string text) => text;

        protected void OnPropertiesChanged() => OwnerEdit?.OnPropertiesChanged();
        public void BeginInit() { }
        public void EndInit() => OnPropertiesChanged();
        public void ForceInitialize() => OnPropertiesChanged();
        /// <summary>
        /// BeginUpdate does nothing in this stub, so each property change made between it and
        /// EndUpdate still calls OnPropertiesChanged on the owner editor at once. DevExpress holds
        /// those updates back until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => OnPropertiesChanged();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength; bool useSystemPasswordChar;
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public string NullValuePrompt { get; set; }
        protected override string FormatValue(object value) =>
            DisplayFormat.FormatType == FormatType.None && Mask.UseMaskAsDisplayFormat ? Mask.Format(value) : base.FormatValue(value);
        internal override object ParseText(string text) => Mask.Parse(text);
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
            // A plain button edit has one (ellipsis) button until its buttons are given.
            if (GetType() == typeof(RepositoryItemButtonEdit)) { Buttons.Default = new EditorButton(); Buttons.Add(Buttons.Default); }
        }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool PopupSizeable { get; set; } = true;
        public bool ImmediatePopup { get; set; }
        public event CancelEventHandler QueryCloseUp;
        internal void RaiseQueryCloseUp(object sender, CancelEventArgs e) => QueryCloseUp?.Invoke(sender, e);
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        readonly ComboBoxItemCollection items;
        public RepositoryItemComboBox() { items = CreateItems(); items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        protected virtual ComboBoxItemCollection CreateItems() => new ComboBoxItemCollection();
        public ComboBoxItemCollection Items => items;
        public int DropDownRows { get; set; } = 7;
        public bool UseCtrlScroll { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public event CustomItemDisplayTextEventHandler CustomItemDisplayText;

        /// <summary>The text an item shows (CustomItemDisplayText may change it).</summary>
        internal string ItemText(object item)
        {
            var text = Convert.ToString(item);
            if (CustomItemDisplayText == null) return text;
            var e = new CustomItemDisplayTextEventArgs(item, text);
            CustomItemDisplayText(OwnerEdit ?? (object)this, e);
            return e.DisplayText;
        }

        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        protected override ComboBoxItemCollection CreateItems() => new ImageComboBoxItemCollection();
        public new ImageComboBoxItemCollection Items => (ImageComboBoxItemCollection)base.Items;
        protected override string FormatValue(object value) =>
            Items.Cast<ImageComboBoxItem>().FirstOrDefault(i => LookUpHelper.ValuesEqual(i.Value, value))?.Description ?? base.FormatValue(value);
    }

    /// <summary>Reads rows, values and display texts out of a data source (DataTable, IList, BindingSource).</summary>
    internal static class LookUpHelper
    {
        /// <summary>The rows of a data source: a list, the list of an IListSource (a DataTable's view), or a sequence.</summary>
        public static IList GetList(object dataSource, string dataMember = "")
        {
            var source = dataSource is IListSource listSource ? listSource.GetList() : dataSource;
            if (!string.IsNullOrEmpty(dataMember) && source != null)
                source = GetList(GetItemProperties(source).Find(dataMember, true)?.GetValue(((IList)source).Count > 0 ? ((IList)source)[0] : null));
            return source as IList ?? (source as IEnumerable)?.Cast<object>().ToList() ?? (IList)new object[0];
        }

        /// <summary>The type of a data source's rows (from IList&lt;T&gt; or an indexer), or object.</summary>
        public static Type GetItemType(object dataSource)
        {
            var source = dataSource is IListSource listSource ? listSource.GetList() : dataSource;
            if (source == null) return typeof(object);
            if (source is BindingSource bs) return bs.DataSource is Type t ? t : bs.Count > 0 && bs[0] != null ? bs[0].GetType() : GetItemType(bs.DataSource);
            var type = source.GetType();
            var generic = type.GetInterfaces().Concat(new[] { type }).FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            if (generic != null && generic.GetGenericArguments()[0] != typeof(object)) return generic.GetGenericArguments()[0];
            var indexer = type.GetProperties().FirstOrDefault(pi => pi.GetIndexParameters().Length == 1 && pi.GetIndexParameters()[0].ParameterType == typeof(int));
            if (indexer != null && indexer.PropertyType != typeof(object)) return indexer.PropertyType;
            return source is IList list && list.Count > 0 && list[0] != null ? list[0].GetType() : typeof(object);
        }

        /// <summary>The fields of a data source's rows.</summary>
        public static PropertyDescriptorCollection GetItemProperties(object dataSource)
        {
            if (dataSource == null) return PropertyDescriptorCollection.Empty;
            if (dataSource is Type type) return TypeDescriptor.GetProperties(type);
            if (dataSource is ITypedList typed) return typed.GetItemProperties(null);
            if (dataSource is IListSource listSource) return GetItemProperties(listSource.GetList());
            var itemType = GetItemType(dataSource);
            if (itemType != typeof(object)) return TypeDescriptor.GetProperties(itemType);
            var list = dataSource as IList;
            return list != null && list.Count > 0 && list[0] != null ? TypeDescriptor.GetProperties(list[0]) : PropertyDescriptorCollection.Empty;
        }

        public static object GetMemberValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd?.GetValue(row);
        }

        public static bool ValuesEqual(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (Equals(a, b)) return true;
            if (a == null || b == null) return false;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch (Exception) { }
            return a.ToString() == b.ToString();
        }
    }

    /// <summary>Settings of editors that pick a row of a data source: ValueMember gives the value, DisplayMember the text.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is IBindingList oldList) oldList.ListChanged -= OnListChanged;
                dataSource = value;
                if (dataSource is IBindingList newList) newList.ListChanged += OnListChanged;
                OnPropertiesChanged();
            }
        }
        public string DisplayMember { get => displayMember; set { displayMember = value; OnPropertiesChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; OnPropertiesChanged(); } }
        void OnListChanged(object sender, ListChangedEventArgs e) => OnPropertiesChanged();

        internal IList Rows => LookUpHelper.GetList(DataSource);
        internal object RowValue(object row) => LookUpHelper.GetMemberValue(row, ValueMember);
        internal string RowText(object row) => Convert.ToString(LookUpHelper.GetMemberValue(row, string.IsNullOrEmpty(DisplayMember) ? ValueMember : DisplayMember));

        public object GetDataSourceRowByKeyValue(object keyValue) => Rows.Cast<object>().FirstOrDefault(r => LookUpHelper.ValuesEqual(RowValue(r), keyValue));
        internal object GetKeyValueByDisplayText(string displayText)
        {
            var row = Rows.Cast<object>().FirstOrDefault(r => RowText(r) == displayText);
            return row == null ? null : RowValue(row);
        }
        protected override string FormatValue(object value)
        {
            if (value == null || value is DBNull) return NullText;
            var row = GetDataSourceRowByKeyValue(value);
            return row != null ? RowText(row) : base.FormatValue(value);
        }
        internal override object ParseText(string text) => GetKeyValueByDisplayText(text);
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public SearchMode SearchMode { get; set; }
        public string KeyMember { get; set; }
        public int PopupWidth { get; set; }
        public PopupWidthMode PopupWidthMode { get; set; }
        public BestFitMode BestFitMode { get; set; }

        /// <summary>One column for each field of the data source rows.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (PropertyDescriptor p in LookUpHelper.GetItemProperties(DataSource)) Columns.Add(new LookUpColumnInfo(p.Name, p.DisplayName));
        }
    }

    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        XtraGrid.Views.Base.ColumnView view;
        public XtraGrid.Views.Base.ColumnView PopupView { get => view ?? (view = new XtraGrid.Views.Grid.GridView()); set => view = value; }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public XtraGrid.Views.Grid.GridView View => (XtraGrid.Views.Grid.GridView)PopupView;
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEdit
    {
        public bool ShowClearButton { get; set; } = true;
        public event EventHandler Modified;
        internal void RaiseModified(object sender) => Modified?.Invoke(sender, EventArgs.Empty);

        /// <summary>One popup view column for each field of the data source rows.</summary>
        public void PopulateViewColumns()
        {
            View.Columns.Clear();
            foreach (PropertyDescriptor p in LookUpHelper.GetItemProperties(DataSource))
                View.Columns.Add(new XtraGrid.Columns.GridColumn { FieldName = p.Name, Caption = p.DisplayName, Visible = true });
        }
    }

    /// <summary>Checked combo settings: the items are given, or made from DataSource (ValueMember, DisplayMember).</summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public RepositoryItemCheckedComboBoxEdit() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        public object DataSource { get => dataSource; set { dataSource = value; RefreshDataSource(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; RefreshDataSource(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; RefreshDataSource(); } }
        public CheckedListBoxItemCollection GetItems() => Items;

        /// <summary>Makes the items again from the data source, all unchecked.</summary>
        public void RefreshDataSource()
        {
            if (dataSource == null) return;
            Items.Clear();
            foreach (var row in LookUpHelper.GetList(dataSource))
                Items.Add(new CheckedListBoxItem(LookUpHelper.GetMemberValue(row, ValueMember),
                    Convert.ToString(LookUpHelper.GetMemberValue(row, string.IsNullOrEmpty(DisplayMember) ? ValueMember : DisplayMember))));
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        DateTime minValue = DateTime.MinValue, maxValue = DateTime.MaxValue;
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get => minValue; set { minValue = value; OnPropertiesChanged(); } }
        public DateTime MaxValue { get => maxValue; set { maxValue = value; OnPropertiesChanged(); } }
        public DefaultBoolean VistaEditTime { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemTimeSpanEdit : RepositoryItemButtonEdit
    {
        public bool AllowEditDays { get; set; } = true;
        public bool AllowEditSeconds { get; set; } = true;
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue, maxValue;
        public decimal MinValue { get => minValue; set { minValue = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get => maxValue; set { maxValue = value; OnPropertiesChanged(); } }
        public bool IsFloatValue { get; set; } = true;
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase { }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public int LinesCount { get; set; }
        public bool WordWrap { get; set; } = true;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value; OnPropertiesChanged(); } }
        public int RadioGroupIndex { get; set; } = -1;
        public HorzAlignment GlyphAlignment { get; set; }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender) => CheckedChanged?.Invoke(sender, EventArgs.Empty);
        protected override string FormatValue(object value) => LookUpHelper.ValuesEqual(value, true) ? "True" : "False";
    }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnPropertiesChanged(); } }
        public double ZoomPercent { get; set; } = 100;
        public bool ShowMenu { get; set; } = true;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public bool AllowScrollViaMouseDrag { get; set; }
        public DefaultBoolean AllowZoomOnMouseWheel { get; set; }
        public ZoomingOperationMode ZoomingOperationMode { get; set; }
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public bool ShowScrollBars { get; set; }
        public DefaultBoolean ShowEditMenuItem { get; set; }
    }

    public enum ZoomingOperationMode { Default, MouseWheel }

    public class RepositoryItemBlobBaseEdit : RepositoryItemPopupBase { }
    public class RepositoryItemImageEdit : RepositoryItemBlobBaseEdit { }

    public class RepositoryItemBaseProgressBar : RepositoryItem
    {
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItemBaseProgressBar
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItemBaseProgressBar { }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 10;
        public int Middle { get; set; } = 5;
    }

    public class RepositoryItemZoomTrackBar : RepositoryItemTrackBar { }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit { }
    public class RepositoryItemHypertextLabel : RepositoryItem { }
    public class RepositoryItemColorEdit : RepositoryItemPopupBase { }

    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit
    {
        public Color AutomaticColor { get; set; }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        /// <summary>
        /// Nothing in this class invokes Popup, so handlers added here never run in this stub,
        /// unlike DevExpress, which raises Popup when the popup container opens.
        /// </summary>
        public event EventHandler Popup;
    }
    public class RepositoryItemBreadCrumbEdit : RepositoryItemPopupBase { }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}
