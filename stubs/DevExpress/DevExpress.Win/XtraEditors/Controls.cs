// Stand-in for DevExpress.XtraEditors: buttons, labels, panels, split containers, forms, user controls and list boxes
// on the matching Windows Forms controls.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopCenter, TopLeft, MiddleCenter, MiddleLeft, MiddleRight, BeforeText }
    public enum PopupWidthMode { Default, ContentWidth }
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public class SimpleButtonImageOptions
    {
        public Image Image { get; set; }
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageLocation Location { get; set; }
    }

    public class SimpleButton : Button
    {
        /// <summary>
        /// Nothing in this stub reads these appearances, so the button paints with Button's own
        /// font and colors, whereas DevExpress paints a SimpleButton with them.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public BorderStyles ButtonStyle { get; set; }
        public IStyleController StyleController { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public SuperToolTip SuperTip { get; set; }
    }

    /// <summary>A button that, when ActAsDropDown or when its arrow is clicked, shows its DropDownControl below it.</summary>
    public class DropDownButton : SimpleButton
    {
        public IDXDropDownControl DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public IDXMenuManager MenuManager { get; set; }

        /// <summary>
        /// This stub has no separate arrow part, so a click opens DropDownControl only when
        /// ActAsDropDown is set; DevExpress also opens it from a click on the arrow. The control is
        /// shown at Point(0, Height), which is just under the button's bottom edge.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (ActAsDropDown) DropDownControl?.Show(MenuManager, this, new Point(0, Height));
        }
    }

    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public bool AllowHtmlString { get; set; }
        public IStyleController StyleController { get; set; }

        LabelAutoSizeMode autoSizeMode;
        public new LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            // Only Default and Horizontal switch AutoSize on. Vertical turns it off here, so the
            // label keeps its set height, whereas DevExpress wraps the text at a fixed width and
            // grows the height to fit.
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
    }

    public class HyperlinkLabelControl : LabelControl
    {
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
    }

    public class PanelControl : Panel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public new BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public class FormIconOptions
    {
        public Icon Icon { get; set; }
        public bool ShowIcon { get; set; } = true;
        public Image Image { get; set; }
        public Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public class CustomItemDisplayTextEventArgs : EventArgs
    {
        public CustomItemDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomItemDisplayTextEventHandler(object sender, CustomItemDisplayTextEventArgs e);

    /// <summary>The control shown as a popup container editor's drop-down.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerEdit OwnerEdit { get; set; }
    }

    public class PopupContainerEdit : PopupBaseEdit
    {
        protected override Repository.RepositoryItem CreateRepositoryItem() => new Repository.RepositoryItemPopupContainerEdit();
        public new Repository.RepositoryItemPopupContainerEdit Properties => (Repository.RepositoryItemPopupContainerEdit)base.Properties;
    }

    /// <summary>Shows a control in a modal dialog with OK and Cancel buttons.</summary>
    public static class XtraDialog
    {
        public static DialogResult Show(Control content, string caption)
        {
            using (var form = new XtraForm { Text = caption, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
            {
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                buttons.Controls.AddRange(new Control[] { cancel, ok });
                content.Dock = DockStyle.Fill;
                form.ClientSize = new Size(Math.Max(300, content.Width), content.Height + buttons.Height);
                form.Controls.Add(content);
                form.Controls.Add(buttons);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                var result = form.ShowDialog();
                form.Controls.Remove(content);
                return result;
            }
        }
    }

    /// <summary>Asks for a line of text in a small dialog; null when cancelled.</summary>
    public static class XtraInputBox
    {
        public static string Show(string prompt, string title, string defaultResponse)
        {
            using (var form = new XtraForm { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(360, 110), MinimizeBox = false, MaximizeBox = false })
            {
                var label = new Label { Text = prompt, Bounds = new Rectangle(10, 10, 340, 20) };
                var box = new TextBox { Text = defaultResponse, Bounds = new Rectangle(10, 35, 340, 22) };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(190, 72, 75, 26) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(275, 72, 75, 26) };
                form.Controls.AddRange(new Control[] { label, box, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog() == DialogResult.OK ? box.Text : null;
            }
        }
    }

    /// <summary>The range control's numeric client; it only configures a chart range.</summary>
    public class NumericChartRangeControlClient : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public bool ShowCaption { get; set; } = true;
    }

    /// <summary>Two panels with a splitter (SplitContainer); Horizontal puts the panels side by side.</summary>
    public class SplitContainerControl : SplitContainer
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public bool Horizontal
        {
            get => Orientation == Orientation.Vertical;
            set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal;
        }

        public int SplitterPosition
        {
            get => SplitterDistance;
            set
            {
                var max = (Orientation == Orientation.Vertical ? Width : Height) - Panel2MinSize - SplitterWidth;
                if (max >= Panel1MinSize) SplitterDistance = Math.Max(Panel1MinSize, Math.Min(max, value));
            }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get => Panel1Collapsed ? SplitPanelVisibility.Panel2 : Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both;
            set { Panel1Collapsed = value == SplitPanelVisibility.Panel2; Panel2Collapsed = value == SplitPanelVisibility.Panel1; }
        }

        public new SplitFixedPanel FixedPanel
        {
            get => (SplitFixedPanel)base.FixedPanel;
            set => base.FixedPanel = (FixedPanel)value;
        }
    }

    public class XtraScrollableControl : ScrollableControl { }

    public class XtraForm : Form
    {
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary>
        /// A dialog shown again starts with no result, as on .NET Framework: Mono keeps the last one, so a
        /// reused dialog closed by Close() would report its earlier OK.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible && Modal) DialogResult = DialogResult.None;
            base.OnVisibleChanged(e);
        }
    }

    public class XtraUserControl : UserControl
    {
        /// <summary>Called when the control is loaded (a user control loads once).</summary>
        protected virtual void OnFirstLoad() { }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            OnFirstLoad();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>Message boxes: a plain MessageBox.Show call.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) =>
            MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
            MessageBox.Show(owner, text, caption, buttons, icon);
    }

    public class ListBoxControl : ListBox, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public TableLayout.ItemTemplateBaseCollection Templates { get; } = new TableLayout.ItemTemplateBaseCollection();
        public int ItemCount => Items.Count;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A checked list whose items are CheckedListBoxItems; ItemCheck is raised after the check state changed.</summary>
    public class CheckedListBoxControl : CheckedListBox, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public CheckedListBoxControl() { CheckOnClick = true; Items = new CheckedListBoxControlItems(this); }
        public new CheckedListBoxControlItems Items { get; }
        public new BorderStyles BorderStyle { get; set; }
        public IStyleController StyleController { get; set; }
        /// <summary>Kept as set: Windows Forms' checked list selects one item at a time.</summary>
        public new SelectionMode SelectionMode { get; set; }

        /// <summary>The list's items as CheckedListBoxItems, each checked as its CheckState says when it is added.</summary>
        public class CheckedListBoxControlItems : System.Collections.Generic.IEnumerable<CheckedListBoxItem>
        {
            readonly CheckedListBoxControl owner;
            internal CheckedListBoxControlItems(CheckedListBoxControl owner) { this.owner = owner; }
            ObjectCollection List => ((CheckedListBox)owner).Items;
            public int Count => List.Count;
            public CheckedListBoxItem this[int index] => (CheckedListBoxItem)List[index];
            public void Add(CheckedListBoxItem item)
            {
                owner.SetItemCheckState(List.Add(item), item.CheckState);
            }
            public void Add(object value) => Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value));
            public void Add(object value, bool isChecked) => Add(new CheckedListBoxItem(value, isChecked));
            public void Add(object value, string description, System.Windows.Forms.CheckState checkState, bool enabled) =>
                Add(new CheckedListBoxItem(value, description, checkState, enabled));
            public void AddRange(CheckedListBoxItem[] items) { foreach (var item in items) Add(item); }
            public void Clear() => List.Clear();
            public System.Collections.Generic.IEnumerator<CheckedListBoxItem> GetEnumerator() => System.Linq.Enumerable.Cast<CheckedListBoxItem>(List).GetEnumerator();
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        }

        public new event Controls.ItemCheckEventHandler ItemCheck;

        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (Items[ice.Index] is CheckedListBoxItem item) item.CheckState = ice.NewValue;
            // With a handle, BeginInvoke posts the event, so handlers run after CheckedListBox has
            // applied the new state. Without a handle, the event runs at once inside this
            // notification, while GetItemChecked still gives the old state. Either way, the
            // CheckedListBoxItem already holds the new CheckState.
            BeginInvokeOrRun(() => ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(ice.Index, ice.NewValue)));
        }

        void BeginInvokeOrRun(Action action)
        {
            if (IsHandleCreated) BeginInvoke(action); else action();
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A rule of conditional formatting; it only styles.</summary>
    public abstract class FormatConditionRuleBase { }

    public enum FormatCondition { None, Equal, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public class FormatConditionRuleValue : FormatConditionRuleBase
    {
        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
        public FormatCondition Condition { get; set; }
        public string Expression { get; set; }
    }

    public class FormatConditionRuleDataUpdate : FormatConditionRuleBase
    {
        public int HighlightTime { get; set; }
        public string PredefinedName { get; set; }
    }
}
