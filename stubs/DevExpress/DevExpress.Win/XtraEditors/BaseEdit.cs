// Stand-in for DevExpress.XtraEditors: the editor base. An editor hosts one Windows Forms control and keeps
// EditValue, Text and Properties in step with it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Something that styles the editors placed on it (a layout control); styling has no effect here.</summary>
    public interface IStyleController { }

    public class BaseControl : Control
    {
        public IStyleController StyleController { get; set; }
        public IDXMenuManager MenuManager { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>
    /// An editor. EditValue is the value; the hosted control shows it. A change made in the hosted control
    /// (typing, picking) sets EditValue and raises EditValueChanged with the editor as sender.
    /// </summary>
    public class BaseEdit : BaseControl
    {
        readonly RepositoryItem properties;
        protected readonly Control Inner;
        object editValue;
        bool syncing;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            Inner = CreateInner();
            Size = new Size(100, 20);
            // Mono's Binding writes an empty editor (EditValue null) to its member as DBNull, which a text or nullable
            // member refuses: the editor's Validating is cancelled, the focus cannot leave it and its form cannot close.
            // As in .NET, null is written to such members.
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (e.Action == CollectionChangeAction.Add && e.Element is Binding binding)
                {
                    binding.Parse += ParseNullable;
                    if (binding.DataSourceNullValue == DBNull.Value) binding.DataSourceNullValue = null;
                }
            };
            if (Inner == null) return;
            Inner.Dock = DockStyle.Fill;
            Controls.Add(Inner);
            Inner.Enabled = Properties.Enabled;
            Inner.KeyDown += (s, e) => OnKeyDown(e);
            Inner.KeyUp += (s, e) => OnKeyUp(e);
            Inner.KeyPress += (s, e) => OnKeyPress(e);
            Inner.Click += (s, e) => { OnClick(e); Properties.RaiseClick(this, e); };
            Inner.DoubleClick += (s, e) => OnDoubleClick(e);
            Inner.MouseDown += (s, e) => OnMouseDown(e);
            Inner.MouseUp += (s, e) => OnMouseUp(e);
            Inner.MouseWheel += (s, e) => Properties.RaiseMouseWheel(this, e);
            Inner.MouseMove += (s, e) => Properties.RaiseMouseMove(this, e);
            Inner.KeyPress += (s, e) => Properties.RaiseKeyPress(this, e);
            Inner.TextChanged += (s, e) => OnTextChanged(e);
        }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        protected virtual Control CreateInner() => null;

        public RepositoryItem Properties => properties;

        /// <summary>DBNull is the null value, as null is: it reads back as null and is no change from null.</summary>
        public virtual object EditValue { get => editValue; set => SetEditValue(value is DBNull ? null : value, true); }

        public event EventHandler EditValueChanged { add => Properties.EditValueChanged += value; remove => Properties.EditValueChanged -= value; }
        public event CustomDisplayTextEventHandler CustomDisplayText { add => Properties.CustomDisplayText += value; remove => Properties.CustomDisplayText -= value; }

        void SetEditValue(object value, bool toInner)
        {
            if (LookUpHelper.ValuesEqual(value, editValue) && (value == null) == (editValue == null) && value?.GetType() == editValue?.GetType())
            {
                if (toInner) UpdateInner();
                return;
            }
            editValue = value;
            if (toInner) UpdateInner();
            else WriteBindings();
            OnEditValueChanged();
        }

        protected virtual void OnEditValueChanged() => Properties.RaiseEditValueChanged(this);

        /// <summary>A value the user entered reaches the bound data at once, not only when the editor loses the focus.</summary>
        void WriteBindings()
        {
            foreach (Binding binding in DataBindings)
                if (binding.PropertyName == nameof(EditValue) && binding.DataSourceUpdateMode == DataSourceUpdateMode.OnValidation && binding.IsBinding) binding.WriteValue();
        }

        /// <summary>
        /// For a nullable number (a spin edit bound to an int? member) no value as null and a number as the underlying
        /// type: .NET's binding converts both, Mono's throws, which kept the focus in the editor.
        /// </summary>
        static void ParseNullable(object sender, ConvertEventArgs e)
        {
            var type = e.DesiredType == null ? null : Nullable.GetUnderlyingType(e.DesiredType);
            if (type == null || !(type.IsPrimitive || type == typeof(decimal))) return;
            if (e.Value is DBNull) e.Value = null;
            else if (e.Value is IConvertible && !(e.Value is string)) e.Value = Convert.ChangeType(e.Value, type);
        }

        /// <summary>Called by the subclass when the hosted control's value changed through the user.</summary>
        protected void InnerValueChanged()
        {
            if (!syncing) SetEditValue(ValueFromInner(), false);
        }

        /// <summary>Shows the current EditValue in the hosted control without raising change events.</summary>
        protected void UpdateInner()
        {
            if (Inner == null) return;
            var was = syncing;
            syncing = true;
            try { ValueToInner(editValue); } finally { syncing = was; }
        }

        protected bool Syncing => syncing;
        protected virtual object ValueFromInner() => Inner?.Text;
        protected virtual void ValueToInner(object value) => Inner.Text = Properties.GetDisplayText(value);

        /// <summary>Applies changed Properties (read-only state, items, data source) to the hosted control.</summary>
        protected internal virtual void OnPropertiesChanged() => UpdateInner();

        public override string Text
        {
            get => Inner != null ? Inner.Text : base.Text;
            set => EditValue = value;
        }

        public bool ReadOnly { get => Properties.ReadOnly; set => Properties.ReadOnly = value; }

        /// <summary>Sets EditValue from what the hosted control shows.</summary>
        public void RefreshEditValue() => SetEditValue(ValueFromInner(), false);

        DXErrorProvider.DXErrorProvider errorProvider;
        string errorText = "";

        /// <summary>An error shown by an icon beside the editor; empty for none.</summary>
        public string ErrorText
        {
            get => errorText;
            set
            {
                errorText = value ?? "";
                if (errorProvider == null && errorText == "") return;
                (errorProvider ?? (errorProvider = new DXErrorProvider.DXErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink })).SetError(this, errorText);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Inner?.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) errorProvider?.Dispose();
            base.Dispose(disposing);
        }
    }
}
