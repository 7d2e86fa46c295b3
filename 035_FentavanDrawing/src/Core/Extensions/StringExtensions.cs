/*
 * Converts text or objects to a requested type. The string path first substitutes named parameter
 * values into the text. If a direct conversion then throws, it evaluates the text as an arithmetic
 * expression through DataTable.Compute.
 */
using Fentavan.Drawing.Core.Helpers;
using Fentavan.Drawing.Domain.Enums;
using Fentavan.Drawing.Domain.Models;
using Fentavan.Drawing.ViewModels;
using MathNet.Numerics.LinearAlgebra.Factorization;
using System;
using System.Data;

namespace Fentavan.Drawing.Core.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Null passes through as null. Enum and Guid targets are parsed from the value's text, and
        /// any other target goes through Convert.ChangeType, which can throw.
        /// </summary>
        public static object CastTo(this object value, Type conversionType)
        {
            if (value == null)
            {
                return null;
            }
            if (conversionType.IsEnum)
            {
                return Enum.Parse(conversionType, value.ToString());
            }
            if (conversionType == typeof(Guid))
            {
                var guid = Guid.Parse(value.ToString());
                return guid;
            }
            return Convert.ChangeType(value, conversionType);
        }

        public static T CastTo<T>(this string value, Helpers.MPRProcessHelper.Process process)
        {
            value.CheckNotNull("Paramater String");
            // Substitution runs on the uppercased text, so a parameter key only matches if it is
            // written in uppercase.
            value = value.ToUpper();
            foreach (var param in process.Parameters)
            {
                value = value.Replace(param.Key, param.Value);
            }
            // Example: with a parameter "L" mapped to "500", the text "l/2" becomes "500/2".
            // Converting that to double throws, so it is computed as an expression, giving 250.
            var data = value;
            try
            {
                var parameter = (T)CastTo(data, typeof(T));
                return parameter;
            }
            catch
            {
                // Any exception from the direct conversion lands here, not only format errors. An
                // exception from Compute or from converting its result reaches the caller.
                return ComputeExpression<T>(data);
            }
        }

        static T ComputeExpression<T>(string expression)
        {
            var t = new DataTable();
            // Compute's result is turned back into text and then converted to T, so enum and Guid
            // targets are handled the same way as before.
            return (T)((object)t.Compute(expression, string.Empty).ToString().CastTo(typeof(T)));
        }

        /// <summary>
        /// Either returns true or throws an exception whose message starts with the given name.
        /// </summary>
        public static bool CheckNotNull(this string value,string Name)
        {
            var result = true;
            if (string.IsNullOrEmpty(value))
            {
                result = false;
                throw (new Exception($"{Name} is Empty !"));
            }
            return result;
        }



    }
}
