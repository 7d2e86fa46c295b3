/*
 * Converts between DevExpress spreadsheet cell values and bound object properties. ConvertToObject
 * reads a cell into the property's CLR type, and TryConvertFromObject writes a property value back
 * into a cell, turning dates into short month-day text.
 */
using DevExpress.Spreadsheet;
using System;

namespace Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder.Common
{
    public class SalesOrderQuoteDetailViewModelConverter : IBindingRangeValueConverter
    {
    

        public object ConvertToObject(CellValue value, Type requiredType, int columnIndex)
        {
            object result = null;
            // Nullable and plain types share one branch. Numeric casts truncate, so 2.9 read as an
            // int gives 2, and a required type with no branch returns null.
            if (requiredType == typeof(int) || requiredType == typeof(int?))
                result = (int)value.NumericValue;
            else if (requiredType == typeof(float) || requiredType == typeof(float?))
                result = (float)value.NumericValue;
            else if (requiredType == typeof(decimal) || requiredType == typeof(decimal?))
                result = (decimal)value.NumericValue;
            else if (requiredType == typeof(double) || requiredType == typeof(double?))
                result = (double)value.NumericValue;
            else if (requiredType == typeof(DateTime) || requiredType == typeof(DateTime?))
                result = value.DateTimeValue;
            else if (requiredType == typeof(bool) || requiredType == typeof(bool?))
                result = value.BooleanValue;
            else if (requiredType == typeof(string))
                result = value.ToString();
            return result;
        }

     

        public CellValue TryConvertFromObject(object value)
        {
            // Dates become text such as Mar-05 under an English culture, so the cell holds a
            // string rather than a date.
            if (value is DateTime)
                return ((DateTime)value).ToString("MMM-dd");
            return CellValue.TryCreateFromObject(value);
        }
 

    }
}
