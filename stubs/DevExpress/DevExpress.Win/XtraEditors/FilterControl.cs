// Stand-in for DevExpress.XtraEditors.Filtering and FilterControl: a filter string edited as text. The columns
// offered are the properties of the source object (nested objects as children).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Data
{
    /// <summary>A field that a filter can name.</summary>
    public interface IBoundProperty
    {
        string Name { get; }
        Type Type { get; }
    }
}

namespace DevExpress.XtraEditors.Filtering
{
    public enum FilterControlMenuType { Clause, Group, RootGroup, Column }

    /// <summary>A field offered by a filter control, with the fields of its value as children.</summary>
    public class FilterColumn : IBoundProperty
    {
        internal FilterColumn(PropertyDescriptor property, FilterColumn parent, int depth)
        {
            FieldName = property.Name; ColumnType = property.PropertyType; Parent = parent;
            var type = Nullable.GetUnderlyingType(ColumnType) ?? ColumnType;
            if (depth < 3 && type.IsClass && type != typeof(string) && !typeof(IEnumerable).IsAssignableFrom(type))
                foreach (PropertyDescriptor child in TypeDescriptor.GetProperties(type))
                    Children.Add(new FilterColumn(child, this, depth + 1));
        }

        public string FieldName { get; }
        public Type ColumnType { get; }
        public IBoundProperty Parent { get; }
        public List<IBoundProperty> Children { get; } = new List<IBoundProperty>();
        public bool HasChildren => Children.Count > 0;
        /// <summary>Captions are not shown by the stand-in's text filter editor.</summary>
        public void SetColumnCaption(string caption) { }
        string IBoundProperty.Name => FieldName;
        Type IBoundProperty.Type => ColumnType;
    }

    public class FilterColumnCollection : List<FilterColumn>
    {
        /// <summary>The column of the field, or null.</summary>
        public FilterColumn this[string fieldName] => Find(c => c.FieldName == fieldName);
    }

    /// <summary>The editing menu of the visual filter tree; the stand-in edits text and does not raise it.</summary>
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public FilterControlMenuType MenuType { get; set; }
        public FilterControlMenu Menu { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class FilterControlMenu : Utils.Menu.DXPopupMenu
    {
        /// <summary>
        /// Both removals do nothing and Find always returns null in this stub, whose menu holds no
        /// items; the DevExpress menu drops or returns the matching item.
        /// </summary>
        public void Remove(Data.Filtering.Helpers.ClauseType clause) { }
        public void Remove(Data.Filtering.Helpers.GroupType group) { }
        public Utils.Menu.DXMenuItem Find(Controls.StringId id) => null;
    }

    /// <summary>Raised for each node of the visual filter tree; the stand-in has no tree and does not raise it.</summary>
    public class InitNodeEventArgs : EventArgs
    {
        public string PropertyName { get; set; }
        public Type PropertyType { get; set; }
        public bool IsNewNode { get; set; }
        public Data.Filtering.Helpers.ClauseType Operation { get; private set; }
        public void SetOperation(Data.Filtering.Helpers.ClauseType operation) => Operation = operation;
    }
    public delegate void InitNodeEventHandler(object sender, InitNodeEventArgs e);
}

namespace DevExpress.XtraEditors
{
    public class FilterChangedEventArgs : EventArgs
    {
        public FilterChangedEventArgs(CollectionChangeAction action) { Action = action; }
        public CollectionChangeAction Action { get; }
    }
    public delegate void FilterChangedEventHandler(object sender, FilterChangedEventArgs e);

    /// <summary>A filter editor: a text box holding the filter string (criteria language).</summary>
    public class FilterControl : Control
    {
        readonly TextBox box = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };
        object sourceControl;

        public FilterControl()
        {
            Controls.Add(box);
            Size = new Size(300, 120);
            box.TextChanged += (s, e) =>
            {
                FilterChanged?.Invoke(this, new FilterChangedEventArgs(CollectionChangeAction.Refresh));
                FilterStringChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        public string FilterString { get => box.Text; set => box.Text = value ?? ""; }

        public CriteriaOperator FilterCriteria
        {
            get => CriteriaOperator.Parse(FilterString);
            set => FilterString = CriteriaOperator.ToString(value);
        }

        /// <summary>True when the filter string reads as criteria.</summary>
        public bool IsFilterCriteriaValid
        {
            get { try { CriteriaOperator.Parse(FilterString); return true; } catch (CriteriaParserException) { return false; } catch (FormatException) { return false; } }
        }

        /// <summary>The object (or list) whose properties the filter names.</summary>
        public object SourceControl
        {
            get => sourceControl;
            set
            {
                sourceControl = value;
                FilterColumns.Clear();
                var properties = value is IList || value is IListSource ? LookUpHelper.GetItemProperties(value) : value == null ? PropertyDescriptorCollection.Empty : TypeDescriptor.GetProperties(value);
                foreach (PropertyDescriptor p in properties) FilterColumns.Add(new FilterColumn(p, null, 0));
            }
        }

        public FilterColumnCollection FilterColumns { get; } = new FilterColumnCollection();
        /// <summary>
        /// These two switches and the five colors below are only stored. The text box sorts no
        /// columns and colors nothing, while DevExpress sorts its column list and colors the parts
        /// of its visual filter.
        /// </summary>
        public bool UseMenuForOperandsAndOperators { get; set; }
        public bool SortFilterColumns { get; set; }
        public Color AppearanceValueColor { get; set; }
        public Color AppearanceOperatorColor { get; set; }
        public Color AppearanceGroupOperatorColor { get; set; }
        public Color AppearanceFieldNameColor { get; set; }
        public Color AppearanceEmptyValueColor { get; set; }

        public event EventHandler FilterStringChanged;
        public event FilterChangedEventHandler FilterChanged;
        public event Filtering.PopupMenuShowingEventHandler PopupMenuShowing;
        public event InitNodeEventHandler InitNode;
    }
}

namespace DevExpress.XtraFilterEditor
{
    public enum FilterEditorActiveView { Visual, Text, Tree }

    /// <summary>A filter editor control: hosts a FilterControl.</summary>
    public class FilterEditorControl : Control
    {
        public FilterEditorControl()
        {
            FilterControl = new XtraEditors.FilterControl { Dock = DockStyle.Fill };
            Controls.Add(FilterControl);
            FilterControl.FilterChanged += (s, e) => FilterChanged?.Invoke(this, e);
        }

        public XtraEditors.FilterControl FilterControl { get; }
        public string FilterString { get => FilterControl.FilterString; set => FilterControl.FilterString = value; }
        public bool IsFilterCriteriaValid => FilterControl.IsFilterCriteriaValid;
        public object SourceControl { get => FilterControl.SourceControl; set => FilterControl.SourceControl = value; }
        /// <summary>
        /// Setting ActiveView changes nothing shown here, because only the text box exists;
        /// DevExpress switches between its visual and text views.
        /// </summary>
        public FilterEditorActiveView ActiveView { get; set; }
        public bool UseMenuForOperandsAndOperators { get => FilterControl.UseMenuForOperandsAndOperators; set => FilterControl.UseMenuForOperandsAndOperators = value; }
        public bool SortFilterColumns { get => FilterControl.SortFilterColumns; set => FilterControl.SortFilterColumns = value; }
        public Color AppearanceValueColor { get; set; }
        public Color AppearanceOperatorColor { get; set; }
        public Color AppearanceGroupOperatorColor { get; set; }
        public Color AppearanceFieldNameColor { get; set; }
        public Color AppearanceEmptyValueColor { get; set; }
        public event XtraEditors.FilterChangedEventHandler FilterChanged;
    }
}
