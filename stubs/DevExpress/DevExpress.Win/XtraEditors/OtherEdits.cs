// Stand-in for DevExpress.XtraEditors: check, numeric, picture, progress, track bar, radio group and color editors
// on their Windows Forms counterparts.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A check box; EditValue is true or false.</summary>
    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            Box.CheckStateChanged += (s, e) =>
            {
                if (Syncing) return;
                InnerValueChanged();
                OnCheckStateChanged();
            };
            Box.Text = Properties.Caption;
            EditValue = false;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        protected override Control CreateInner() => new CheckBox();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        CheckBox Box => (CheckBox)Inner;

        public event EventHandler CheckedChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }

        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }

        public CheckState CheckState
        {
            get => Box.CheckState;
            // Indeterminate stores null, which ValueToInner shows as unchecked, so this stub never
            // shows a grayed box; DevExpress's CheckEdit can show that state.
            set => EditValue = value == CheckState.Checked ? true : value == CheckState.Indeterminate ? (object)null : false;
        }

        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }

        /// <summary>
        /// This stub writes only true or false and reads only true as checked, whereas DevExpress
        /// maps the states through Properties.ValueChecked and ValueUnchecked.
        /// </summary>
        protected override object ValueFromInner() => Box.CheckState == CheckState.Checked;

        protected override void ValueToInner(object value) => Box.CheckState = LookUpHelper.ValuesEqual(value, true) ? CheckState.Checked : CheckState.Unchecked;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            OnCheckStateChanged();
        }

        bool raising;
        void OnCheckStateChanged()
        {
            if (raising) return;
            raising = true;
            try
            {
                // Check edits of one radio group index on the same parent act as radio buttons.
                if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                    foreach (var other in Parent.Controls.OfType<CheckEdit>().Where(c => c != this && c.Properties.RadioGroupIndex == Properties.RadioGroupIndex))
                        other.Checked = false;
                Properties.RaiseCheckedChanged(this);
            }
            finally { raising = false; }
        }

        protected internal override void OnPropertiesChanged()
        {
            Box.Text = Properties.Caption;
            Box.Enabled = !Properties.ReadOnly;
            base.OnPropertiesChanged();
        }
    }

    public class ToggleSwitch : CheckEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemToggleSwitch();
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
        public bool IsOn { get => Checked; set => Checked = value; }
    }

    /// <summary>A numeric editor on a NumericUpDown; EditValue is a decimal.</summary>
    public class SpinEdit : BaseEdit
    {
        public SpinEdit()
        {
            Box.ValueChanged += (s, e) => InnerValueChanged();
            // A typed number is the value before the editor's binding takes it: Mono's NumericUpDown takes typed text
            // only as it loses the focus, after the binding has read the old value back over it.
            Validating += (s, e) => { if (decimal.TryParse(Box.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out var typed)) Box.Value = Math.Max(Box.Minimum, Math.Min(Box.Maximum, typed)); };
            ApplyRange();
            EditValue = 0m;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        protected override Control CreateInner() => new NumericUpDown();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        NumericUpDown Box => (NumericUpDown)Inner;

        public decimal Value { get => EditValue == null || EditValue is DBNull ? 0 : Convert.ToDecimal(EditValue); set => EditValue = value; }

        void ApplyRange()
        {
            // Both limits at zero means no range, as in DevExpress; here that becomes plus or
            // minus one trillion, since NumericUpDown needs bounds.
            var unbounded = Properties.MinValue == 0 && Properties.MaxValue == 0;
            Box.Minimum = unbounded ? -1000000000000m : Properties.MinValue;
            Box.Maximum = unbounded ? 1000000000000m : Math.Max(Properties.MinValue, Properties.MaxValue);
            var digits = Properties.Mask.DecimalDigits;
            Box.DecimalPlaces = digits >= 0 ? Math.Min(digits, 10) : 0;
            Box.ReadOnly = Properties.ReadOnly;
            // The step is fixed at 1 (0 when read-only), whereas DevExpress spins by
            // Properties.Increment.
            Box.Increment = Properties.ReadOnly ? 0 : 1;
        }

        protected internal override void OnPropertiesChanged()
        {
            ApplyRange();
            base.OnPropertiesChanged();
        }

        protected override object ValueFromInner() => Box.Value;

        protected override void ValueToInner(object value)
        {
            decimal d = 0;
            if (value != null && !(value is DBNull)) try { d = Convert.ToDecimal(value); } catch (FormatException) { }
            Box.Value = Math.Max(Box.Minimum, Math.Min(Box.Maximum, d));
        }
    }

    /// <summary>A picture editor on a PictureBox; EditValue is an Image or the bytes of one.</summary>
    public class PictureEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        protected override Control CreateInner() => new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        PictureBox Box => (PictureBox)Inner;

        public Image Image { get => Box.Image; set => EditValue = value; }

        /// <summary>
        /// The dialog only views the image and its result is ignored, so nothing is edited;
        /// DevExpress's image editor dialog can change the image.
        /// </summary>
        public void ShowImageEditorDialog()
        {
            using (var dialog = new ImageEditor.ImageEditorDialog()) dialog.ShowDialog(Image);
        }

        protected override object ValueFromInner() => Box.Image;

        protected override void ValueToInner(object value)
        {
            Box.Image = value is Image image ? image : value is byte[] bytes && bytes.Length > 0 ? Image.FromStream(new MemoryStream(bytes)) : null;
        }

        protected internal override void OnPropertiesChanged()
        {
            Box.SizeMode = Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage
                : Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.Zoom;
            base.OnPropertiesChanged();
        }
    }

    /// <summary>An image editor with buttons; the image is shown in a PictureBox.</summary>
    public class ImageEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageEdit();
        protected override Control CreateInner() => new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
        public new RepositoryItemImageEdit Properties => (RepositoryItemImageEdit)base.Properties;
        PictureBox Box => (PictureBox)Inner;
        public Image Image { get => Box.Image; set => EditValue = value; }
        protected override object ValueFromInner() => Box.Image;
        protected override void ValueToInner(object value) =>
            Box.Image = value is Image image ? image : value is byte[] bytes && bytes.Length > 0 ? Image.FromStream(new MemoryStream(bytes)) : null;
    }

    /// <summary>A progress bar; EditValue and Position are the bar's value.</summary>
    public class ProgressBarControl : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        protected override Control CreateInner() => new ProgressBar();
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        ProgressBar Bar => (ProgressBar)Inner;
        /// <summary>
        /// Only stored; no taskbar progress is shown, unlike DevExpress.
        /// </summary>
        public bool ShowProgressInTaskBar { get; set; }

        public int Position { get => EditValue == null ? 0 : Convert.ToInt32(EditValue); set => EditValue = value; }
        public void PerformStep() => Position = Math.Min(Properties.Maximum, Position + Properties.Step);

        protected override object ValueFromInner() => Bar.Value;

        protected override void ValueToInner(object value)
        {
            Bar.Minimum = Properties.Minimum;
            Bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, value == null ? 0 : Convert.ToInt32(value)));
        }
    }

    public class MarqueeProgressBarControl : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMarqueeProgressBar();
        protected override Control CreateInner() => new ProgressBar { Style = ProgressBarStyle.Marquee };
        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;
    }

    /// <summary>A track bar; EditValue and Value are its position.</summary>
    public class TrackBarControl : BaseEdit, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// Both do nothing in this stub; DevExpress holds back updates between them.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        public TrackBarControl() { Bar.ValueChanged += (s, e) => InnerValueChanged(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTrackBar();
        protected override Control CreateInner() => new TrackBar();
        public new RepositoryItemTrackBar Properties => (RepositoryItemTrackBar)base.Properties;
        TrackBar Bar => (TrackBar)Inner;

        public int Value { get => EditValue == null ? 0 : Convert.ToInt32(EditValue); set => EditValue = value; }
        protected override object ValueFromInner() => Bar.Value;

        protected override void ValueToInner(object value)
        {
            Bar.Minimum = Properties.Minimum;
            Bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, value == null ? 0 : Convert.ToInt32(value)));
        }
    }

    public class ZoomTrackBarControl : TrackBarControl
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemZoomTrackBar();
        public new RepositoryItemZoomTrackBar Properties => (RepositoryItemZoomTrackBar)base.Properties;
    }

    /// <summary>A color editor; EditValue is a Color, shown by name, picked with a ColorDialog from its button.</summary>
    public class ColorEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;
        protected override bool TextReadOnly => true;
        public Color Color { get => EditValue is Color c ? c : Color.Empty; set => EditValue = value; }
        protected override object ValueFromInner() => EditValue;
        protected override void ValueToInner(object value) => Inner.Text = value is Color c ? ColorTranslator.ToHtml(c) : "";

        protected override void OnEditorButtonClick(EditorButton button)
        {
            using (var dialog = new ColorDialog { Color = Color })
                if (dialog.ShowDialog(this) == DialogResult.OK) Color = dialog.Color;
        }
    }

    /// <summary>
    /// Same as ColorEdit here, with the same ColorDialog; DevExpress's ColorPickEdit opens its own
    /// color picker popup.
    /// </summary>
    public class ColorPickEdit : ColorEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorPickEdit();
        public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>Radio buttons for Properties.Items; EditValue is the checked item's value.</summary>
    public class RadioGroup : BaseEdit
    {
        public RadioGroup() => Properties.Items.CollectionChanged += (s, e) => BuildButtons();
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        protected override Control CreateInner() => new FlowLayoutPanel { WrapContents = true };
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { var i = 0; foreach (var b in Inner.Controls.OfType<RadioButton>()) { if (b.Checked) return i; i++; } return -1; }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        void BuildButtons()
        {
            Inner.Controls.Clear();
            foreach (var item in Properties.Items)
            {
                var button = new RadioButton { Text = item.Description, Tag = item, AutoSize = true, Enabled = item.Enabled };
                button.CheckedChanged += (s, e) => { if (button.Checked && !Syncing) { InnerValueChanged(); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); } };
                Inner.Controls.Add(button);
            }
            UpdateInner();
        }

        protected override object ValueFromInner() => (Inner.Controls.OfType<RadioButton>().FirstOrDefault(b => b.Checked)?.Tag as RadioGroupItem)?.Value;

        protected override void ValueToInner(object value)
        {
            foreach (var b in Inner.Controls.OfType<RadioButton>()) b.Checked = LookUpHelper.ValuesEqual(((RadioGroupItem)b.Tag).Value, value);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }
}

namespace DevExpress.XtraEditors.ImageEditor
{
    /// <summary>Shows an image in a dialog.</summary>
    public class ImageEditorDialog : XtraForm
    {
        readonly PictureBox box = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        public ImageEditorDialog() { Controls.Add(box); Size = new Size(800, 600); StartPosition = FormStartPosition.CenterParent; }
        public DialogResult ShowDialog(Image image) { box.Image = image; return ShowDialog(); }
    }
}
