// Stand-in for DevExpress.XtraEditors.DXErrorProvider: error icons beside editors (ErrorProvider) and validation
// rules that check an editor's value.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning }
    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank }

    /// <summary>Shows an error icon beside a control.</summary>
    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : base(container) { }

        // Mono's ErrorProvider keeps its tool tip window (and through it the form) in the table of native
        // windows after Dispose; the tool tip goes with the provider.
        protected override void Dispose(bool disposing)
        {
            if (disposing) (typeof(ErrorProvider).GetField("tooltip", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(this) as IDisposable)?.Dispose();
            base.Dispose(disposing);
        }
    }

    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; } = ErrorType.Default;
        public abstract bool Validate(Control control, object value);
    }

    /// <summary>A condition on the value: blank checks, comparisons with Value1 (and Value2), text tests.</summary>
    public class ConditionValidationRule : ValidationRuleBase
    {
        public ConditionValidationRule() { }
        public ConditionValidationRule(string name, ConditionOperator conditionOperator) { Name = name; ConditionOperator = conditionOperator; }
        public string Name { get; set; }
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }

        public override bool Validate(Control control, object value)
        {
            var blank = value == null || value is DBNull || Convert.ToString(value).Trim() == "";
            var text = Convert.ToString(value) ?? "";
            int Cmp(object other) => Data.Filtering.Values.Compare(value, other);
            switch (ConditionOperator)
            {
                case ConditionOperator.IsBlank: return blank;
                case ConditionOperator.IsNotBlank: return !blank;
                case ConditionOperator.Equals: return Cmp(Value1) == 0;
                case ConditionOperator.NotEquals: return Cmp(Value1) != 0;
                case ConditionOperator.Less: return !blank && Cmp(Value1) < 0;
                case ConditionOperator.Greater: return !blank && Cmp(Value1) > 0;
                case ConditionOperator.LessOrEqual: return !blank && Cmp(Value1) <= 0;
                case ConditionOperator.GreaterOrEqual: return !blank && Cmp(Value1) >= 0;
                case ConditionOperator.Between: return !blank && Cmp(Value1) >= 0 && Cmp(Value2) <= 0;
                case ConditionOperator.NotBetween: return blank || Cmp(Value1) < 0 || Cmp(Value2) > 0;
                case ConditionOperator.BeginsWith: return text.StartsWith(Convert.ToString(Value1));
                case ConditionOperator.EndsWith: return text.EndsWith(Convert.ToString(Value1));
                case ConditionOperator.Contains: return text.Contains(Convert.ToString(Value1));
                case ConditionOperator.NotContains: return !text.Contains(Convert.ToString(Value1));
                // Like and NotLike fall here and pass any value, while DevExpress matches the text
                // against the pattern.
                default: return true;
            }
        }
    }

    /// <summary>Validates controls against their rules and shows the rule's error text beside each invalid control.</summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();
        readonly DXErrorProvider errors = new DXErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }

        public void SetValidationRule(Control control, ValidationRuleBase rule) { if (rule == null) rules.Remove(control); else rules[control] = rule; }
        public ValidationRuleBase GetValidationRule(Control control) => rules.TryGetValue(control, out var rule) ? rule : null;
        public void SetIconAlignment(Control control, ErrorIconAlignment alignment) => errors.SetIconAlignment(control, alignment);

        public bool Validate(Control control)
        {
            if (!rules.TryGetValue(control, out var rule)) return true;
            var value = control is BaseEdit edit ? edit.EditValue : control.Text;
            var valid = rule.Validate(control, value);
            // Every invalid control gets the same ErrorProvider icon here, whatever the rule's
            // ErrorType; DevExpress picks the icon by ErrorType.
            errors.SetError(control, valid ? "" : rule.ErrorText ?? "");
            return valid;
        }

        public bool Validate()
        {
            var valid = true;
            foreach (var control in new List<Control>(rules.Keys)) valid &= Validate(control);
            return valid;
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) errors.Dispose();
            base.Dispose(disposing);
        }
    }
}
