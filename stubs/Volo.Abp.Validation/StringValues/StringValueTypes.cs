// Stand-in for Volo.Abp.Validation (StringValues): value types of features and settings, each with the
// validator that checks a value.
using System;
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.Localization;

namespace Volo.Abp.Validation.StringValues
{
    public interface IValueValidator
    {
        bool IsValid(object value);
    }

    /// <summary>
    /// Unlike ABP's interface, this one carries no Name or Properties, only the validator.
    /// </summary>
    public interface IStringValueType
    {
        IValueValidator Validator { get; set; }
    }

    public abstract class StringValueTypeBase : IStringValueType
    {
        public IValueValidator Validator { get; set; }

        protected StringValueTypeBase(IValueValidator validator)
        {
            Validator = validator ?? new AlwaysValidValueValidator();
        }
    }

    public class ToggleStringValueType : StringValueTypeBase
    {
        public ToggleStringValueType() : base(new BooleanValueValidator())
        {
        }
    }

    public class FreeTextStringValueType : StringValueTypeBase
    {
        public FreeTextStringValueType(IValueValidator validator = null) : base(validator)
        {
        }
    }

    public class SelectionStringValueType : StringValueTypeBase
    {
        public ISelectionStringValueItemSource ItemSource { get; set; }

        public SelectionStringValueType(IValueValidator validator = null) : base(validator)
        {
        }
    }

    public interface ISelectionStringValueItemSource
    {
        ICollection<ISelectionStringValueItem> Items { get; }
    }

    public class StaticSelectionStringValueItemSource : ISelectionStringValueItemSource
    {
        public ICollection<ISelectionStringValueItem> Items { get; }

        public StaticSelectionStringValueItemSource(params ISelectionStringValueItem[] items)
        {
            Items = items.ToList();
        }
    }

    public interface ISelectionStringValueItem
    {
        string Value { get; set; }

        LocalizableStringInfo DisplayText { get; set; }
    }

    public class LocalizableSelectionStringValueItem : ISelectionStringValueItem
    {
        public string Value { get; set; }

        public LocalizableStringInfo DisplayText { get; set; }
    }

    public class AlwaysValidValueValidator : IValueValidator
    {
        public bool IsValid(object value) => true;
    }

    public class BooleanValueValidator : IValueValidator
    {
        public bool IsValid(object value) => value is bool || bool.TryParse(value?.ToString(), out _);
    }

    public class NumericValueValidator : IValueValidator
    {
        public int MinValue { get; set; }

        public int MaxValue { get; set; }

        public NumericValueValidator(int minValue = int.MinValue, int maxValue = int.MaxValue)
        {
            MinValue = minValue;
            MaxValue = maxValue;
        }

        public bool IsValid(object value)
        {
            if (value == null)
            {
                return false;
            }
            if (value is int i)
            {
                return i >= MinValue && i <= MaxValue;
            }
            return int.TryParse(value.ToString(), out var n) && n >= MinValue && n <= MaxValue;
        }
    }
}
