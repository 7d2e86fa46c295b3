// Stand-in for DevExpress.Spreadsheet, XtraRichEdit and Mvvm: spreadsheet cell values with their conversions, a
// rich text editor on a multi-line text box (plain text, services kept) and the view model base class.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Spreadsheet
{
    /// <summary>A cell's value: empty, a number, a date, a boolean or a text.</summary>
    public class CellValue
    {
        readonly object value;
        CellValue(object value) { this.value = value; }

        public double NumericValue => value is double d ? d : 0;
        public DateTime DateTimeValue => value is DateTime t ? t : DateTime.FromOADate(NumericValue);
        public bool BooleanValue => value is bool b && b;
        public override string ToString() => Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";

        public static implicit operator CellValue(string text) => new CellValue(text);

        /// <summary>The cell value of a number, date, boolean or text (a null gives an empty value); null for any other object.</summary>
        public static CellValue TryCreateFromObject(object value)
        {
            switch (value)
            {
                case null: return new CellValue(null);
                case string _: case bool _: case DateTime _: return new CellValue(value);
                case IConvertible c when value is byte || value is sbyte || value is short || value is ushort || value is int || value is uint
                    || value is long || value is ulong || value is float || value is double || value is decimal:
                    return new CellValue(c.ToDouble(CultureInfo.InvariantCulture));
                default: return null;
            }
        }
    }

    public interface IBindingRangeValueConverter
    {
        object ConvertToObject(CellValue value, Type requiredType, int columnIndex);
        CellValue TryConvertFromObject(object value);
    }
}

namespace DevExpress.XtraSpreadsheet.Model { internal static class NamespaceMarker { } }
namespace DevExpress.XtraSpellChecker.Parser { internal static class NamespaceMarker { } }

namespace DevExpress.XtraRichEdit.Services
{
    /// <summary>Colours the text of a rich edit control; run after each text change.</summary>
    public interface ISyntaxHighlightService
    {
        void Execute();
        void ForceExecute();
    }
}

namespace DevExpress.XtraRichEdit
{
    /// <summary>A text editor on a multi-line TextBox; a syntax highlight service put in is run after each change.</summary>
    public class RichEditControl : TextBox
    {
        readonly Dictionary<Type, object> services = new Dictionary<Type, object>();
        public RichEditControl() { Multiline = true; ScrollBars = ScrollBars.Both; AcceptsTab = true; WordWrap = false; }

        public void ReplaceService<T>(T service) where T : class => services[typeof(T)] = service;
        public T GetService<T>() where T : class => services.TryGetValue(typeof(T), out var s) ? (T)s : null;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            GetService<Services.ISyntaxHighlightService>()?.Execute();
        }
    }
}

namespace DevExpress.Mvvm
{
    public abstract class ViewModelBase { }
}
