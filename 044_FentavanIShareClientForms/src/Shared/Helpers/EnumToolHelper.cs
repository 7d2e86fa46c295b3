/*
 * Enum helpers: converts a member name to its int value, returning 0 when parsing fails, and lists
 * every member name of an enum type.
 */
using Fentavan.iShare.Client.Core.Localizations;
using System;
using System.Linq;

namespace Fentavan.iShare.Client.Forms.Shared.Helpers
{
    public class EnumToolHelper
    {
        public static int GetValue<T>(string name)where T:Enum
        {
            try
            {
                if (Enum.Parse(typeof(T), name) != null)
                {
                    // The unboxing cast throws for enums whose underlying type is not int; the
                    // catch turns that into 0 as well.
                    return (int)Enum.Parse(typeof(T), name);
                }
                return 0;
            }
            catch (Exception)
            {
                return 0;
            }      
        }

        public static string[] GetEnumDescriptions<T>()
        {
             return Enum.GetValues(typeof(T)).Cast<Enum>().Select((enumValue) => enumValue.ToString()).ToArray();
        } 
    }
}
