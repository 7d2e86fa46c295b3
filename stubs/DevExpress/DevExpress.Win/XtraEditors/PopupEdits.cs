// Stand-in for DevExpress.XtraEditors: drop-down editors on ComboBox (ComboBoxEdit, ImageComboBoxEdit, LookUpEdit,
// GridLookUpEdit, SearchLookUpEdit, TreeListLookUpEdit), CheckedComboBoxEdit and DateEdit.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// An editor with a drop-down list on a ComboBox. Subclasses name the list's items, the value each item
    /// stands for and its text; picking an item sets EditValue to its value.
    /// </summary>
    public class PopupBaseEdit : ButtonEdit
    {
        sealed class Entry
        {
            public object Item; public string Text;
            public override string ToString() => Text;
        }

        public PopupBaseEdit()
        {
            if (Combo == null) return;
            Combo.SelectedIndexChanged += (s, e) => { if (Syncing) return; InnerValueChanged(); OnSelectedIndexChanged(); };
            Combo.TextChanged += (s, e) => { if (!Syncing && Combo.DropDownStyle == ComboBoxStyle.DropDown && Combo.SelectedIndex < 0) InnerValueChanged(); };
            // QueryCloseUp is raised here only after the list has already closed, and the Cancel
            // flag of its arguments is never read, so setting e.Cancel keeps nothing open in this
            // stub, unlike DevExpress, where a cancelled QueryCloseUp keeps the popup open.
            Combo.DropDownClosed += (s, e) => Properties.RaiseQueryCloseUp(this, new CancelEventArgs());
            RefillList();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        protected override Control CreateInner() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, IntegralHeight = false };
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        protected ComboBox Combo => Inner as ComboBox;

        public event CancelEventHandler QueryCloseUp { add => Properties.QueryCloseUp += value; remove => Properties.QueryCloseUp -= value; }

        protected virtual IList ListItems => null;
        protected virtual object ItemValue(object item) => item;
        protected virtual string ItemText(object item) => Convert.ToString(item);
        protected virtual bool AllowsTyping => false;
        protected virtual void OnSelectedIndexChanged() { }

        protected override bool ShowsButton(EditorButton button) =>
            base.ShowsButton(button) && (Combo == null || (button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.DropDown));

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Combo == null) return;
            Combo.Enabled = !Properties.ReadOnly;
            Combo.DropDownStyle = AllowsTyping && Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
        }

        protected internal override void OnPropertiesChanged()
        {
            RefillList();
            base.OnPropertiesChanged();
        }

        void RefillList()
        {
            var items = ListItems;
            if (Combo == null || items == null) return;
            var entries = items.Cast<object>().Select(i => new Entry { Item = i, Text = ItemText(i) }).ToArray();
            if (Combo.Items.Count == entries.Length && entries.Select((e, i) => ((Entry)Combo.Items[i]).Item == e.Item && ((Entry)Combo.Items[i]).Text == e.Text).All(x => x)) return;
            Combo.BeginUpdate();
            try { Combo.Items.Clear(); Combo.Items.AddRange(entries); } finally { Combo.EndUpdate(); }
        }

        int IndexOfValue(object value)
        {
            if (Combo == null) return -1;
            for (var i = 0; i < Combo.Items.Count; i++)
                if (LookUpHelper.ValuesEqual(ItemValue(((Entry)Combo.Items[i]).Item), value)) return i;
            return -1;
        }

        protected override object ValueFromInner()
        {
            if (Combo == null) return base.ValueFromInner();
            if (Combo.SelectedIndex >= 0) return ItemValue(((Entry)Combo.Items[Combo.SelectedIndex]).Item);
            return Combo.DropDownStyle == ComboBoxStyle.DropDown && Combo.Text != "" ? Combo.Text : null;
        }

        protected override void ValueToInner(object value)
        {
            if (Combo == null) { base.ValueToInner(value); return; }
            var index = value == null || value is DBNull ? -1 : IndexOfValue(value);
            Combo.SelectedIndex = index;
            if (index < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown) Combo.Text = value == null ? "" : Properties.GetDisplayText(value);
        }

        /// <summary>The picked item (a data row for look-ups), or null.</summary>
        protected object SelectedListItem => Combo != null && Combo.SelectedIndex >= 0 ? ((Entry)Combo.Items[Combo.SelectedIndex]).Item : null;

        protected int ListIndex
        {
            get => Combo?.SelectedIndex ?? -1;
            set { var items = ListItems; EditValue = value >= 0 && items != null && value < items.Count ? ItemValue(items[value]) : null; }
        }

        /// <summary>
        /// Only a ComboBox inner is dropped down. CheckedComboBoxEdit (TextBox inner) and DateEdit
        /// (DateTimePicker inner) get a null Combo, so ShowPopup does nothing for them in this
        /// stub, unlike DevExpress, where it opens their checked list or calendar.
        /// </summary>
        public void ShowPopup() { if (Combo != null) Combo.DroppedDown = true; }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected override IList ListItems => Properties.Items;
        protected override string ItemText(object item) => Properties.ItemText(item);
        protected override bool AllowsTyping => true;
        protected override void OnSelectedIndexChanged() => Properties.RaiseSelectedIndexChanged(this);

        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        public event EventHandler SelectedValueChanged { add => Properties.SelectedValueChanged += value; remove => Properties.SelectedValueChanged -= value; }
        public int SelectedIndex { get => ListIndex; set => ListIndex = value; }
        public object SelectedItem { get => SelectedListItem; set => EditValue = value == null ? null : ItemValue(value); }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        protected override object ItemValue(object item) => item is ImageComboBoxItem i ? i.Value : item;
        protected override bool AllowsTyping => false;
    }

    /// <summary>Picks a row of Properties.DataSource: shows DisplayMember, gives ValueMember as EditValue.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        protected override IList ListItems => Properties.Rows;
        protected override object ItemValue(object item) => Properties.RowValue(item);
        protected override string ItemText(object item) => Properties.RowText(item);

        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);
        public int ItemIndex { get => ListIndex; set => ListIndex = value; }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
    }

    public class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEditBase();
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)base.Properties;
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
    }

    public class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }

    public class TreeListLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTreeListLookUpEdit();
        public new RepositoryItemTreeListLookUpEdit Properties => (RepositoryItemTreeListLookUpEdit)base.Properties;
    }

    /// <summary>
    /// Checks several items: the hosted TextBox shows the checked items, the drop-down button opens a checked
    /// list. EditValue is the checked items' values joined by the separator and a space.
    /// </summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        protected override Control CreateInner() => new TextBox { ReadOnly = true };
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        protected override bool TextReadOnly => true;
        string Separator => Properties.SeparatorChar + " ";

        protected override void OnEditorButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) ShowList();
            else base.OnEditorButtonClick(button);
        }

        void ShowList()
        {
            var list = new CheckedListBox { CheckOnClick = true, Width = Math.Max(Width, 150), Height = 150 };
            foreach (var item in Properties.Items) list.Items.Add(item, item.CheckState == CheckState.Checked);
            list.ItemCheck += (s, e) =>
            {
                Properties.Items[e.Index].CheckState = e.NewValue;
                RefreshEditValue();
            };
            var dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(list) { Margin = Padding.Empty, AutoSize = false, Size = list.Size });
            dropDown.Show(this, 0, Height);
        }

        protected override object ValueFromInner() =>
            string.Join(Separator, Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => Convert.ToString(i.Value)));

        protected override void ValueToInner(object value)
        {
            var values = new HashSet<string>((Convert.ToString(value) ?? "").Split(Properties.SeparatorChar).Select(v => v.Trim()).Where(v => v != ""));
            foreach (var item in Properties.Items) item.CheckState = values.Contains(Convert.ToString(item.Value)?.Trim()) ? CheckState.Checked : CheckState.Unchecked;
            Inner.Text = string.Join(Separator, Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.ToString()));
        }

        protected override void OnEditValueChanged()
        {
            Inner.Text = string.Join(Separator, Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.ToString()));
            base.OnEditValueChanged();
        }
    }

    /// <summary>A date editor on a DateTimePicker; an unchecked picker is a null EditValue.</summary>
    public class DateEdit : PopupBaseEdit
    {
        public DateEdit()
        {
            Picker.ValueChanged += (s, e) => InnerValueChanged();
            UpdateInner();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        protected override Control CreateInner() => new DateTimePicker { ShowCheckBox = true, Checked = false };
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        DateTimePicker Picker => (DateTimePicker)Inner;

        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        protected override void ApplyProperties()
        {
            if (Picker == null) return;
            Picker.Enabled = !Properties.ReadOnly;
            Picker.MinDate = Properties.MinValue < DateTimePicker.MinimumDateTime ? DateTimePicker.MinimumDateTime : Properties.MinValue;
            Picker.MaxDate = Properties.MaxValue > DateTimePicker.MaximumDateTime ? DateTimePicker.MaximumDateTime : Properties.MaxValue;
            var format = !string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? Properties.DisplayFormat.FormatString : Properties.Mask.EditMask;
            if (string.IsNullOrEmpty(format) || format.Length < 2) Picker.Format = DateTimePickerFormat.Short;
            else { Picker.Format = DateTimePickerFormat.Custom; Picker.CustomFormat = format.Replace("{0:", "").Replace("}", ""); }
        }

        protected override object ValueFromInner() => Picker.Checked ? Picker.Value : (object)null;

        protected override void ValueToInner(object value)
        {
            var date = value is DateTime d ? d : value is DateTimeOffset o ? o.DateTime : (DateTime?)null;
            var shown = date.HasValue && date.Value >= DateTimePicker.MinimumDateTime && date.Value <= DateTimePicker.MaximumDateTime;
            if (shown) Picker.Value = date.Value < Picker.MinDate ? Picker.MinDate : date.Value > Picker.MaxDate ? Picker.MaxDate : date.Value;
            Picker.Checked = shown;
        }
    }
}
