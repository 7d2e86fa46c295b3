// Stand-in for DevExpress.XtraEditors: text editors on TextBox (TextEdit, ButtonEdit, MemoEdit, TimeSpanEdit, HyperLinkEdit).
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A text editor on a TextBox: typing sets EditValue (a number under a numeric mask).</summary>
    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            if (Inner is TextBox box) box.TextChanged += (s, e) => InnerValueChanged();
            ApplyProperties();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        protected override Control CreateInner() => new TextBox();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        internal TextBox Box => Inner as TextBox;

        protected override object ValueFromInner() => Properties.ParseText(Inner.Text);
        protected override void ValueToInner(object value)
        {
            var text = Focused || Inner.Focused ? Properties.Mask.Format(value) : Properties.GetDisplayText(value);
            if (Inner.Text != text) Inner.Text = text;
        }

        protected internal override void OnPropertiesChanged()
        {
            ApplyProperties();
            base.OnPropertiesChanged();
        }

        protected virtual bool TextReadOnly => Properties.ReadOnly;

        protected virtual void ApplyProperties()
        {
            if (Box == null) return;
            Box.ReadOnly = TextReadOnly;
            // A MaxLength of 0 caps the text at 32767 characters here, while in DevExpress a
            // MaxLength of 0 means no limit.
            Box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            Box.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
        }

        public void SelectAll() => Box?.SelectAll();
    }

    /// <summary>A text editor with buttons beside it; a button click raises ButtonClick with that button.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };

        public ButtonEdit()
        {
            Controls.Add(buttonPanel);
            buttonPanel.BringToFront();
            Inner.BringToFront();
            BuildButtons();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }

        protected override bool TextReadOnly => Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;

        /// <summary>Buttons that the hosted control does not show itself (a combo box shows its own drop-down arrow).</summary>
        protected virtual bool ShowsButton(EditorButton button) => button.Visible;

        protected internal override void OnPropertiesChanged()
        {
            BuildButtons();
            base.OnPropertiesChanged();
        }

        void BuildButtons()
        {
            if (buttonPanel == null) return;
            var shown = Properties.Buttons.Where(ShowsButton).ToList();
            if (buttonPanel.Controls.Count == shown.Count && shown.Select((b, i) => buttonPanel.Controls[i].Tag == b && buttonPanel.Controls[i].Text == b.DisplayText).All(x => x)) return;
            buttonPanel.Controls.Clear();
            foreach (var editorButton in shown)
            {
                var button = new Button { Text = editorButton.DisplayText, Tag = editorButton, Enabled = editorButton.Enabled, Margin = Padding.Empty, AutoSize = true, MinimumSize = new Size(22, 0), Height = 20 };
                button.Click += (s, e) => OnEditorButtonClick(editorButton);
                buttonPanel.Controls.Add(button);
            }
        }

        protected virtual void OnEditorButtonClick(EditorButton button) => PerformClick(button);
        public void PerformClick(EditorButton button) => Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
    }

    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        protected override Control CreateInner() => new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    /// <summary>A text editor whose EditValue is a TimeSpan.</summary>
    public class TimeSpanEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeSpanEdit();
        public new RepositoryItemTimeSpanEdit Properties => (RepositoryItemTimeSpanEdit)base.Properties;
        protected override object ValueFromInner() => TimeSpan.TryParse(Inner.Text, out var t) ? t : (object)null;
        protected override void ValueToInner(object value) { var text = Convert.ToString(value); if (Inner.Text != text) Inner.Text = text; }
    }

    /// <summary>
    /// The text is not painted as a link here, and a click on it neither raises OpenLink nor opens
    /// the target, as DevExpress's HyperLinkEdit does.
    /// </summary>
    public class HyperLinkEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemHyperLinkEdit();
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
    }
}
